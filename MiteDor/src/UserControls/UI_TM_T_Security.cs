/*
 * Edits the trunked-mode security settings held in one XmlDal object: the emergency alarm number,
 * its call type and state code, the man-down options, and the encryption mode, type and key. The
 * constructor or SetTMTSecurity stores the settings object and refills the language-dependent
 * lists. InitTMTSecurity then clamps stored values into the ranges the controls accept and selects
 * them. Each change handler writes its control's value back into the same object. Handlers compare
 * against the stored value first, so selections made while loading rewrite nothing. The alarm
 * number is converted between its stored Int32 form and its text form by two native functions.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_Security : UserControl
    {
        /// <summary>
        /// Parses a null-terminated number string into an Int32 and writes single-byte results into
        /// pType and pIG. This class reads only pIG and treats a return of 0 as a rejected number.
        /// Under the default DllImport character set the char[] is marshalled as ANSI text.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);
        
        /// <summary>
        /// Formats a stored Int32 number, together with a call-type byte, as text into the caller's
        /// byte buffer. Callers here pass a 100-byte buffer and decode it with Encoding.Default.
        /// InitTMTSecurity treats a return of 0 as a failure to format.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(Int32 ulNum, byte ucI_G, byte[] pNumOut);
        

        /// <summary>
        /// Holds every value this control shows. The constructor and SetTMTSecurity replace it, and
        /// each change handler writes directly into its D_TM_PDT_Base_Structs and
        /// D_TM_BaseGroupBuf_Structs members.
        /// </summary>
        MidaVel.XmlDal xmlTMTSecurity = new MidaVel.XmlDal();                         // 全局配置参数XML
        MiteDor.Common.Cmn_DailingRule cmn_DailingRule = new MiteDor.Common.Cmn_DailingRule();
        /// <summary>
        /// Used only for the DebugOutput trace in InitTMTSecurity.
        /// </summary>
        MiteDor.Common.Cmn_Common cmn_Common = new MiteDor.Common.Cmn_Common();

        /// <summary>
        /// Builds the controls only. No settings are read, and the lists keep their designer items
        /// until SetTMTSecurity is called.
        /// </summary>
        public UI_TM_T_Security()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the settings, refills the two language-dependent lists, loads the values, then
        /// localizes the captions. The lists must be filled before InitTMTSecurity runs, because it
        /// sets SelectedIndex on them and an index past the item count throws.
        /// </summary>
        public UI_TM_T_Security(MidaVel.XmlDal xmlDal)
        {
            InitializeComponent();
            xmlTMTSecurity = xmlDal;

            // Clearing first stops the designer's Chinese items from being doubled by the ones
            // added below.
            cbx_Encrypt.Items.Clear();
            cbx_AlarmNumCallType.Items.Clear();
            if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                cbx_Encrypt.Items.Add("None");
                cbx_Encrypt.Items.Add("Inside Encrypt");
                cbx_Encrypt.Items.Add("Hardware Encrypt");

                cbx_AlarmNumCallType.Items.Add("Single");
                cbx_AlarmNumCallType.Items.Add("Group");
            }
            else
            {
                cbx_Encrypt.Items.Add("无");
                cbx_Encrypt.Items.Add("内部加密");
                cbx_Encrypt.Items.Add("硬件加密");

                cbx_AlarmNumCallType.Items.Add("个呼");
                cbx_AlarmNumCallType.Items.Add("组呼");
            }

            InitTMTSecurity();

            // Captions are localized only here. SetTMTSecurity refills the list items for the
            // current language but leaves the captions as they were.
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps in another settings object and reloads every control from it, in the same order as
        /// the constructor: clear and refill the lists, then InitTMTSecurity.
        /// </summary>
        public void SetTMTSecurity(MidaVel.XmlDal xmlDal)
        {
            xmlTMTSecurity = xmlDal;

            cbx_Encrypt.Items.Clear();
            cbx_AlarmNumCallType.Items.Clear();
            if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                cbx_Encrypt.Items.Add("None");
                cbx_Encrypt.Items.Add("Inside Encrypt");
                cbx_Encrypt.Items.Add("Hardware Encrypt");

                cbx_AlarmNumCallType.Items.Add("Single");
                cbx_AlarmNumCallType.Items.Add("Group");
            }
            else
            {
                cbx_Encrypt.Items.Add("无");
                cbx_Encrypt.Items.Add("内部加密");
                cbx_Encrypt.Items.Add("硬件加密");

                cbx_AlarmNumCallType.Items.Add("个呼");
                cbx_AlarmNumCallType.Items.Add("组呼");
            }

            InitTMTSecurity();
        }

        // 初始化集群模式安全参数结构体
        public void InitTMTSecurity()
        {
            // Receives the text form of the stored alarm number. Every call to the formatting
            // function in this class uses a 100-byte buffer.
            byte[] pOut = new byte[100];

            // Each setting is clamped to what its control accepts before the control is set.
            // Setting SelectedIndex or Value raises that control's change handler, and the handler
            // does nothing when the stored value already matches. Because of this, loading never
            // rewrites a valid setting. Any call type other than group is normalized to private.
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType == (byte)MidaVel.XmlDataStruct.T_TMTCallType.tmtGroup)
            {
                cbx_AlarmNumCallType.SelectedIndex = 1;
            }
            else
            {
                // Private is written back before index 0 is selected, so the stored type and the
                // index agree. The handler raised by the selection then sees a match and leaves
                // the number alone.
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType = (byte)MidaVel.XmlDataStruct.T_TMTCallType.tmtPrivate;
                cbx_AlarmNumCallType.SelectedIndex = 0;
            }
            cmn_Common.DebugOutput(string.Format("紧急报警号码:AlarmNumCallType = {0}, AlarmNumber = {1}",
                                      xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType,
                                      xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber));
            // A return of 0 means the stored number could not be formatted. In that case the
            // stored number and the text box are both set to fixed defaults.
            byte rst = DailingRule_PDT_Hex_Str_Dll(xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber, xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType, pOut);
            if (rst == 0)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber = 10462793;
                tbx_AlarmNumber.Text = "61534200";
            }
            else
            {
                tbx_AlarmNumber.Text = Encoding.Default.GetString(pOut);
            }

            // State codes outside 1..127, the range the Leave handler accepts, fall back to 126.
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode > 127 || xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode < 1)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode = 126;
            }
            tbx_AlarmStateCode.Text = System.Convert.ToString(xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode);

            // Only 0 and 1 are kept; any other value is treated as off.
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.isManDown > 1 || xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.isManDown < 0)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.isManDown = 0;
            }
            ckbx_ManDown.Checked = (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.isManDown == 1 ? true : false);

            // The offset and check time are stored as list indices 0..5, not as seconds. For
            // example, index 3 selects 40S in the offset list and 20S in the check-time list.
            // Indices outside 0..5 would make SelectedIndex throw, so they fall back to 0, which
            // is 10S and 5S.
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset > 5 || xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset < 0)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset = 0;
            }
            cbx_ManDownAlarmOffset.SelectedIndex = xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset;

            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime > 5 || xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime < 0)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime = 0;
            }
            cbx_ManDownCheckTime.SelectedIndex = xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime;

            // The range matches the NumericUpDown's 0..200 bounds, and setting Value outside them
            // throws ArgumentOutOfRangeException. Such values therefore become 5, the designer's
            // starting value.
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime > 200 || xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime < 0)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime = 5;
            }
            numUD_ManDownAlarmTime.Value = xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime;


            // EncryptType is also the index into cbx_Encrypt. A value of 0 disables both
            // sub-lists, 2 allows a type but not a key, and any other value enables both. The key
            // list can still be disabled further down when no keys exist.
            if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 0)
            {
                cbx_EncryptType.Enabled = false;
                cbx_EncryptKey.Enabled = false;
            }
            else if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 2)        // 只支持硬加密
            {
                cbx_EncryptType.Enabled = true;
                cbx_EncryptKey.Enabled = false;
            }
            else
            {
                cbx_EncryptType.Enabled = true;
                cbx_EncryptKey.Enabled = true;
            }
            // The stored EncryptType already equals this index, so the handler changes nothing and
            // does not rebuild the type list. The rebuild is done just below instead.
            cbx_Encrypt.SelectedIndex = xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType;

            // The type list depends on the mode: two entries for internal encryption, four for
            // hardware, one for anything else. isEncrypt is the index into this list. Selecting an
            // entry raises cbx_EncryptType_SelectedIndexChanged, which copies the index into
            // isEncrypt, so the explicit assignments below match what the handler already stored.
            cbx_EncryptType.Items.Clear();
            if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 1)//内加密
            {
                if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    cbx_EncryptType.Items.Add("Close");
                    cbx_EncryptType.Items.Add("Only Voice");
                }
                else
                {
                    cbx_EncryptType.Items.Add("关闭");
                    cbx_EncryptType.Items.Add("仅语音");
                }
                // In internal mode, an isEncrypt above 1 is clamped to 1. For example, a value of
                // 3 left from hardware mode becomes Only Voice.
                if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt > 1)
                {
                    cbx_EncryptType.SelectedIndex = 1;
                    xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 1;
                }
                else
                {
                    cbx_EncryptType.SelectedIndex = xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt;
                }
            }
            else if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 2)//硬件加密
            {
                if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    cbx_EncryptType.Items.Add("Close");
                    cbx_EncryptType.Items.Add("Only Voice");
                    cbx_EncryptType.Items.Add("Only Data");
                    cbx_EncryptType.Items.Add("Voice+Data");
                }
                else
                {
                    cbx_EncryptType.Items.Add("关闭");
                    cbx_EncryptType.Items.Add("仅语音");
                    cbx_EncryptType.Items.Add("仅数据");
                    cbx_EncryptType.Items.Add("语音+数据");
                }
                // Hardware mode accepts 0..3; any higher value falls back to Close.
                if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt > 3)
                {
                    cbx_EncryptType.SelectedIndex = 0;
                    xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 0;
                }
                else
                {
                    cbx_EncryptType.SelectedIndex = xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt;
                }
            }
            else
            {
                if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    cbx_EncryptType.Items.Add("Close");
                }
                else
                {
                    cbx_EncryptType.Items.Add("关闭");
                }
                // Only Close is listed, so selecting index 0 makes the handler set isEncrypt to 0.
                // For example, a stored 2 is reset when EncryptType is 0.
                cbx_EncryptType.SelectedIndex = 0;
            }

            // Key names come from the device encryption group, one entry per ListNum. EncryptList
            // is the selected index into that list.
            cbx_EncryptKey.Items.Clear();
            // With no keys, a placeholder entry is shown, isEncrypt and EncryptList are both
            // forced to 0, and the key list is disabled. This overrides the enabling done above
            // for internal mode.
            if (xmlTMTSecurity.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum == 0)
            {
                if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    cbx_EncryptKey.Items.Add("None");
                }
                else
                {
                    cbx_EncryptKey.Items.Add("无");
                }
                cbx_EncryptKey.SelectedIndex = 0;
                xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 0;
                xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = 0;
                cbx_EncryptKey.Enabled = false;
                cbx_EncryptKey.Enabled = false;
            }
            else
            {
                for (int iIndex = 0; iIndex < xmlTMTSecurity.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; iIndex++)
                {
                    cbx_EncryptKey.Items.Add(xmlTMTSecurity.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[iIndex].Name);
                }
                // An index at or past the key count, such as 4 with three keys, resets to the
                // first key so that SelectedIndex stays valid.
                if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList >= xmlTMTSecurity.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum)
                {
                    xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = 0;
                }
                cbx_EncryptKey.SelectedIndex = xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList;
            }

        }

        //自动获取焦点
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_Alarm_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Alarm_BackGround.Focus();
        }

        private void lbl_ManDown_BackGround_Click(object sender, EventArgs e)
        {
            lbl_ManDown_BackGround.Focus();
        }

        /// <summary>
        /// Sets the UI culture of the whole current thread, not just this control, so later
        /// resource lookups on that thread use it too. Any language other than English is treated
        /// as Chinese.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS"); // ("en")、 ("zh')
            }
            else if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en"); // ("en")、 ("zh')
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS"); // ("en")、 ("zh')
            }

            UpDataFormUILanguage();
        }

        /// <summary>
        /// Reads each caption from the resources tied to this type, in the current UI culture. A
        /// key missing from the resources makes GetString return null.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager rs = new ResourceManager(typeof(UI_TM_T_Security));

            this.gbx_TM_T_Security.Text = rs.GetString("gbx_TM_T_Security");
            this.gbx_Alarm.Text = rs.GetString("gbx_Alarm");
            this.gbx_ManDown.Text = rs.GetString("gbx_ManDown");
            this.gbx_Encrypt.Text = rs.GetString("gbx_Encrypt");

            this.ckbx_ManDown.Text = rs.GetString("ckbx_ManDown");
            this.lbl_AlarmNumber.Text = rs.GetString("lbl_AlarmNumber");
            this.lbl_AlarmStateCode.Text = rs.GetString("lbl_AlarmStateCode");
            this.lbl_ManDownAlarmOffset.Text = rs.GetString("lbl_ManDownAlarmOffset");
            this.lbl_ManDownCheckTime.Text = rs.GetString("lbl_ManDownCheckTime");
            this.lbl_ManDownAlarmTime.Text = rs.GetString("lbl_ManDownAlarmTime");
            this.lbl_SendCntTips.Text = rs.GetString("lbl_SendCntTips");
            this.lbl_Encrypt.Text = rs.GetString("lbl_Encrypt");
            this.lbl_EncryptType.Text = rs.GetString("lbl_EncryptType");
            this.lbl_EncryptKey.Text = rs.GetString("lbl_EncryptKey");
        }

        /// <summary>
        /// Maps the stored call type to an index (private is 0, anything else 1) and acts only when
        /// the selection differs, so selections made by InitTMTSecurity do nothing. On a real
        /// change it stores the new type and parses the current number text. If the IG byte
        /// reported by the parser differs from the new type, the number is replaced with a fixed
        /// default for that type. If it matches, AlarmNumber keeps its stored value.
        /// </summary>
        private void cbx_AlarmNumCallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intIndex = 0;
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType == (byte)MidaVel.XmlDataStruct.T_TMTCallType.tmtPrivate)
            {
                intIndex = 0;
            }
            else
            {
                intIndex = 1;
            }
            if (intIndex == ((ComboBox)sender).SelectedIndex)
            {
                //不作处理
            }
            else
            {
                intIndex = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                if (intIndex == 0)
                {
                    xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType = (byte)MidaVel.XmlDataStruct.T_TMTCallType.tmtPrivate;
                }
                else
                {
                    xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType = (byte)MidaVel.XmlDataStruct.T_TMTCallType.tmtGroup;
                }

                char[] inNumbe = new char[100];
                byte[] type = new byte[1];
                byte[] IG = new byte[1];
                // The appended terminator marks where the string ends for the native parser.
                inNumbe = (tbx_AlarmNumber.Text + "\0").ToCharArray();
                Int32 ulNum = DailingRule_PDT_Str_Hex_Dll(inNumbe, type, IG);

                if (IG[0] != xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType)
                {
                    if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType == (byte)MidaVel.XmlDataStruct.T_TMTCallType.tmtPrivate)
                    {
                        xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber = 10462794;
                        tbx_AlarmNumber.Text = "61534201";
                    }
                    else
                    {
                        xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber = 10454393;
                        tbx_AlarmNumber.Text = "61534900";
                    }
                }
            }

        }

        /// <summary>
        /// Lets through only digits and backspace (char 8); every other key press is marked handled
        /// and dropped. char.IsNumber also accepts non-ASCII numerals.
        /// </summary>
        private void tbx_AlarmNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Formats the stored number first, so the text can be restored if the entry is empty or
        /// rejected. Empty text is reverted and focus returned to the box. Otherwise the text is
        /// parsed: a nonzero result becomes the new AlarmNumber, while 0 shows a message and
        /// restores the previous text.
        /// </summary>
        private void tbx_AlarmNumber_Leave(object sender, EventArgs e)
        {
            byte[] pOut = new byte[100];
            DailingRule_PDT_Hex_Str_Dll(xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber, xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType, pOut);

            if (tbx_AlarmNumber.Text == "")
            {
                tbx_AlarmNumber.Focus();
                tbx_AlarmNumber.Text = Encoding.Default.GetString(pOut);
            }
            else
            {
                char[] inNumbe = new char[100];
                byte[] type = new byte[1];
                byte[] IG = new byte[1];
                inNumbe = (tbx_AlarmNumber.Text + "\0").ToCharArray();
                Int32 ulNum = DailingRule_PDT_Str_Hex_Dll(inNumbe, type, IG);
                if (ulNum == 0)
                {
                    //提示重新输入
                    if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The Alarm ID is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("告警号码不符合拨号规则，请重新输入!");
                    }
                    tbx_AlarmNumber.Focus();
                    tbx_AlarmNumber.Text = Encoding.Default.GetString(pOut);
                }
                else
                {
                    if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber != ulNum)
                    {
                        xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber = ulNum;
                    }
                }
            }

        }

        /// <summary>
        /// Same filter as the alarm number box: only digits and backspace get through.
        /// </summary>
        private void tbx_AlarmStateCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Restores the stored code when the input is empty or outside 1..127, and non-numeric text
        /// parses as 0 and takes the same path. A valid entry is rewritten in canonical form before
        /// it is stored: "007" becomes "7" and is stored as 7, while "200" is rejected and the old
        /// code is shown again. The designer's three-character limit keeps parsed values at most
        /// 999.
        /// </summary>
        private void tbx_AlarmStateCode_Leave(object sender, EventArgs e)
        {
            int intTemp = 0;
            if (tbx_AlarmStateCode.Text == "")
            {
                tbx_AlarmStateCode.Focus();
                tbx_AlarmStateCode.Text = System.Convert.ToString(xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode);
            }
            else
            {
                if (!int.TryParse(tbx_AlarmStateCode.Text, out intTemp))
                {
                    intTemp = 0;
                }
                if (intTemp >= 1 && intTemp <= 127)
                {
                    tbx_AlarmStateCode.Text = System.Convert.ToString(intTemp);
                    // Reading the text back from sender parses the normalized string. Values in
                    // 1..127 always fit in a byte.
                    if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode != System.Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode = System.Convert.ToByte(((TextBox)sender).Text);
                    }
                }
                else
                {
                    tbx_AlarmStateCode.Focus();
                    tbx_AlarmStateCode.Text = System.Convert.ToString(xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode);
                }

            }

        }

        /// <summary>
        /// Stores 1 when checked and 0 otherwise, writing only when the value actually changes.
        /// </summary>
        private void ckbx_ManDown_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.isManDown != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.isManDown = System.Convert.ToByte(((CheckBox)sender).Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// Stores the list index, not the number of seconds. For example, choosing 30S stores 2.
        /// </summary>
        private void cbx_ManDownAlarmOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset = System.Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// Uses the same index encoding as the offset list. For example, choosing 15S stores 2.
        /// </summary>
        private void cbx_ManDownCheckTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime = System.Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// Empty text is treated as 5. The control's 0..200 range keeps the byte cast in range, so
        /// a value such as 200 is stored unchanged.
        /// </summary>
        private void numUD_ManDownAlarmTime_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_ManDownAlarmTime.Text == "")//为空时赋值为5
            {
                xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime = 5;
                numUD_ManDownAlarmTime.Value = 5;
            }
            else
            {
                if (xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime != (byte)numUD_ManDownAlarmTime.Value)
                {
                    xmlTMTSecurity.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime = (byte)numUD_ManDownAlarmTime.Value;
                }
            }


        }

        /// <summary>
        /// Acts only when the mode really changes, so the selection made by InitTMTSecurity leaves
        /// the lists alone. It applies the same enable rules as InitTMTSecurity and rebuilds the
        /// type list for the new mode; the key list is not rebuilt. In internal mode an isEncrypt
        /// above 1 resets to Close: switching from hardware mode with Voice+Data (3) selected gives
        /// index 0.
        /// </summary>
        private void cbx_Encrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType = System.Convert.ToByte(((ComboBox)sender).SelectedIndex);

                if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 0)
                {
                    cbx_EncryptType.Enabled = false;
                    cbx_EncryptKey.Enabled = false;
                }
                else if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 2)        // 只支持硬加密
                {
                    cbx_EncryptType.Enabled = true;
                    cbx_EncryptKey.Enabled = false;
                }
                else
                {
                    cbx_EncryptType.Enabled = true;
                    cbx_EncryptKey.Enabled = true;
                }

                cbx_EncryptType.Items.Clear();
                if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 1)
                {
                    if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        cbx_EncryptType.Items.Add("Close");
                        cbx_EncryptType.Items.Add("Only Voice");
                    }
                    else
                    {
                        cbx_EncryptType.Items.Add("关闭");
                        cbx_EncryptType.Items.Add("仅语音");
                    }
                    if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt > 1)
                    {
                        cbx_EncryptType.SelectedIndex = 0;
                        xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 0;
                    }
                    else
                    {
                        cbx_EncryptType.SelectedIndex = xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt;
                    }
                }
                else if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType == 2)
                {
                    if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        cbx_EncryptType.Items.Add("Close");
                        cbx_EncryptType.Items.Add("Only Voice");
                        cbx_EncryptType.Items.Add("Only Data");
                        cbx_EncryptType.Items.Add("Voice+Data");
                    }
                    else
                    {
                        cbx_EncryptType.Items.Add("关闭");
                        cbx_EncryptType.Items.Add("仅语音");
                        cbx_EncryptType.Items.Add("仅数据");
                        cbx_EncryptType.Items.Add("语音+数据");
                    }
                    if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt > 3)
                    {
                        cbx_EncryptType.SelectedIndex = 0;
                        xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 0;
                    }
                    else
                    {
                        cbx_EncryptType.SelectedIndex = xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt;
                    }
                }
                else
                {
                    if (xmlTMTSecurity.e_LangType == MidaVel.XmlDal.DalLangType.english)
                    {
                        cbx_EncryptType.Items.Add("Close");
                    }
                    else
                    {
                        cbx_EncryptType.Items.Add("关闭");
                    }
                    cbx_EncryptType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Keeps isEncrypt equal to the type list index. It also runs during the list rebuilds in
        /// InitTMTSecurity and cbx_Encrypt_SelectedIndexChanged, which is how their selections
        /// reach the setting.
        /// </summary>
        private void cbx_EncryptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = System.Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// Keeps EncryptList equal to the selected key's position in the encryption group list.
        /// </summary>
        private void cbx_EncryptKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMTSecurity.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = System.Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }


    }
}
