/*
 * Shows and edits trunking-mode base parameters held in an XmlDal, for a WinForms host.
 * Init_TM_T_Base works through the model's values: it resets any value that is out of range in the
 * model itself, then loads it into its control. The change handlers then write user edits back,
 * and only when the new value differs from the stored one. Numeric text boxes filter keys on
 * KeyPress and range-check on Leave; empty or out-of-range entries put back the stored value and
 * return focus to the box. The local ID goes through a native dialing-rule DLL in both directions.
 * Only the XmlDal constructor applies the UI language; SetTMTBasePara reloads values only.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Runtime.InteropServices;
using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_Base : UserControl
    {
        /// <summary>
        /// Native parser for a null-terminated dialing string. As tbx_LocalID_Leave uses it, a
        /// return of 0 means the number was rejected and any other return is the numeric ID stored
        /// into Local_ID; pType and pIG each receive one byte.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DailingRule_PDT_Str_Hex_Dll")]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, Byte[] pType, Byte[] pIG);
        /// <summary>
        /// Native reverse conversion that writes the text form of a numeric ID into pNumOut.
        /// Callers treat a return of 0 as failure and pass a 100-byte buffer.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DailingRule_PDT_Hex_Str_Dll")]
        public static extern Byte DailingRule_PDT_Hex_Str_Dll(int ulNum, Byte ucI_G, Byte[] pNumOut);

        /// <summary>
        /// The model that every handler reads and writes. The controls reflect it only after
        /// Init_TM_T_Base has run against it. The parameterless constructor leaves this as a fresh
        /// XmlDal.
        /// </summary>
        private XmlDal xmlTMTBase = new XmlDal();
        private bool RightClickFlg = false;
        private int RightClickIndex = 0;
        public DataGridViewTextBoxEditingControl CellEdit = null;
        public DataGridViewComboBoxEditingControl CellCbxEdit = null;
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        /// <summary>
        /// Supplies PowerConvertIndex and PowerConvertIndex_Reverse. Loading and the PowerLevel
        /// handler both go through these, so the stored power code and the combo index stay in
        /// step.
        /// </summary>
        private Cmn_Common cmn_Common = new Cmn_Common();

        /// <summary>
        /// Builds the controls only, with no value loading and no language step, so the fields show
        /// the designer defaults until SetTMTBasePara is called.
        /// </summary>
        public UI_TM_T_Base()
        {
            InitializeComponent();
        }

        //用于修改后，读取当前值
        public UI_TM_T_Base(XmlDal xmlDal)
        {
            // Controls must exist before Init_TM_T_Base assigns them. InterLanguageSet runs
            // afterwards and replaces item texts at fixed indices, so the combo item order must
            // keep matching the stored codes.
            InitializeComponent();

            this.xmlTMTBase = xmlDal;
            Init_TM_T_Base();
            InterLanguageSet();
        }

        /// <summary>
        /// Rebinds the control to another model and reloads every field from it. Captions keep
        /// whatever language they already show.
        /// </summary>
        public void SetTMTBasePara(XmlDal xmlDal)
        {
            this.xmlTMTBase = xmlDal;
            Init_TM_T_Base();
        }
        /// <summary>
        /// Each field follows one pattern: fix the model value if it is out of range, then push it
        /// into the control. Because the model already matches each control as it is set, the
        /// change handlers that fire compare equal and store nothing new.
        /// </summary>
        public void Init_TM_T_Base()
        {
            Byte[] Num_Str = new Byte[100];
            // Renders the stored Local_ID as text. The value 2 is passed as ucI_G, as in
            // tbx_LocalID_Leave.
            Byte isOK = DailingRule_PDT_Hex_Str_Dll(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID, 2, Num_Str);
            if (isOK == 0)
            {
                // When the conversion fails, the model and the text box are both set to a fixed
                // fallback pair, so the two do not disagree.
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID = 10462794;
                this.tbx_LocalID.Text = "61534201";
            }
            else
            {
                // The DLL's byte output is decoded with Encoding.Default.
                this.tbx_LocalID.Text = Encoding.Default.GetString(Num_Str);
            }


            // Flag fields accept only 0 or 1, and anything larger is treated as off. For example,
            // a stored 5 becomes 0 and the box is unchecked.
            if (xmlTMTBase.isIDAutoAdd_T_TM > 1)
            {
                xmlTMTBase.isIDAutoAdd_T_TM = 0;
            }
            this.ckbx_IDAutoAdd.Checked = (xmlTMTBase.isIDAutoAdd_T_TM == (byte)1) ? true : false;

            // A power level above 3 is clamped down to 3, whereas an out-of-range priority falls
            // back to 0. For example, 7 becomes 3, and PowerConvertIndex then maps that to the
            // combo index.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel > (Byte)3)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel = 3;
            }
            this.cbx_PowerLevel.SelectedIndex = cmn_Common.PowerConvertIndex(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel);

            // Clamped to 2, the last of the three list items.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType > (Byte)2)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType = 2;
            }
            this.cbx_MonitorGrpType.SelectedIndex = xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType;

            // An out-of-range priority resets to 0, the first item, rather than being clamped. For
            // example, 9 becomes 0.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel > (Byte)3)
            { 
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel = 0;
            }
            this.cbx_Priority.SelectedIndex = xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel;

            // This value lives under D_Dev_GroupBuf_Structs rather than with the trunk system
            // fields. Values above 1 revert to 0.
            if (xmlTMTBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType > (Byte)1)
            {
                xmlTMTBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType = 0;
            }
            this.cbx_MessType.SelectedIndex = xmlTMTBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType;

            // Clamped to 1, the second of the two display modes.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode > (Byte)1)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode = 1;
            }
            this.cbx_DisplayMode.SelectedIndex = xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode;

            // Out-of-range timeouts are replaced with a default inside the range rather than
            // clamped. For example, HoldSigMarkTime 1 and 251 both become 10, while 2 and 250 are
            // kept. The bounds match the ones tbx_SigMarkTimeOut_Leave enforces.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime > 250 ||
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime < 2)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime = 10;
            }
            this.tbx_SigMarkTimeOut.Text = Convert.ToString(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime);

            // The bounds are 15 to 180, the same as in tbx_LimitBanDail_Leave. For example, 200
            // becomes 30.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial > 180
                || xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial < 15)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial = 30;
            }
            this.tbx_LimitBanDail.Text = Convert.ToString(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial);

            // The bounds are 5 to 60, matching the Leave handler, and the default is 10.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut > 60
                || xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut < 5)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut = 10;
            }
            this.tbx_NoOperTimeOut.Text = Convert.ToString(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut);

            // The bounds are 3 to 30, and the default is 15.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO > 30
                || xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO < 3)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO = 15;
            }
            this.tbx_SingleCallLinkTO.Text = Convert.ToString(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO);

            // The same 3 to 30 bounds as single-call, but the default here is 3, the lower bound
            // itself.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO > 30
                || xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO < 3)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO = 3;
            }
            this.tbx_GroupCallLinkTO.Text = Convert.ToString(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO);

            // The bounds are 20 to 60, and the default is 30.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO > 60
                || xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO < 20)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO = 30;
            }
            this.tbx_PSTNCallLinkTO.Text = Convert.ToString(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO);

            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation > (Byte)1)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation = 0;
            }
            this.ckbx_isUseLastStation.Checked = (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation == (Byte)1) ? true : false;

            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Pos.isPos > (Byte)1)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Pos.isPos = 0;
            }
            this.ckbx_GpsSwitch.Checked = (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Pos.isPos == (Byte)1) ? true : false;

            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach > (Byte)1)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach = 0;
            }
            this.ckbx_isRegGrpAttach.Checked = (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach == (Byte)1) ? true : false;

            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach > (Byte)1)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach = 0;
            }
            this.ckbx_isGrpAttach.Checked = (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach == (Byte)1) ? true : false;

            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg > (Byte)1)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg = 0;
            }
            this.ckbx_isCycleReg.Checked = (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg == (Byte)1) ? true : false;

            // Enabled is set directly here because ckbx_isCycleReg_CheckedChanged toggles it only
            // when the model value differs from the box, which is not the case during loading.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg == 0)
            {
                numUD_CycleRegTime.Enabled = false;
            }
            else
            {
                numUD_CycleRegTime.Enabled = true;
            }
            // Out-of-range hours become 6, which is also the designer's starting value. The
            // spinner's own 3 to 24 limits match these bounds.
            if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime > (Byte)24
                || xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime < (Byte)3)
            {
                xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime = 6;
            }
            // Assigning Value raises ValueChanged when the value changes. That handler then finds
            // the model already equal and stores nothing.
            this.numUD_CycleRegTime.Value = xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime;
        }

        /// <summary>
        /// Clicking the background gives it focus, which pulls focus out of any text box and so
        /// runs that box's Leave validation.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }

        /// <summary>
        /// Gives focus to the ID group's background, so leaving tbx_LocalID triggers its Leave
        /// check.
        /// </summary>
        private void lbl_UserID_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_UserID_BackGround.Focus();
        }

        /// <summary>
        /// Gives focus to the outer background label; either way focus leaves the edited box.
        /// </summary>
        private void lbl_Base_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }

        /// <summary>
        /// Gives focus to the registration group's background.
        /// </summary>
        private void lbl_Reg_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_Reg_BackGround.Focus();
        }

        /// <summary>
        /// Sets the UI culture of the current thread, so every later resource lookup on that thread
        /// uses it, not only this control's. Language types other than chinese and english get the
        /// Chinese culture.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMTBase.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMTBase.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }

        /// <summary>
        /// Reads strings from this control's resources under the culture set above, and overwrites
        /// combo items by index and the captions. Keys follow the designer naming: a list's first
        /// item has no suffix, and later ones end in 1, 2 or 3. The indices written here must stay
        /// within the designer item counts.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager res = new ResourceManager(typeof(UI_TM_T_Base));

            cbx_PowerLevel.Items[0] = res.GetString("cbx_PowerLevel.Items");
            cbx_PowerLevel.Items[1] = res.GetString("cbx_PowerLevel.Items1");
            cbx_PowerLevel.Items[2] = res.GetString("cbx_PowerLevel.Items2");
            cbx_PowerLevel.Items[3] = res.GetString("cbx_PowerLevel.Items3");

            cbx_MonitorGrpType.Items[0] = res.GetString("cbx_MonitorGrpType.Items");
            cbx_MonitorGrpType.Items[1] = res.GetString("cbx_MonitorGrpType.Items1");
            cbx_MonitorGrpType.Items[2] = res.GetString("cbx_MonitorGrpType.Items2");

            cbx_Priority.Items[0] = res.GetString("cbx_Priority.Items");
            cbx_Priority.Items[1] = res.GetString("cbx_Priority.Items1");
            cbx_Priority.Items[2] = res.GetString("cbx_Priority.Items2");
            cbx_Priority.Items[3] = res.GetString("cbx_Priority.Items3");

            cbx_MessType.Items[0] = res.GetString("cbx_MessType.Items");
            cbx_MessType.Items[1] = res.GetString("cbx_MessType.Items1");

            cbx_DisplayMode.Items[0] = res.GetString("cbx_DisplayMode.Items");
            cbx_DisplayMode.Items[1] = res.GetString("cbx_DisplayMode.Items1");

            ckbx_isUseLastStation.Text = res.GetString("ckbx_isUseLastStation");
            ckbx_GpsSwitch.Text = res.GetString("ckbx_GpsSwitch");
            ckbx_isRegGrpAttach.Text = res.GetString("ckbx_isRegGrpAttach");
            ckbx_isGrpAttach.Text = res.GetString("ckbx_isGrpAttach");
            ckbx_IDAutoAdd.Text = res.GetString("ckbx_IDAutoAdd");
            ckbx_isCycleReg.Text = res.GetString("ckbx_isCycleReg");

            this.gbx_TM_T_Base.Text = res.GetString("gbx_TM_T_Base");
            this.gbx_Sub_Base.Text = res.GetString("gbx_Sub_Base");
            this.gbx_Sub_UserID.Text = res.GetString("gbx_Sub_UserID");
            this.gbx_Sub_Reg.Text = res.GetString("gbx_Sub_Reg");

            this.lbl_LimitBanDail.Text = res.GetString("lbl_LimitBanDail");
            this.lbl_NoOperTimeOut.Text = res.GetString("lbl_NoOperTimeOut");
            this.lbl_LocalID.Text = res.GetString("lbl_LocalID");
            this.lbl_SigMarkTimeOut.Text = res.GetString("lbl_SigMarkTimeOut");
            this.lbl_PowerLevel.Text = res.GetString("lbl_PowerLevel");
            this.lbl_MonitorGrpType.Text = res.GetString("lbl_MonitorGrpType");
            this.lbl_MessType.Text = res.GetString("lbl_MessType");
            this.lbl_SingleCallLinkTO.Text = res.GetString("lbl_SingleCallLinkTO");
            this.lbl_GroupCallLinkTO.Text = res.GetString("lbl_GroupCallLinkTO");
            this.lbl_PSTNCallLinkTO.Text = res.GetString("lbl_PSTNCallLinkTO");
            this.lbl_CycleRegTime.Text = res.GetString("lbl_CycleRegTime");
            this.lbl_Priority.Text = res.GetString("lbl_Priority");
            this.lbl_DisplayMode.Text = res.GetString("lbl_DisplayMode");
        }

        /// <summary>
        /// Lets digits and backspace (char 8) through and marks every other key as handled, so it
        /// never reaches the box. Pasted text does not pass through KeyPress; the Leave handler
        /// checks the value again.
        /// </summary>
        private void tbx_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;    //截获
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Runs when focus leaves the box. Empty or rejected input is replaced with the text of the
        /// stored ID and focus goes back to the box; accepted input updates Local_ID.
        /// </summary>
        private void tbx_LocalID_Leave(object sender, EventArgs e)
        {
            // 获取当前值
            Byte[] Num_Str = new Byte[100];
            // Renders the stored ID first so every rejection branch can put it back. The
            // conversion status is not checked here.
            DailingRule_PDT_Hex_Str_Dll(xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID, 2, Num_Str);
            if (this.tbx_LocalID.Text == "")
            {
                this.tbx_LocalID.Focus();
                this.tbx_LocalID.Text = Encoding.Default.GetString(Num_Str);
            }
            else
            {
                // 获取当前值
                char[] Num_Char = new char[100];
                // Appends a terminator so the native parser receives a C-style string. This array
                // replaces the one allocated above, so its length is the text length plus one, at
                // most 9 given MaxLength 8.
                Num_Char = (this.tbx_LocalID.Text + "\0").ToCharArray();

                // 输出值
                Byte[] Num_Type = new Byte[1];
                Byte[] Num_IG = new Byte[1];

                // 返回状态
                int isOK = DailingRule_PDT_Str_Hex_Dll(Num_Char, Num_Type, Num_IG);
                // A 0 status rejects the number; the message language follows e_LangType.
                if (isOK == 0)
                {
                    if (xmlTMTBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The local ID is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("本机号码不符合拨号规则，请重新输入!");
                    }

                    this.tbx_LocalID.Focus();
                    this.tbx_LocalID.Text = Encoding.Default.GetString(Num_Str);
                }
                else
                {
                    // After a successful parse, a pIG byte of 3 is rejected with the group-number
                    // message, so only non-group numbers become the local ID.
                    if (Num_IG[0] == 3)
                    {
                        if (xmlTMTBase.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("The local ID can not be group id, please re-enter!");
                        }
                        else
                        {
                            MessageBox.Show("本机号码不能输入组号码，请重新输入!");
                        }

                        this.tbx_LocalID.Focus();
                        this.tbx_LocalID.Text = Encoding.Default.GetString(Num_Str);
                    }
                    else
                    {
                        // What is stored is the numeric value the DLL returned, not the typed
                        // text; the box keeps the text as typed.
                        if (xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID != isOK)
                        {
                            xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID = isOK;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores 1 or 0 only when it differs from the model, so the event raised during loading
        /// leaves the model as read.
        /// </summary>
        private void ckbx_IDAutoAdd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.isIDAutoAdd_T_TM != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlTMTBase.isIDAutoAdd_T_TM = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// Compares in index space: the stored level is mapped to an index, and a new selection is
        /// mapped back through PowerConvertIndex_Reverse before it is stored, so the stored code
        /// need not equal the index.
        /// </summary>
        private void cbx_PowerLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmn_Common.PowerConvertIndex(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel) != ((ComboBox)sender).SelectedIndex)
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel = Convert.ToByte(this.cmn_Common.PowerConvertIndex_Reverse(((ComboBox)sender).SelectedIndex));
            }
        }

        /// <summary>
        /// Stores the combo index directly, so the item order 0 to 2 is the stored encoding.
        /// </summary>
        private void cbx_MonitorGrpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType != ((ComboBox)sender).SelectedIndex)
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// The index, 0 to 3, is stored as the priority level.
        /// </summary>
        private void cbx_Priority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel != ((ComboBox)sender).SelectedIndex)
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// The index, 0 or 1, is stored as the message type in the device base parameters.
        /// </summary>
        private void cbx_MessType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType != ((ComboBox)sender).SelectedIndex)
            {
                this.xmlTMTBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// Uses the same digit-and-backspace filter as the local ID box.
        /// </summary>
        private void tbx_SigMarkTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Empty text puts back the stored value. Otherwise the text is parsed and checked against
        /// 2 to 250; a failed parse leaves 0, which is below the range, so it reverts too. For
        /// example, "300" reverts, and "007" is rewritten as "7" and stored as 7.
        /// </summary>
        private void tbx_SigMarkTimeOut_Leave(object sender, EventArgs e)
        {
            if (this.tbx_SigMarkTimeOut.Text == "")
            {
                this.tbx_SigMarkTimeOut.Focus();
                this.tbx_SigMarkTimeOut.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime);
            }
            else
            {
                int  signMarkNum;
                int.TryParse(this.tbx_SigMarkTimeOut.Text, out signMarkNum);
                if (signMarkNum < 2 || signMarkNum > 250)
                {
                    this.tbx_SigMarkTimeOut.Focus();
                    this.tbx_SigMarkTimeOut.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime);
                }
                else
                {
                    // The box is rewritten with the normalized number before its text is converted
                    // to a byte. The range check guarantees the value fits in a Byte.
                    this.tbx_SigMarkTimeOut.Text = Convert.ToString(signMarkNum);
                    if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        private void tbx_LimitBanDail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same pattern as the beacon timeout, with bounds 15 to 180. MaxLength 3 allows "180",
        /// while "14" reverts to the stored value.
        /// </summary>
        private void tbx_LimitBanDail_Leave(object sender, EventArgs e)
        {
            if (this.tbx_LimitBanDail.Text == "")
            {
                this.tbx_LimitBanDail.Focus();
                this.tbx_LimitBanDail.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial);
            }
            else
            {
                int  limitBanDailNum;
                int.TryParse(this.tbx_LimitBanDail.Text, out limitBanDailNum);
                if (limitBanDailNum < 15 || limitBanDailNum > 180)
                {
                    this.tbx_LimitBanDail.Focus();
                    this.tbx_LimitBanDail.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial);
                }
                else
                {
                    this.tbx_LimitBanDail.Text = Convert.ToString(limitBanDailNum);
                    if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        private void tbx_NoOperTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Bounds are 5 to 60, and MaxLength 2 limits entry to two digits. For example, "4" reverts
        /// and "05" is stored as 5.
        /// </summary>
        private void tbx_NoOperTimeOut_Leave(object sender, EventArgs e)
        {
            if (this.tbx_NoOperTimeOut.Text == "")
            {
                this.tbx_NoOperTimeOut.Focus();
                this.tbx_NoOperTimeOut.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut);
            }
            else
            {
                int  noOperTimeOutNum;
                int.TryParse(this.tbx_NoOperTimeOut.Text, out noOperTimeOutNum);
                if (noOperTimeOutNum < 5 || noOperTimeOutNum > 60)
                {
                    this.tbx_NoOperTimeOut.Focus();
                    this.tbx_NoOperTimeOut.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut);
                }
                else
                {
                    this.tbx_NoOperTimeOut.Text = Convert.ToString(noOperTimeOutNum);

                    if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        private void tbx_SingleCallLinkTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Bounds are 3 to 30. For example, "31" reverts to the stored value and "03" is rewritten
        /// as "3".
        /// </summary>
        private void tbx_SingleCallLinkTO_Leave(object sender, EventArgs e)
        {
            if (this.tbx_SingleCallLinkTO.Text == "")
            {
                this.tbx_SingleCallLinkTO.Focus();
                this.tbx_SingleCallLinkTO.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO);
            }
            else
            {
                int  singCallLinkTONum;
                int.TryParse(this.tbx_SingleCallLinkTO.Text, out singCallLinkTONum);
                if (singCallLinkTONum < 3 || singCallLinkTONum > 30)
                {
                    this.tbx_SingleCallLinkTO.Focus();
                    this.tbx_SingleCallLinkTO.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO);
                }
                else
                {
                    this.tbx_SingleCallLinkTO.Text = Convert.ToString(singCallLinkTONum);

                    if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        private void tbx_GroupCallLinkTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same bounds as single-call, 3 to 30, written to GroupCallLinkTO.
        /// </summary>
        private void tbx_GroupCallLinkTO_Leave(object sender, EventArgs e)
        {
            if (this.tbx_GroupCallLinkTO.Text == "")
            {
                this.tbx_GroupCallLinkTO.Focus();
                this.tbx_GroupCallLinkTO.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO);
            }
            else
            {
                int  groupCallLinkTONum;
                int.TryParse(this.tbx_GroupCallLinkTO.Text, out groupCallLinkTONum);
                if (groupCallLinkTONum < 3 || groupCallLinkTONum > 30)
                {
                    this.tbx_GroupCallLinkTO.Focus();
                    this.tbx_GroupCallLinkTO.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO);
                }
                else
                {
                    this.tbx_GroupCallLinkTO.Text = Convert.ToString(groupCallLinkTONum);

                    if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        private void tbx_PSTNCallLinkTO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Bounds are 20 to 60. For example, "5" and "61" revert, and "20" is stored.
        /// </summary>
        private void tbx_PSTNCallLinkTO_Leave(object sender, EventArgs e)
        {
            if (this.tbx_PSTNCallLinkTO.Text == "")
            {
                this.tbx_PSTNCallLinkTO.Focus();
                this.tbx_PSTNCallLinkTO.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO);
            }
            else
            {
                int  PSTNCallLinkTONum;
                int.TryParse(this.tbx_PSTNCallLinkTO.Text, out PSTNCallLinkTONum);
                if (PSTNCallLinkTONum < 20 || PSTNCallLinkTONum > 60)
                {
                    this.tbx_PSTNCallLinkTO.Focus();
                    this.tbx_PSTNCallLinkTO.Text = Convert.ToString(this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO);
                }
                else
                {
                    this.tbx_PSTNCallLinkTO.Text = Convert.ToString(PSTNCallLinkTONum);

                    if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        /// <summary>
        /// Writes 1 or 0 to the model only when it differs from what is stored.
        /// </summary>
        private void ckbx_isUseLastStation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation != (((CheckBox)sender).Checked ? 1 : 0))
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// Same write-if-different pattern; here both sides of the comparison are bytes.
        /// </summary>
        private void ckbx_GpsSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Pos.isPos != Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0))
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Pos.isPos = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
            }
        }

        private void ckbx_isRegGrpAttach_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach != (((CheckBox)sender).Checked ? 1 : 0))
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
            }
        }

        private void ckbx_isGrpAttach_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach != (((CheckBox)sender).Checked ? 1 : 0))
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// A variant of the numeric key filter that also admits '.', for entering decimals.
        /// </summary>
        private void tbx_Rx_RefFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Stores the flag and switches the hour spinner on only when it is checked. Both happen
        /// only when the value actually changed.
        /// </summary>
        private void ckbx_isCycleReg_CheckedChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg != Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0))
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg = Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
                if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg == 0)
                {
                    numUD_CycleRegTime.Enabled = false;
                }
                else
                {
                    numUD_CycleRegTime.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Empty spinner text resets both the model and the spinner to 6. Otherwise the value,
        /// limited by the spinner to 3 to 24, is cast to a byte and stored when it differs. If
        /// setting Value to 6 changes it, this handler runs again with the text filled in and finds
        /// the model already at 6.
        /// </summary>
        private void numUD_CycleRegTime_ValueChanged(object sender, EventArgs e)
        {
            if (this.numUD_CycleRegTime.Text == "")
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime = 6;
                this.numUD_CycleRegTime.Value = 6;
            }
            else
            {
                if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime != (Byte)this.numUD_CycleRegTime.Value)
                {
                    this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime = (Byte)this.numUD_CycleRegTime.Value;
                }
            }
        }

        /// <summary>
        /// The index, 0 or 1, is stored as the display mode.
        /// </summary>
        private void cbx_DisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode != ((ComboBox)sender).SelectedIndex)
            {
                this.xmlTMTBase.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
    }
}
