/*
 * Shows and edits the basic settings of a digital radio that are held in a MidaVel.XmlDal object,
 * as a WinForms user control. The constructor builds the controls and fills the encryption list in
 * the chosen language. It then loads the stored values into the controls through InitDMDBase_PD,
 * but only for the XDG device type, resetting out-of-range values to defaults, and relabels the
 * controls from resources. After that, each control's event handler writes its value back into the
 * same XmlDal field, and text boxes check their input on Leave and restore the stored value when
 * it is rejected. The local ID is converted by two native functions in protocol mode "T" with dial
 * rule 0, and a changed ID is copied into every channel of forty channel groups.
 */
using MiteDor.Common;
using MidaVel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MiteDor.UserControls
{
    /// <summary>
    /// Edits one XmlDal instance held in xmlDMDBase_PD. Nothing here saves it elsewhere; the
    /// instance is only changed in place or replaced through the constructor or SetDMDBase_PD.
    /// </summary>
    public class UI_DM_D_Base_PD : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Signature for the notification raised when the dial rule selection changes. It takes no
        /// arguments, so a listener must read the new rule from its own copy of the settings.
        /// </summary>
        public delegate void InitDMDailRuleHandler();
        /// <summary>
        /// Backing delegate for init_dm_dailrule. It is invoked only from
        /// cbx_DailRule_SelectedIndexChanged, and only after DMDialRule has been given a new value.
        /// </summary>
        private InitDMDailRuleHandler initDMDailRule;

        /// <summary>
        /// The settings object that every loader and handler in this control reads and writes. The
        /// constructor that takes an XmlDal and SetDMDBase_PD replace it. The parameterless
        /// constructor leaves this default instance in place and loads nothing from it.
        /// </summary>
        private MidaVel.XmlDal xmlDMDBase_PD = new MidaVel.XmlDal();
        /// <summary>
        /// Supplies the local ID check (isLocalNumberValid) and the GPS frequency checks
        /// (isFreqValid, isFreqIntervalValid) used by the loader and the Leave handlers.
        /// </summary>
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        /// <summary>
        /// Used only to classify the device through JudgeDevType, which decides whether
        /// InitDMDBase_PD loads anything.
        /// </summary>
        private Cmn_Common cmn_Common = new Cmn_Common();
        /// <summary>
        /// Container for designer components. It stays null here, so Dispose only passes on to the
        /// base class unless it is assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Native text-to-ID conversion. The caller passes a NUL-terminated char array and two
        /// one-byte arrays that the function fills. tbx_LocalID_Leave accepts the returned int as
        /// the new ID only when it is non-zero and the first type byte equals 2.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "DailingRule_PDT_Str_Hex_Dll")]

       
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);

        /// <summary>
        /// Native ID-to-text conversion that writes its text into pNumOut. Every call here passes 2
        /// as the second argument and a 100-byte buffer. InitDMDBase_XDG treats a return of 0 as a
        /// failed conversion; tbx_LocalID_Leave ignores the return value.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, EntryPoint = "DailingRule_PDT_Hex_Str_Dll")]

        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        /// <summary>
        /// Explicit accessors that add and remove subscribers on the private initDMDailRule
        /// delegate, so outside code can subscribe but cannot invoke it.
        /// </summary>
        public event InitDMDailRuleHandler init_dm_dailrule
        {
            add
            {
                initDMDailRule += value;
            }
            remove
            {
                initDMDailRule -= value;
            }
        }

        /// <summary>
        /// Builds the controls only. No data is loaded, no language is applied and the encryption
        /// list keeps its designer items.
        /// </summary>
        public UI_DM_D_Base_PD()
        {
            InitializeComponent();
        }
        ///<summary>
        /// 数字对讲机基本设置界面构造函数
        ///</summary>
        public UI_DM_D_Base_PD(MidaVel.XmlDal xmlDal)
        {
            // Order matters here. InitializeComponent must create the controls before anything
            // touches them. The encryption list must be rebuilt before InitDMDBase_PD sets its
            // SelectedIndex. Relabelling comes last because it overwrites item text by index.
            InitializeComponent();
            this.xmlDMDBase_PD = xmlDal;
            // Clear removes the items the designer loaded from resources. The five added below
            // give indexes 0 to 4, which is exactly the EncryptType range InitDMDBase_XDG and
            // cbx_Encrypt_SelectedIndexChanged use.
            cbx_Encrypt.Items.Clear();
            // Only the english language type gets English labels; chinese and any other value fall
            // through to the Chinese list.
            if (xmlDMDBase_PD.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                cbx_Encrypt.Items.Add("None");
                cbx_Encrypt.Items.Add("Normal Encrypt");
                cbx_Encrypt.Items.Add("Hardware Encrypt");
                cbx_Encrypt.Items.Add("ARC4 Encrypt");
                cbx_Encrypt.Items.Add("AES Encrypt");
            }
            else
            {
                cbx_Encrypt.Items.Add("无");
                cbx_Encrypt.Items.Add("普通加密");
                cbx_Encrypt.Items.Add("硬件加密");
                cbx_Encrypt.Items.Add("ARC4加密");
                cbx_Encrypt.Items.Add("AES加密");
            }
            // Setting SelectedIndex and Checked during loading fires the change handlers. Each one
            // compares with the stored value first, so loading writes back nothing new and does
            // not raise init_dm_dailrule.
            InitDMDBase_PD();
            InterLanguageSet();
        }


        ///<summary>
        /// 重新设置数字对讲机基本设置参数
        ///</summary>
        ///<param name="xmlDal">全局参数结构体</param>
        public void SetDMDBase_PD(MidaVel.XmlDal xmlDal)
        {
            // Swaps in new settings and reloads the controls. The language is not applied again,
            // and the encryption list built by the constructor is kept.
            this.xmlDMDBase_PD = xmlDal;
            InitDMDBase_PD();
        }

        ///<summary>
        /// 修改本机ID
        ///</summary>
        private void UpdateLocalID(Int32 Local_ID)
        {
            // Keeps the radio-wide ID and the per-channel copies equal. It is called only from
            // tbx_LocalID_Leave, and only after the new ID has passed validation and differs from
            // the stored one.
            xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = Local_ID;
            // The forty loops below are identical and differ only in the group they touch, groups
            // 1 to 40. Each visits channel indexes 0 to ChnNum-1; with ChnNum = 16 that is
            // channels 0 to 15, and with ChnNum = 0 the group is skipped. A new channel group
            // would need its own loop.
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_1.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_2.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_3.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_4.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_5.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_6.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_7.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_8.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_9.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_10.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_11.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_12.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_13.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_14.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_15.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_16.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_17.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_18.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_19.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_20.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_21.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_22.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_23.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_24.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_25.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_26.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_27.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_28.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_29.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_30.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_31.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_32.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_33.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_34.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_35.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_36.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_37.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_38.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_39.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
            for (int i = 0; i < xmlDMDBase_PD.D_DM_ChnGroup_Structs_40.ChnNum; i++)
            {
                xmlDMDBase_PD.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
            }
        }

        ///<summary>
        /// 数字对讲机基本设置初始化函数
        ///</summary>
        public void InitDMDBase_PD()
        {
            // Only the XDG device type, worked out from BaseType and s_Detail, loads values into
            // the controls. For any other type the controls keep whatever they showed before and
            // the stored data is left unchanged.
            if (cmn_Common.JudgeDevType(xmlDMDBase_PD.D_Dev_MEI_Structs.BaseType, xmlDMDBase_PD.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XDG)
            {
                InitDMDBase_XDG();//实例化XDG系列机型界面
            }
        }

        ///<summary>
        /// XDG系列数字对讲机基本设置初始化函数
        ///</summary>
        private void InitDMDBase_XDG()
        {
            //本机ID
            if (this.xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode == "T")
            {
                // In "T" mode with dial rule 0 the ID is shown as text from the native conversion;
                // in every other case it is shown as a decimal number. DMDialRule is read here
                // before it is range-checked further down, so a stored value above 1 takes the
                // decimal branch.
                if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    // Buffer for the native text output. The whole buffer is decoded with
                    // Encoding.Default below.
                    byte[] pOutNume = new byte[100];
                    byte DMDailing;
                    DMDailing = DailingRule_PDT_Hex_Str_Dll(xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID, 2, pOutNume);
                    // A return of 0 means the stored ID could not be converted. The stored ID and
                    // the displayed text are then both replaced by a fixed default pair, so the
                    // data changes during loading.
                    if (DMDailing==0)
                    {
                        xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 0x9FA64A;
                        tbx_LocalID.Text = "61534201";
                    }
                    else
                    {
                        this.tbx_LocalID.Text = System.Text.Encoding.Default.GetString(pOutNume);
                    }                                      
                   
                }
                else
                {
                    // Under the other dial rule the ID must pass isLocalNumberValid for the stored
                    // rule type and protocol mode; otherwise it becomes 1001 in the data as well
                    // as on screen.
                    if (!cmn_DailingRule.isLocalNumberValid(xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID, (int)xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode))
                    {
                        this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 1001;
                    }

                    this.tbx_LocalID.Text = Convert.ToString(this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
                }

            }
            else
            {
                // Modes other than "T" use the same check and the same 1001 fallback, and always
                // show the ID in decimal.
                if (!cmn_DailingRule.isLocalNumberValid(xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID, (int)xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode))
                {
                    this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 1001;
                }

                this.tbx_LocalID.Text = Convert.ToString(this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
            }

            //允许任意id呼叫
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isAnyCall > 1)
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isAnyCall = 0;
            }
            this.ckbx_IsAnyCall.Checked = (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isAnyCall == 1) ? true : false;
            //显示格式
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.DisplayMode > 3)
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.DisplayMode = 0;
            }
            this.cbx_DisplayMode.SelectedIndex = (int)this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.DisplayMode;
            //语音前导
            if (this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum > 10 || this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum < 1)
            {
                this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum = 3;
            }
            this.numUD_VoiceHead.Value = this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum;
            this.numUD_VoiceHead.Maximum = 10;//最大值为10s
            this.numUD_VoiceHead.Minimum = 1;
            //限制禁止发送时间
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial > 180 || this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial < 30)
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial = 60;
            }
            this.tbx_LimitBanDail.Text = Convert.ToString(this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial);
            //回拨时间
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime > 10)
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime = 5;
            }
            this.tbx_RecallTime.Text = Convert.ToString(this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime);
            //短信
            if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto > 3)
            {
                this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto = 0;
            }
            this.cbx_MessType.SelectedIndex = (int)this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto;
            // 对讲机协议类型
            if (this.xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode == "T")
            {
                this.lbl_CRCCheck.Visible = true;
                this.cbx_CRCCheck.Visible = true;
                if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck > 1)
                {
                    this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck = 1;
                }
                this.cbx_CRCCheck.SelectedIndex = (int)this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck;
                this.lbl_DailRule.Visible = true;
                this.cbx_DailRule.Visible = true;
                if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule > 1)
                {
                    this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule = 0;
                }
                // Setting this index runs cbx_DailRule_SelectedIndexChanged. Because the stored
                // value already matches, listeners are not notified during loading.
                this.cbx_DailRule.SelectedIndex = (int)this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule;
            }
            else
            {
                // In other modes both selectors are hidden, and their stored values are left as
                // they were.
                this.lbl_CRCCheck.Visible = false;
                this.cbx_CRCCheck.Visible = false;
                this.lbl_DailRule.Visible = false;
                this.cbx_DailRule.Visible = false;
            }
            //GPS上报类型
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GPSReportType > 1)
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GPSReportType = 0;
            }
            this.cbx_GPSReportType.SelectedIndex = (int)this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GPSReportType;
            //GPS弹出时间
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime > 240 || this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime < 5)
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime = 120;
            }
            this.tbx_GpsPopTime.Text = Convert.ToString(this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime);
            //GPS上报频率
            double fDouble = this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsReportFreq / 1000000.0;
            this.tbx_GpsReportFreq.Text = fDouble.ToString("#0.000000");

            //GPS上报开关
            this.ckbx_GpsSwitch.Checked = (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSwitch == 1) ? true : false;
            this.ckbx_GpsSendWithVoice.Checked = (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithVoice == 1) ? true : false;
            this.ckbx_GpsSendWithTime.Checked = (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithTime == 1) ? true : false;
            this.ckbx_isPosRang.Checked = (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGPSRang == 1) ? true : false;
            // The frequency and interval boxes are editable only when both the GPS switch and
            // timed reporting are ticked. With the switch off, all dependent controls are
            // disabled, but their stored flags are kept.
            if (this.ckbx_GpsSwitch.Checked)
            {
                if (this.ckbx_GpsSendWithTime.Checked)
                {
                    this.tbx_GpsReportFreq.Enabled = true;
                    this.tbx_GpsPopTime.Enabled = true;
                }
                else
                {
                    this.tbx_GpsReportFreq.Enabled = false;
                    this.tbx_GpsPopTime.Enabled = false;
                }
            }
            else
            {
                this.ckbx_GpsSendWithVoice.Enabled = false;
                this.ckbx_GpsSendWithTime.Enabled = false;
                this.ckbx_isPosRang.Enabled = false;
                this.tbx_GpsReportFreq.Enabled = false;
                this.tbx_GpsPopTime.Enabled = false;
            }
            //加密方式
            if (this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 0 || this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType > 4)
            {
                this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType = 0;
                this.cbx_Encrypt.SelectedIndex = 0;
            }
            else
            {
                this.cbx_Encrypt.SelectedIndex = this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType;
            }

            //AdHoc
            if (this.xmlDMDBase_PD.D_Dal_MEIDetail_Structs.isAdHoc == true)
            {
                this.gbx_Sub_AdHoc.Visible = true;
                // The stored jump count is 1 or 2 and the combo index is count minus 1. A value of
                // 0 or above 2 becomes 1, so index 0 is selected.
                if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num > 2 || this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num == 0)
                {
                    this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num = 1;

                }
                this.cbx_AdHoc_NetNum.SelectedIndex = this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num - 1;
                this.ckbx_isAdHoc.Checked = (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_isEnable == 1) ? true : false;
                // The count selector is editable only while ad hoc is enabled.
                // cbx_AdHoc_NetNum_SelectedIndexChanged still stores the index plus 1 whenever the
                // selection changes.
                if (this.ckbx_isAdHoc.Checked == true)
                {
                    this.cbx_AdHoc_NetNum.Enabled = true;
                }
                else
                {
                    this.cbx_AdHoc_NetNum.Enabled = false;
                }

            }
            else
            {
                // Without ad hoc support the group is hidden and its stored values are left
                // untouched.
                this.gbx_Sub_AdHoc.Visible = false;
            }
        }

        #region 控件鼠标点击事件
        //鼠标点击背景，使其他控件失去焦点
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Each handler in this region only calls Focus on the label that was clicked. Nothing
            // in the stored settings is read or changed.
            this.lbl_BackGround.Focus();
        }
        private void lbl_Base_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_Base_BackGround.Focus();
        }
        private void lbl_UserID_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_UserID_BackGround.Focus();
        }
        private void lbl_GPS_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_GPS_BackGround.Focus();
        }
        private void lbl_DisplayMode_Click(object sender, EventArgs e)
        {
            this.lbl_DisplayMode.Focus();
        }
        private void lbl_LimitBanDail_Click(object sender, EventArgs e)
        {
            this.lbl_LimitBanDail.Focus();
        }
        private void lbl_RecallTime_Click(object sender, EventArgs e)
        {
            this.lbl_RecallTime.Focus();
        }
        private void lbl_MessType_Click(object sender, EventArgs e)
        {
            this.lbl_MessType.Focus();
        }
        private void lbl_GpsReportFreq_Click(object sender, EventArgs e)
        {
            this.lbl_GpsReportFreq.Focus();
        }
        private void lbl_GpsPopTime_Click(object sender, EventArgs e)
        {
            this.lbl_GpsPopTime.Focus();
        }
        private void lbl_GPSReportType_Click(object sender, EventArgs e)
        {
            this.lbl_GPSReportType.Focus();
        }
        private void lbl_AdHoc_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_AdHoc_BackGround.Focus();
        }
        #endregion

        #region 界面中英文语言切换
        /// <summary>
        /// Picks the UI culture from the stored language: english gives "en", and chinese or any
        /// other value gives "zh-CHS". This sets CurrentUICulture on the calling thread, so later
        /// resource lookups on that thread, including outside this control, use it too.
        /// </summary>
        private void InterLanguageSet()//中英文语言切换函数
        {
            if (xmlDMDBase_PD.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMDBase_PD.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else//默认显示中文
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }
        /// <summary>
        /// Reapplies localized text after InterLanguageSet has chosen the culture. It runs only
        /// from the constructor, so changing e_LangType later has no effect here.
        /// </summary>
        private void UpDataFormUILanguage()//刷新控件上显示的文字
        {
            // GetString without a culture argument uses the thread's CurrentUICulture and falls
            // back to the neutral resources when no satellite resource has the key.
            ResourceManager resource = new ResourceManager(typeof(UI_DM_D_Base_PD));
            // Items are replaced by index, so each combo must already hold its designer items:
            // four display modes, two report types, four message types, two CRC options and two
            // dial rules. A missing item would make the indexer throw. The encryption and ad hoc
            // count lists are not relabelled here.
            cbx_DisplayMode.Items[0] = resource.GetString("cbx_DisplayMode.Items");
            cbx_DisplayMode.Items[1] = resource.GetString("cbx_DisplayMode.Items1");
            cbx_DisplayMode.Items[2] = resource.GetString("cbx_DisplayMode.Items2");
            cbx_DisplayMode.Items[3] = resource.GetString("cbx_DisplayMode.Items3");

            cbx_GPSReportType.Items[0] = resource.GetString("cbx_GPSReportType.Items");
            cbx_GPSReportType.Items[1] = resource.GetString("cbx_GPSReportType.Items1");

            cbx_MessType.Items[0] = resource.GetString("cbx_MessType.Items");
            cbx_MessType.Items[1] = resource.GetString("cbx_MessType.Items1");
            cbx_MessType.Items[2] = resource.GetString("cbx_MessType.Items2");
            cbx_MessType.Items[3] = resource.GetString("cbx_MessType.Items3");

            cbx_CRCCheck.Items[0] = resource.GetString("cbx_CRCCheck.Items");
            cbx_CRCCheck.Items[1] = resource.GetString("cbx_CRCCheck.Items1");

            cbx_DailRule.Items[0] = resource.GetString("cbx_DailRule.Items");
            cbx_DailRule.Items[1] = resource.GetString("cbx_DailRule.Items1");
            //复选框
            ckbx_GpsSendWithTime.Text = resource.GetString("ckbx_GpsSendWithTime");
            ckbx_GpsSendWithVoice.Text = resource.GetString("ckbx_GpsSendWithVoice");
            ckbx_GpsSwitch.Text = resource.GetString("ckbx_GpsSwitch");
            ckbx_IsAnyCall.Text = resource.GetString("ckbx_IsAnyCall");
            ckbx_isPosRang.Text = resource.GetString("ckbx_isPosRang");
            ckbx_isAdHoc.Text = resource.GetString("ckbx_isAdHoc");
            //分组框
            gbx_DM_D_Base_PD.Text = resource.GetString("gbx_DM_D_Base_PD");
            gbx_Sub_Base.Text = resource.GetString("gbx_Sub_Base");
            gbx_Sub_GPS.Text = resource.GetString("gbx_Sub_GPS");
            gbx_Sub_UserID.Text = resource.GetString("gbx_Sub_UserID");
            gbx_Sub_AdHoc.Text = resource.GetString("gbx_Sub_AdHoc");
            //标签
            lbl_DisplayMode.Text = resource.GetString("lbl_DisplayMode");
            lbl_GpsPopTime.Text = resource.GetString("lbl_GpsPopTime");
            lbl_GpsReportFreq.Text = resource.GetString("lbl_GpsReportFreq");
            lbl_GPSReportType.Text = resource.GetString("lbl_GPSReportType");
            lbl_LimitBanDail.Text = resource.GetString("lbl_LimitBanDail");
            lbl_MessType.Text = resource.GetString("lbl_MessType");
            lbl_RecallTime.Text = resource.GetString("lbl_RecallTime");
            lbl_LocalID.Text = resource.GetString("lbl_LocalID");
            lbl_VoiceHead.Text = resource.GetString("lbl_VoiceHead");
            lbl_Encrypt.Text = resource.GetString("lbl_Encrypt");
            lbl_CRCCheck.Text = resource.GetString("lbl_CRCCheck");
            lbl_DailRule.Text = resource.GetString("lbl_DailRule");
            lbl_AdHoc_NetNum.Text = resource.GetString("lbl_AdHoc_NetNum");
        }
        #endregion
        #region 本机ID
        //本机ID设置，用KeyPanle确保输入为数字
        private void tbx_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows keys that Char.IsNumber accepts, plus backspace (char 8). Setting Handled to
            // true discards every other key before it reaches the text box.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Commits the local ID when the box loses focus. Every rejected input refocuses the box
        /// and shows the stored ID again, in the format matching the protocol mode and dial rule.
        /// </summary>
        private void tbx_LocalID_Leave(object sender, EventArgs e)
        {
            Int32 intTemp;
            byte[] pOutNume = new byte[100];
            // The ID before the edit, kept to restore the display and to detect whether anything
            // changed.
            intTemp = xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID;
            // Empty text is never stored; the previous ID is shown again.
            if (tbx_LocalID.Text == "")
            {
                this.tbx_LocalID.Focus();
             
                if (xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode == "T")
                {
                    if (xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                    {                      
                        // The return value is not checked here, and the buffer is decoded as is.
                        DailingRule_PDT_Hex_Str_Dll(xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID, 2, pOutNume);
                        this.tbx_LocalID.Text = System.Text.Encoding.Default.GetString(pOutNume);
                    }
                    else
                    {
                        this.tbx_LocalID.Text = intTemp.ToString();
                    }
                }
                else
                {
                    this.tbx_LocalID.Text = intTemp.ToString();
                }

            }
            else
            {
                // KeyPress lets through only digits and backspace, but pasted text and numbers
                // above Int32.MaxValue are not filtered. Such text is rejected, and the previous ID is restored.
                Int32 intTemp2;
                if (!Int32.TryParse(tbx_LocalID.Text, out intTemp2))//将id转换成整型
                {
                    this.tbx_LocalID.Focus();
                    this.tbx_LocalID.Text = intTemp.ToString();
                    return;
                }
                // Zero is never accepted as an ID. The previous value is shown again, though
                // without the return used on the other rejection paths.
                if (intTemp2 == 0)
                {
                    this.tbx_LocalID.Focus();
                    this.tbx_LocalID.Text = intTemp.ToString();
                }
                else
                {
                    // The decimal parse above has already required all-digit, non-zero text within
                    // Int32 range. This branch then applies the rules of the current mode.
                    if (xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode == "T")
                    {
                        if (xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                        {
                            char[] inChar = new char[100];
                            byte[] type = new byte[1];
                            byte[] ig = new byte[1];
                            // The current ID is converted to text first, so a rejection can put
                            // back the previous display.
                            DailingRule_PDT_Hex_Str_Dll(xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID, 2, pOutNume);
                            // The appended '\0' ends the string for the native call. The resulting
                            // array replaces the 100-char one allocated above.
                            inChar = (tbx_LocalID.Text + "\0").ToCharArray();
                            int Introp_dial = DailingRule_PDT_Str_Hex_Dll(inChar, type, ig);
                            // The entry is accepted only when the conversion returns non-zero and
                            // reports type 2. The converted value then replaces the decimal number
                            // parsed from the text.
                            if (Introp_dial == 0 || type[0] != 2)
                            {
                                tbx_LocalID.Focus();
                                this.tbx_LocalID.Text = System.Text.Encoding.Default.GetString(pOutNume);
                                return;
                            }
                            intTemp2 = Introp_dial;
                        }
                        else
                        {
                            // With the other dial rule, the typed number itself is the ID and must
                            // pass isLocalNumberValid.
                            if (!cmn_DailingRule.isLocalNumberValid(intTemp2, (int)xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode))
                            {
                                this.tbx_LocalID.Focus();
                                this.tbx_LocalID.Text = intTemp.ToString();
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (!cmn_DailingRule.isLocalNumberValid(intTemp2, (int)xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMDBase_PD.D_Dev_MEI_Structs.s_Ptl_Mode))
                        {
                            this.tbx_LocalID.Focus();
                            this.tbx_LocalID.Text = intTemp.ToString();
                            return;
                        }
                    }
                    // Writes only on a real change, because UpdateLocalID rewrites every channel
                    // of all forty groups. The text box is not reformatted after a successful
                    // entry.
                    if (intTemp != intTemp2)
                    {
                        UpdateLocalID(intTemp2);
                    }
                }
            }
        }
        #endregion

        #region 允许任意ID呼叫
        private void ckbx_IsAnyCall_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 for ticked and 0 for unticked, and only when that differs from the stored
            // byte. When loading sets Checked to the stored value, nothing is written.
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isAnyCall != (((CheckBox)sender).Checked == true ? 1 : 0))
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.isAnyCall = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
        }
        #endregion

        #region 数字对讲机显示格式
        private void cbx_DisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is the display mode value, 0 to 3.
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.DisplayMode != (((ComboBox)sender).SelectedIndex))
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.DisplayMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region 限制禁止发送时间
        private void tbx_LimitBanDail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// An empty box restores the stored value. Text that fails to parse becomes -1, so it fails
        /// the 30 to 180 check and is restored too.
        /// </summary>
        private void tbx_LimitBanDail_Leave(object sender, EventArgs e)
        {
            if (tbx_LimitBanDail.Text == "")
            {
                tbx_LimitBanDail.Focus();
                tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial);
            }
            else
            {
                int temp;
                if (!int.TryParse(tbx_LimitBanDail.Text, out temp)) temp = -1;
                if (temp < 30 || temp > 180)
                {
                    tbx_LimitBanDail.Focus();
                    tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial);
                }
                else
                {
                    // The text is first normalized to the parsed number, for example "090" becomes
                    // "90". Reading the sender's text afterwards therefore gives the value that
                    // passed the range check, and that value always fits in a byte.
                    tbx_LimitBanDail.Text = Convert.ToString(temp);
                    if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDMDBase_PD.D_DM_DMR_Base_Structs.LimitBanDial = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        #endregion

        #region 回拨时间
        private void tbx_RecallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Same pattern as the ban-time box, with a range of 0 to 10. A value of 0 is accepted
        /// here.
        /// </summary>
        private void tbx_RecallTime_Leave(object sender, EventArgs e)
        {
            if (tbx_RecallTime.Text == "")
            {
                tbx_RecallTime.Focus();
                tbx_RecallTime.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime);
            }
            else
            {
                int temp;
                if (!int.TryParse(tbx_RecallTime.Text, out temp)) temp = -1;
                if (temp < 0 || temp > 10)
                {
                    tbx_RecallTime.Focus();
                    tbx_RecallTime.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime);
                }
                else
                {
                    // Normalizes the text, for example "07" becomes "7", before converting it to a
                    // byte.
                    tbx_RecallTime.Text = Convert.ToString(temp);
                    if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDMDBase_PD.D_DM_DMR_Base_Structs.RecallTime = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        #endregion

        #region GPS
        //GPS上报开关
        private void ckbx_GpsSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the switch as 1 or 0, then updates the dependent controls. Turning the switch
            // on reloads the three dependent boxes from the stored flags, and each of their
            // handlers then finds nothing to write.
            if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSwitch != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSwitch = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
            if (this.ckbx_GpsSwitch.Checked)
            {
                this.ckbx_GpsSendWithVoice.Enabled = true;
                this.ckbx_GpsSendWithTime.Enabled = true;
                this.ckbx_isPosRang.Enabled = true;
                this.ckbx_GpsSendWithVoice.Checked = (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithVoice == 1) ? true : false;
                this.ckbx_GpsSendWithTime.Checked = (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithTime == 1) ? true : false;
                this.ckbx_isPosRang.Checked = (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGPSRang == 1) ? true : false;

                // With timed reporting on, the frequency and interval boxes are enabled and
                // refilled from the stored values, not from any text they showed before.
                if (this.ckbx_GpsSendWithTime.Checked)
                {
                    this.tbx_GpsReportFreq.Enabled = true;
                    this.tbx_GpsPopTime.Enabled = true;
                    double fDouble = xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsReportFreq / 1000000.0;
                    this.tbx_GpsReportFreq.Text = fDouble.ToString("#0.000000");
                    this.tbx_GpsPopTime.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime);
                }
                else
                {
                    this.tbx_GpsReportFreq.Enabled = false;
                    this.tbx_GpsPopTime.Enabled = false;
                }
            }
            else
            {
                // Switching off disables all dependent controls, but keeps their stored flags and
                // values for when the switch is turned on again.
                this.ckbx_GpsSendWithVoice.Enabled = false;
                this.ckbx_GpsSendWithTime.Enabled = false;
                this.ckbx_isPosRang.Enabled = false;
                this.tbx_GpsReportFreq.Enabled = false;
                this.tbx_GpsPopTime.Enabled = false;
            }
        }
        //语音送时上报GPS
        private void ckbx_GpsSendWithVoice_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 or 0 only when it differs from the stored flag.
            if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithVoice != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithVoice = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
        }
        //定时上报GPS
        private void ckbx_GpsSendWithTime_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the timed-report flag, then enables the frequency and interval boxes and
            // refills them from stored data, or disables them.
            if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithTime != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGpsSendWithTime = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
            if (this.ckbx_GpsSendWithTime.Checked)
            {
                this.tbx_GpsReportFreq.Enabled = true;
                this.tbx_GpsPopTime.Enabled = true;
                double fDouble = xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsReportFreq / 1000000.0;
                this.tbx_GpsReportFreq.Text = fDouble.ToString("#0.000000");
                this.tbx_GpsPopTime.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime);
            }
            else
            {
                this.tbx_GpsReportFreq.Enabled = false;
                this.tbx_GpsPopTime.Enabled = false;
            }
        }
        //接收GPS范围
        private void ckbx_isPosRang_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 or 0 only when it differs from the stored flag.
            if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGPSRang != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlDMDBase_PD.D_DM_DMR_Base_Structs.isGPSRang = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
        }
        //GPS上报频点,单位Hz,显示是MHZ
        private void tbx_GpsReportFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also lets '.' through, so more than one dot can be typed. Text like that fails
            // Double.TryParse on Leave and is restored.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Validates the frequency when the box loses focus. The text is in MHz, the stored value
        /// is in Hz, and every rejection shows the stored value again with six decimals.
        /// </summary>
        private void tbx_GpsReportFreq_Leave(object sender, EventArgs e)
        {
            double fdouble;
            // The stored frequency in MHz, used to restore the display on any rejection.
            fdouble = xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsReportFreq / 1000000.0;
            if (tbx_GpsReportFreq.Text == "")
            {
                this.tbx_GpsReportFreq.Focus();
                this.tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
            }
            else
            {
                // Converts MHz to Hz, rounded to the nearest Hz. For example, "400.125" becomes 400125000.
                // Values above about 2147.48 MHz overflow the int.
                double fInput;
                if (!Double.TryParse(tbx_GpsReportFreq.Text, out fInput))
                {
                    this.tbx_GpsReportFreq.Focus();
                    this.tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                    return;
                }
                int temp = (int)Math.Round(fInput * 1000000);
               
                // Two checks run in order. First, isFreqValid must return 0 for the device's
                // frequency range and base type. Then isFreqIntervalValid must accept the Hz value
                // on a "6.25" grid. Each failure shows a message in the stored language.
                if (cmn_DailingRule.isFreqValid(temp, xmlDMDBase_PD.D_Dev_MEI_Structs.s_Freq_Range, xmlDMDBase_PD.D_Dev_MEI_Structs.BaseType)!=0)
                {
                    if (xmlDMDBase_PD.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    this.tbx_GpsReportFreq.Focus();
                    this.tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                }
                else if (!cmn_DailingRule.isFreqIntervalValid(temp, "6.25"))
                {
                    if (xmlDMDBase_PD.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    this.tbx_GpsReportFreq.Focus();
                    this.tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                }
                else
                {
                    // On success the value is stored and redisplayed only if it changed. For
                    // example "400.125" is stored as 400125000 and shown as "400.125000". If it
                    // equals the stored value, the typed text is left as it is.
                    if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsReportFreq != temp)
                    {
                        xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsReportFreq = temp;
                        fdouble = temp / 1000000.0;
                        this.tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                    }
                }
            }
        }
        //GPS上报间隔
        private void tbx_GpsPopTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Same pattern as the other numeric boxes, with a range of 5 to 240 to match the loader.
        /// </summary>
        private void tbx_GpsPopTime_Leave(object sender, EventArgs e)
        {
            if (tbx_GpsPopTime.Text == "")
            {
                tbx_GpsPopTime.Focus();
                tbx_GpsPopTime.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime);
            }
            else
            {
                int temp;
                if (!int.TryParse(tbx_GpsPopTime.Text, out temp)) temp = -1;
                if (temp < 5 || temp > 240)
                {
                    this.tbx_GpsPopTime.Focus();
                    tbx_GpsPopTime.Text = Convert.ToString(xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime);
                }
                else
                {
                    // Normalizes the text, for example "0120" becomes "120", before the byte
                    // conversion reads it back.
                    tbx_GpsPopTime.Text = Convert.ToString(temp);
                    if (xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDMDBase_PD.D_DM_DMR_Base_Structs.GpsPopTime = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        //GPS上报类型
        private void cbx_GPSReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is the report type, 0 or 1.
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GPSReportType != (((ComboBox)sender).SelectedIndex))
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.GPSReportType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region 单呼短信
        //单呼短信
        private void cbx_MessType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is the message type, 0 to 3.
            if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto != (((ComboBox)sender).SelectedIndex))
            {
                this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        //语音前导
        private void numUD_VoiceHead_Leave(object sender, EventArgs e)
        {
            // If the control's text has been cleared, the count falls back to 3 in both the data
            // and the control. Otherwise Value, which stays within the 1 to 10 limits, is cast to
            // a byte and stored if it differs.
            if (this.numUD_VoiceHead.Text == "")
            {
                this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum = 3;
                this.numUD_VoiceHead.Value = 3;
                this.numUD_VoiceHead.Text = this.numUD_VoiceHead.Value.ToString();
            }
            else if (this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum != (Byte)numUD_VoiceHead.Value)
            {
                this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum = (Byte)numUD_VoiceHead.Value;
            }
        }
        #endregion

        #region 语音加密方式

        //语音加密方式
        private void cbx_Encrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 to 4 of the five items built in the constructor is stored directly as
            // EncryptType.
            if (this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType != (((ComboBox)sender).SelectedIndex))
            {
                this.xmlDMDBase_PD.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region 对讲机协议类型
        /// <summary>
        /// The selected index 0 or 1 becomes CRCCheck. It is reachable only in "T" mode, where the
        /// combo is visible.
        /// </summary>
        private void cbx_CRCCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck != (((ComboBox)sender).SelectedIndex))
            {
                this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        /// <summary>
        /// Stores the new dial rule and then notifies init_dm_dailrule listeners, only when the
        /// value actually changes. The local ID box is not redrawn here; its text or decimal format
        /// follows DMDialRule only after InitDMDBase_XDG runs again.
        /// </summary>
        private void cbx_DailRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule != (((ComboBox)sender).SelectedIndex))
            {
                this.xmlDMDBase_PD.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                initDMDailRule();
            }
        }
        #endregion

        #region AdHoc对讲
        /// <summary>
        /// Stores the ad hoc enable flag only on change, and always syncs whether the jump-count
        /// selector is editable.
        /// </summary>
        private void ckbx_isAdHoc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_isEnable != (Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0)))
            {
                this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_isEnable = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
            if (this.ckbx_isAdHoc.Checked == true)
            {
                this.cbx_AdHoc_NetNum.Enabled = true;
            }
            else
            {
                this.cbx_AdHoc_NetNum.Enabled = false;
            }
        }
        /// <summary>
        /// Stores index plus 1 on every selection change without comparing first, so index 0 gives
        /// a count of 1 and index 1 gives 2.
        /// </summary>
        private void cbx_AdHoc_NetNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.xmlDMDBase_PD.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num = Convert.ToByte(((ComboBox)sender).SelectedIndex + 1);
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing from code, then lets the base class
        /// release the child controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the control tree: Panel_Ctrl holds the outer group box, which holds the base,
        /// GPS, user ID and ad hoc group boxes. Sizes, positions and text come from this type's
        /// resources through ApplyResources, and the event handlers are wired here. It must run
        /// before any method that touches a control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_D_Base_PD));
            this.gbx_DM_D_Base_PD = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_AdHoc = new System.Windows.Forms.GroupBox();
            this.cbx_AdHoc_NetNum = new System.Windows.Forms.ComboBox();
            this.lbl_AdHoc_NetNum = new System.Windows.Forms.Label();
            this.ckbx_isAdHoc = new System.Windows.Forms.CheckBox();
            this.lbl_AdHoc_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_UserID = new System.Windows.Forms.GroupBox();
            this.lbl_LocalID = new System.Windows.Forms.Label();
            this.tbx_LocalID = new System.Windows.Forms.TextBox();
            this.lbl_UserID_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_GPS = new System.Windows.Forms.GroupBox();
            this.lbl_GpsReportFreq = new System.Windows.Forms.Label();
            this.lbl_GPSReportType = new System.Windows.Forms.Label();
            this.lbl_GpsPopTime = new System.Windows.Forms.Label();
            this.cbx_GPSReportType = new System.Windows.Forms.ComboBox();
            this.ckbx_GpsSwitch = new System.Windows.Forms.CheckBox();
            this.tbx_GpsPopTime = new System.Windows.Forms.TextBox();
            this.ckbx_GpsSendWithVoice = new System.Windows.Forms.CheckBox();
            this.tbx_GpsReportFreq = new System.Windows.Forms.TextBox();
            this.ckbx_isPosRang = new System.Windows.Forms.CheckBox();
            this.ckbx_GpsSendWithTime = new System.Windows.Forms.CheckBox();
            this.lbl_GPS_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.cbx_DailRule = new System.Windows.Forms.ComboBox();
            this.cbx_CRCCheck = new System.Windows.Forms.ComboBox();
            this.lbl_DailRule = new System.Windows.Forms.Label();
            this.lbl_CRCCheck = new System.Windows.Forms.Label();
            this.lbl_VoiceHead = new System.Windows.Forms.Label();
            this.numUD_VoiceHead = new System.Windows.Forms.NumericUpDown();
            this.cbx_Encrypt = new System.Windows.Forms.ComboBox();
            this.cbx_MessType = new System.Windows.Forms.ComboBox();
            this.cbx_DisplayMode = new System.Windows.Forms.ComboBox();
            this.lbl_RecallTime = new System.Windows.Forms.Label();
            this.ckbx_IsAnyCall = new System.Windows.Forms.CheckBox();
            this.lbl_Encrypt = new System.Windows.Forms.Label();
            this.tbx_RecallTime = new System.Windows.Forms.TextBox();
            this.lbl_MessType = new System.Windows.Forms.Label();
            this.lbl_DisplayMode = new System.Windows.Forms.Label();
            this.tbx_LimitBanDail = new System.Windows.Forms.TextBox();
            this.lbl_LimitBanDail = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_D_Base_PD.SuspendLayout();
            this.gbx_Sub_AdHoc.SuspendLayout();
            this.gbx_Sub_UserID.SuspendLayout();
            this.gbx_Sub_GPS.SuspendLayout();
            this.gbx_Sub_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_VoiceHead)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_D_Base_PD
            // 
            this.gbx_DM_D_Base_PD.Controls.Add(this.gbx_Sub_AdHoc);
            this.gbx_DM_D_Base_PD.Controls.Add(this.gbx_Sub_UserID);
            this.gbx_DM_D_Base_PD.Controls.Add(this.gbx_Sub_GPS);
            this.gbx_DM_D_Base_PD.Controls.Add(this.gbx_Sub_Base);
            this.gbx_DM_D_Base_PD.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DM_D_Base_PD, "gbx_DM_D_Base_PD");
            this.gbx_DM_D_Base_PD.Name = "gbx_DM_D_Base_PD";
            this.gbx_DM_D_Base_PD.TabStop = false;
            // 
            // gbx_Sub_AdHoc
            // 
            this.gbx_Sub_AdHoc.Controls.Add(this.cbx_AdHoc_NetNum);
            this.gbx_Sub_AdHoc.Controls.Add(this.lbl_AdHoc_NetNum);
            this.gbx_Sub_AdHoc.Controls.Add(this.ckbx_isAdHoc);
            this.gbx_Sub_AdHoc.Controls.Add(this.lbl_AdHoc_BackGround);
            resources.ApplyResources(this.gbx_Sub_AdHoc, "gbx_Sub_AdHoc");
            this.gbx_Sub_AdHoc.Name = "gbx_Sub_AdHoc";
            this.gbx_Sub_AdHoc.TabStop = false;
            // 
            // ckbx_isAdHoc
            // 
            resources.ApplyResources(this.ckbx_isAdHoc, "ckbx_isAdHoc");
            this.ckbx_isAdHoc.Name = "ckbx_isAdHoc";
            this.ckbx_isAdHoc.UseVisualStyleBackColor = true;
            this.ckbx_isAdHoc.CheckedChanged += new System.EventHandler(this.ckbx_isAdHoc_CheckedChanged);
            // 
            // lbl_AdHoc_NetNum
            // 
            resources.ApplyResources(this.lbl_AdHoc_NetNum, "lbl_AdHoc_NetNum");
            this.lbl_AdHoc_NetNum.Name = "lbl_AdHoc_NetNum";
            this.lbl_AdHoc_NetNum.Click += new System.EventHandler(this.lbl_GPSReportType_Click);
            // 
            // cbx_AdHoc_NetNum
            // 
            this.cbx_AdHoc_NetNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_AdHoc_NetNum.FormattingEnabled = true;
            this.cbx_AdHoc_NetNum.Items.AddRange(new object[] {
            resources.GetString("cbx_AdHoc_NetNum.Items"),
            resources.GetString("cbx_AdHoc_NetNum.Items1")});
            resources.ApplyResources(this.cbx_AdHoc_NetNum, "cbx_AdHoc_NetNum");
            this.cbx_AdHoc_NetNum.Name = "cbx_AdHoc_NetNum";
            this.cbx_AdHoc_NetNum.SelectedIndexChanged += new System.EventHandler(this.cbx_AdHoc_NetNum_SelectedIndexChanged);
            // 
            // lbl_AdHoc_BackGround
            // 
            resources.ApplyResources(this.lbl_AdHoc_BackGround, "lbl_AdHoc_BackGround");
            this.lbl_AdHoc_BackGround.Name = "lbl_AdHoc_BackGround";
            this.lbl_AdHoc_BackGround.Click += new System.EventHandler(this.lbl_AdHoc_BackGround_Click);
            // 
            // gbx_Sub_UserID
            // 
            this.gbx_Sub_UserID.Controls.Add(this.lbl_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.tbx_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_UserID_BackGround);
            resources.ApplyResources(this.gbx_Sub_UserID, "gbx_Sub_UserID");
            this.gbx_Sub_UserID.Name = "gbx_Sub_UserID";
            this.gbx_Sub_UserID.TabStop = false;
            // 
            // lbl_LocalID
            // 
            resources.ApplyResources(this.lbl_LocalID, "lbl_LocalID");
            this.lbl_LocalID.Name = "lbl_LocalID";
            // 
            // tbx_LocalID
            // 
            resources.ApplyResources(this.tbx_LocalID, "tbx_LocalID");
            this.tbx_LocalID.Name = "tbx_LocalID";
            this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LocalID_KeyPress);
            this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
            // 
            // lbl_UserID_BackGround
            // 
            resources.ApplyResources(this.lbl_UserID_BackGround, "lbl_UserID_BackGround");
            this.lbl_UserID_BackGround.Name = "lbl_UserID_BackGround";
            this.lbl_UserID_BackGround.Click += new System.EventHandler(this.lbl_UserID_BackGround_Click);
            // 
            // gbx_Sub_GPS
            // 
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsReportFreq);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GPSReportType);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsPopTime);
            this.gbx_Sub_GPS.Controls.Add(this.cbx_GPSReportType);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSwitch);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsPopTime);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSendWithVoice);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsReportFreq);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_isPosRang);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSendWithTime);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GPS_BackGround);
            resources.ApplyResources(this.gbx_Sub_GPS, "gbx_Sub_GPS");
            this.gbx_Sub_GPS.Name = "gbx_Sub_GPS";
            this.gbx_Sub_GPS.TabStop = false;
            // 
            // lbl_GpsReportFreq
            // 
            resources.ApplyResources(this.lbl_GpsReportFreq, "lbl_GpsReportFreq");
            this.lbl_GpsReportFreq.Name = "lbl_GpsReportFreq";
            this.lbl_GpsReportFreq.Click += new System.EventHandler(this.lbl_GpsReportFreq_Click);
            // 
            // lbl_GPSReportType
            // 
            resources.ApplyResources(this.lbl_GPSReportType, "lbl_GPSReportType");
            this.lbl_GPSReportType.Name = "lbl_GPSReportType";
            this.lbl_GPSReportType.Click += new System.EventHandler(this.lbl_GPSReportType_Click);
            // 
            // lbl_GpsPopTime
            // 
            resources.ApplyResources(this.lbl_GpsPopTime, "lbl_GpsPopTime");
            this.lbl_GpsPopTime.Name = "lbl_GpsPopTime";
            this.lbl_GpsPopTime.Click += new System.EventHandler(this.lbl_GpsPopTime_Click);
            // 
            // cbx_GPSReportType
            // 
            this.cbx_GPSReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_GPSReportType.FormattingEnabled = true;
            this.cbx_GPSReportType.Items.AddRange(new object[] {
            resources.GetString("cbx_GPSReportType.Items"),
            resources.GetString("cbx_GPSReportType.Items1")});
            resources.ApplyResources(this.cbx_GPSReportType, "cbx_GPSReportType");
            this.cbx_GPSReportType.Name = "cbx_GPSReportType";
            this.cbx_GPSReportType.SelectedIndexChanged += new System.EventHandler(this.cbx_GPSReportType_SelectedIndexChanged);
            // 
            // ckbx_GpsSwitch
            // 
            resources.ApplyResources(this.ckbx_GpsSwitch, "ckbx_GpsSwitch");
            this.ckbx_GpsSwitch.Name = "ckbx_GpsSwitch";
            this.ckbx_GpsSwitch.UseVisualStyleBackColor = true;
            this.ckbx_GpsSwitch.CheckedChanged += new System.EventHandler(this.ckbx_GpsSwitch_CheckedChanged);
            // 
            // tbx_GpsPopTime
            // 
            resources.ApplyResources(this.tbx_GpsPopTime, "tbx_GpsPopTime");
            this.tbx_GpsPopTime.Name = "tbx_GpsPopTime";
            this.tbx_GpsPopTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GpsPopTime_KeyPress);
            this.tbx_GpsPopTime.Leave += new System.EventHandler(this.tbx_GpsPopTime_Leave);
            // 
            // ckbx_GpsSendWithVoice
            // 
            resources.ApplyResources(this.ckbx_GpsSendWithVoice, "ckbx_GpsSendWithVoice");
            this.ckbx_GpsSendWithVoice.Name = "ckbx_GpsSendWithVoice";
            this.ckbx_GpsSendWithVoice.UseVisualStyleBackColor = true;
            this.ckbx_GpsSendWithVoice.CheckedChanged += new System.EventHandler(this.ckbx_GpsSendWithVoice_CheckedChanged);
            // 
            // tbx_GpsReportFreq
            // 
            resources.ApplyResources(this.tbx_GpsReportFreq, "tbx_GpsReportFreq");
            this.tbx_GpsReportFreq.Name = "tbx_GpsReportFreq";
            this.tbx_GpsReportFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GpsReportFreq_KeyPress);
            this.tbx_GpsReportFreq.Leave += new System.EventHandler(this.tbx_GpsReportFreq_Leave);
            // 
            // ckbx_isPosRang
            // 
            resources.ApplyResources(this.ckbx_isPosRang, "ckbx_isPosRang");
            this.ckbx_isPosRang.Name = "ckbx_isPosRang";
            this.ckbx_isPosRang.UseVisualStyleBackColor = true;
            this.ckbx_isPosRang.CheckedChanged += new System.EventHandler(this.ckbx_isPosRang_CheckedChanged);
            // 
            // ckbx_GpsSendWithTime
            // 
            resources.ApplyResources(this.ckbx_GpsSendWithTime, "ckbx_GpsSendWithTime");
            this.ckbx_GpsSendWithTime.Name = "ckbx_GpsSendWithTime";
            this.ckbx_GpsSendWithTime.UseVisualStyleBackColor = true;
            this.ckbx_GpsSendWithTime.CheckedChanged += new System.EventHandler(this.ckbx_GpsSendWithTime_CheckedChanged);
            // 
            // lbl_GPS_BackGround
            // 
            resources.ApplyResources(this.lbl_GPS_BackGround, "lbl_GPS_BackGround");
            this.lbl_GPS_BackGround.Name = "lbl_GPS_BackGround";
            this.lbl_GPS_BackGround.Click += new System.EventHandler(this.lbl_GPS_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.cbx_DailRule);
            this.gbx_Sub_Base.Controls.Add(this.cbx_CRCCheck);
            this.gbx_Sub_Base.Controls.Add(this.lbl_DailRule);
            this.gbx_Sub_Base.Controls.Add(this.lbl_CRCCheck);
            this.gbx_Sub_Base.Controls.Add(this.lbl_VoiceHead);
            this.gbx_Sub_Base.Controls.Add(this.numUD_VoiceHead);
            this.gbx_Sub_Base.Controls.Add(this.cbx_Encrypt);
            this.gbx_Sub_Base.Controls.Add(this.cbx_MessType);
            this.gbx_Sub_Base.Controls.Add(this.cbx_DisplayMode);
            this.gbx_Sub_Base.Controls.Add(this.lbl_RecallTime);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_IsAnyCall);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Encrypt);
            this.gbx_Sub_Base.Controls.Add(this.tbx_RecallTime);
            this.gbx_Sub_Base.Controls.Add(this.lbl_MessType);
            this.gbx_Sub_Base.Controls.Add(this.lbl_DisplayMode);
            this.gbx_Sub_Base.Controls.Add(this.tbx_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            resources.ApplyResources(this.gbx_Sub_Base, "gbx_Sub_Base");
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.TabStop = false;
            // 
            // cbx_DailRule
            // 
            this.cbx_DailRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DailRule.FormattingEnabled = true;
            this.cbx_DailRule.Items.AddRange(new object[] {
            resources.GetString("cbx_DailRule.Items"),
            resources.GetString("cbx_DailRule.Items1")});
            resources.ApplyResources(this.cbx_DailRule, "cbx_DailRule");
            this.cbx_DailRule.Name = "cbx_DailRule";
            this.cbx_DailRule.SelectedIndexChanged += new System.EventHandler(this.cbx_DailRule_SelectedIndexChanged);
            // 
            // cbx_CRCCheck
            // 
            this.cbx_CRCCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_CRCCheck.FormattingEnabled = true;
            this.cbx_CRCCheck.Items.AddRange(new object[] {
            resources.GetString("cbx_CRCCheck.Items"),
            resources.GetString("cbx_CRCCheck.Items1")});
            resources.ApplyResources(this.cbx_CRCCheck, "cbx_CRCCheck");
            this.cbx_CRCCheck.Name = "cbx_CRCCheck";
            this.cbx_CRCCheck.SelectedIndexChanged += new System.EventHandler(this.cbx_CRCCheck_SelectedIndexChanged);
            // 
            // lbl_DailRule
            // 
            resources.ApplyResources(this.lbl_DailRule, "lbl_DailRule");
            this.lbl_DailRule.Name = "lbl_DailRule";
            // 
            // lbl_CRCCheck
            // 
            resources.ApplyResources(this.lbl_CRCCheck, "lbl_CRCCheck");
            this.lbl_CRCCheck.Name = "lbl_CRCCheck";
            // 
            // lbl_VoiceHead
            // 
            resources.ApplyResources(this.lbl_VoiceHead, "lbl_VoiceHead");
            this.lbl_VoiceHead.Name = "lbl_VoiceHead";
            // 
            // numUD_VoiceHead
            // 
            resources.ApplyResources(this.numUD_VoiceHead, "numUD_VoiceHead");
            this.numUD_VoiceHead.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUD_VoiceHead.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_VoiceHead.Name = "numUD_VoiceHead";
            this.numUD_VoiceHead.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUD_VoiceHead.Leave += new System.EventHandler(this.numUD_VoiceHead_Leave);
            // 
            // cbx_Encrypt
            // 
            this.cbx_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Encrypt.FormattingEnabled = true;
            this.cbx_Encrypt.Items.AddRange(new object[] {
            resources.GetString("cbx_Encrypt.Items"),
            resources.GetString("cbx_Encrypt.Items1")});
            resources.ApplyResources(this.cbx_Encrypt, "cbx_Encrypt");
            this.cbx_Encrypt.Name = "cbx_Encrypt";
            this.cbx_Encrypt.SelectedIndexChanged += new System.EventHandler(this.cbx_Encrypt_SelectedIndexChanged);
            // 
            // cbx_MessType
            // 
            this.cbx_MessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MessType.FormattingEnabled = true;
            this.cbx_MessType.Items.AddRange(new object[] {
            resources.GetString("cbx_MessType.Items"),
            resources.GetString("cbx_MessType.Items1"),
            resources.GetString("cbx_MessType.Items2"),
            resources.GetString("cbx_MessType.Items3")});
            resources.ApplyResources(this.cbx_MessType, "cbx_MessType");
            this.cbx_MessType.Name = "cbx_MessType";
            this.cbx_MessType.SelectedIndexChanged += new System.EventHandler(this.cbx_MessType_SelectedIndexChanged);
            // 
            // cbx_DisplayMode
            // 
            this.cbx_DisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DisplayMode.FormattingEnabled = true;
            this.cbx_DisplayMode.Items.AddRange(new object[] {
            resources.GetString("cbx_DisplayMode.Items"),
            resources.GetString("cbx_DisplayMode.Items1"),
            resources.GetString("cbx_DisplayMode.Items2"),
            resources.GetString("cbx_DisplayMode.Items3")});
            resources.ApplyResources(this.cbx_DisplayMode, "cbx_DisplayMode");
            this.cbx_DisplayMode.Name = "cbx_DisplayMode";
            this.cbx_DisplayMode.SelectedIndexChanged += new System.EventHandler(this.cbx_DisplayMode_SelectedIndexChanged);
            // 
            // lbl_RecallTime
            // 
            resources.ApplyResources(this.lbl_RecallTime, "lbl_RecallTime");
            this.lbl_RecallTime.Name = "lbl_RecallTime";
            this.lbl_RecallTime.Click += new System.EventHandler(this.lbl_RecallTime_Click);
            // 
            // ckbx_IsAnyCall
            // 
            resources.ApplyResources(this.ckbx_IsAnyCall, "ckbx_IsAnyCall");
            this.ckbx_IsAnyCall.Name = "ckbx_IsAnyCall";
            this.ckbx_IsAnyCall.UseVisualStyleBackColor = true;
            this.ckbx_IsAnyCall.CheckedChanged += new System.EventHandler(this.ckbx_IsAnyCall_CheckedChanged);
            // 
            // lbl_Encrypt
            // 
            resources.ApplyResources(this.lbl_Encrypt, "lbl_Encrypt");
            this.lbl_Encrypt.Name = "lbl_Encrypt";
            this.lbl_Encrypt.Click += new System.EventHandler(this.lbl_MessType_Click);
            // 
            // tbx_RecallTime
            // 
            resources.ApplyResources(this.tbx_RecallTime, "tbx_RecallTime");
            this.tbx_RecallTime.Name = "tbx_RecallTime";
            this.tbx_RecallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_RecallTime_KeyPress);
            this.tbx_RecallTime.Leave += new System.EventHandler(this.tbx_RecallTime_Leave);
            // 
            // lbl_MessType
            // 
            resources.ApplyResources(this.lbl_MessType, "lbl_MessType");
            this.lbl_MessType.Name = "lbl_MessType";
            this.lbl_MessType.Click += new System.EventHandler(this.lbl_MessType_Click);
            // 
            // lbl_DisplayMode
            // 
            resources.ApplyResources(this.lbl_DisplayMode, "lbl_DisplayMode");
            this.lbl_DisplayMode.Name = "lbl_DisplayMode";
            this.lbl_DisplayMode.Click += new System.EventHandler(this.lbl_DisplayMode_Click);
            // 
            // tbx_LimitBanDail
            // 
            resources.ApplyResources(this.tbx_LimitBanDail, "tbx_LimitBanDail");
            this.tbx_LimitBanDail.Name = "tbx_LimitBanDail";
            this.tbx_LimitBanDail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LimitBanDail_KeyPress);
            this.tbx_LimitBanDail.Leave += new System.EventHandler(this.tbx_LimitBanDail_Leave);
            // 
            // lbl_LimitBanDail
            // 
            resources.ApplyResources(this.lbl_LimitBanDail, "lbl_LimitBanDail");
            this.lbl_LimitBanDail.Name = "lbl_LimitBanDail";
            this.lbl_LimitBanDail.Click += new System.EventHandler(this.lbl_LimitBanDail_Click);
            // 
            // lbl_Base_BackGround
            // 
            resources.ApplyResources(this.lbl_Base_BackGround, "lbl_Base_BackGround");
            this.lbl_Base_BackGround.Name = "lbl_Base_BackGround";
            this.lbl_Base_BackGround.Click += new System.EventHandler(this.lbl_Base_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            resources.ApplyResources(this.lbl_BackGround, "lbl_BackGround");
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_Base_PD);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_DM_D_Base_PD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_Base_PD";
            this.gbx_DM_D_Base_PD.ResumeLayout(false);
            this.gbx_Sub_AdHoc.ResumeLayout(false);
            this.gbx_Sub_AdHoc.PerformLayout();
            this.gbx_Sub_UserID.ResumeLayout(false);
            this.gbx_Sub_UserID.PerformLayout();
            this.gbx_Sub_GPS.ResumeLayout(false);
            this.gbx_Sub_GPS.PerformLayout();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_VoiceHead)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #region 自定义控件
        /// <summary>
        /// Controls created and wired in InitializeComponent. They are read and written by the
        /// loader, the language refresh and the change handlers above.
        /// </summary>
        private System.Windows.Forms.GroupBox gbx_DM_D_Base_PD;
        private System.Windows.Forms.GroupBox gbx_Sub_GPS;
        private System.Windows.Forms.Label lbl_GpsReportFreq;
        private System.Windows.Forms.Label lbl_GPSReportType;
        private System.Windows.Forms.Label lbl_GpsPopTime;
        private System.Windows.Forms.ComboBox cbx_GPSReportType;
        private System.Windows.Forms.CheckBox ckbx_GpsSwitch;
        private System.Windows.Forms.TextBox tbx_GpsPopTime;
        private System.Windows.Forms.CheckBox ckbx_GpsSendWithVoice;
        private System.Windows.Forms.TextBox tbx_GpsReportFreq;
        private System.Windows.Forms.CheckBox ckbx_GpsSendWithTime;
        private System.Windows.Forms.Label lbl_GPS_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.ComboBox cbx_DisplayMode;
        private System.Windows.Forms.Label lbl_RecallTime;
        private System.Windows.Forms.CheckBox ckbx_IsAnyCall;
        private System.Windows.Forms.TextBox tbx_RecallTime;
        private System.Windows.Forms.Label lbl_DisplayMode;
        private System.Windows.Forms.TextBox tbx_LimitBanDail;
        private System.Windows.Forms.Label lbl_LimitBanDail;
        private System.Windows.Forms.Label lbl_Base_BackGround;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.ComboBox cbx_MessType;
        private System.Windows.Forms.Label lbl_MessType;
        private System.Windows.Forms.GroupBox gbx_Sub_UserID;
        private System.Windows.Forms.Label lbl_LocalID;
        private System.Windows.Forms.TextBox tbx_LocalID;
        private System.Windows.Forms.Label lbl_UserID_BackGround;
        private System.Windows.Forms.Label lbl_VoiceHead;
        private System.Windows.Forms.NumericUpDown numUD_VoiceHead;
        private System.Windows.Forms.ComboBox cbx_Encrypt;
        private System.Windows.Forms.Label lbl_Encrypt;
        private ComboBox cbx_CRCCheck;
        private Label lbl_CRCCheck;
        private ComboBox cbx_DailRule;
        private Label lbl_DailRule;
        /// <summary>
        /// Outer panel that holds the whole settings group box.
        /// </summary>
        private Panel Panel_Ctrl;
        private CheckBox ckbx_isPosRang;
        private GroupBox gbx_Sub_AdHoc;
        private CheckBox ckbx_isAdHoc;
        private Label lbl_AdHoc_NetNum;
        private ComboBox cbx_AdHoc_NetNum;
        private Label lbl_AdHoc_BackGround;



        #endregion
    }
}
