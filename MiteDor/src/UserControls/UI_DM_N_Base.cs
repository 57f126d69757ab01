/*
 * Lets a user view and edit the NXDN general settings held in an XmlDal object through the
 * controls laid out in the designer part. InitDMNBase resets stored values that are out of range
 * to defaults, writes them back, and fills the controls. From then on, each control's event
 * handler writes edits straight back into the same object. Checkboxes, combo boxes and the
 * preamble spinner store their value as soon as it changes. Text boxes are checked only when they
 * lose focus: an empty, unparseable or out-of-range entry takes focus back and restores the stored
 * value. Changing the local ID also copies it into the channels of forty channel groups.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    /// <summary>
    /// NXDN 对讲机常规设置 - 用户控件
    /// </summary>
    public partial class UI_DM_N_Base : UserControl
    {
        /// <summary>
        /// Every handler reads and writes settings through this reference. It is replaced by the
        /// XmlDal constructor or by SetDMNBase, and the instance created here is never loaded into
        /// the controls.
        /// </summary>
        XmlDal xmlDMNBase = new XmlDal();
        /// <summary>
        /// Supplies the rule checks for the local ID and for the GPS report frequency. Their
        /// results depend on the dialing rule type, the protocol mode, the frequency range and the
        /// base type stored in xmlDMNBase.
        /// </summary>
        Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();

        /// <summary>
        /// Builds the controls with designer defaults only. It neither loads data nor applies a
        /// language.
        /// </summary>
        public UI_DM_N_Base()
        {
            InitializeComponent();
        }

        public UI_DM_N_Base(XmlDal xmlDal)
        {
            // The controls must exist before InitDMNBase fills them and before the combo items are
            // renamed by index.
            InitializeComponent();
            xmlDMNBase = xmlDal;
            InitDMNBase();
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps in another settings object and refreshes the controls. Unlike the XmlDal
        /// constructor, it does not reapply the UI language.
        /// </summary>
        public void SetDMNBase(XmlDal xmlDal)
        {
            xmlDMNBase = xmlDal;
            InitDMNBase();
        }

        ///<summary>
        /// 修改本机ID，同时修改每个信道的本机ID
        ///</summary>
        private void UpdateLocalID(int Local_ID)
        {
            // Gathers the forty channel-group members into one array so that a single loop can
            // reach them all.
            XmlDal.D_DM_ChnGroup_Struct[] chnGroups = new XmlDal.D_DM_ChnGroup_Struct[] {
                xmlDMNBase.D_DM_ChnGroup_Structs_1, xmlDMNBase.D_DM_ChnGroup_Structs_2, xmlDMNBase.D_DM_ChnGroup_Structs_3, xmlDMNBase.D_DM_ChnGroup_Structs_4,
                xmlDMNBase.D_DM_ChnGroup_Structs_5, xmlDMNBase.D_DM_ChnGroup_Structs_6, xmlDMNBase.D_DM_ChnGroup_Structs_7, xmlDMNBase.D_DM_ChnGroup_Structs_8,
                xmlDMNBase.D_DM_ChnGroup_Structs_9, xmlDMNBase.D_DM_ChnGroup_Structs_10, xmlDMNBase.D_DM_ChnGroup_Structs_11, xmlDMNBase.D_DM_ChnGroup_Structs_12,
                xmlDMNBase.D_DM_ChnGroup_Structs_13, xmlDMNBase.D_DM_ChnGroup_Structs_14, xmlDMNBase.D_DM_ChnGroup_Structs_15, xmlDMNBase.D_DM_ChnGroup_Structs_16,
                xmlDMNBase.D_DM_ChnGroup_Structs_17, xmlDMNBase.D_DM_ChnGroup_Structs_18, xmlDMNBase.D_DM_ChnGroup_Structs_19, xmlDMNBase.D_DM_ChnGroup_Structs_20,
                xmlDMNBase.D_DM_ChnGroup_Structs_21, xmlDMNBase.D_DM_ChnGroup_Structs_22, xmlDMNBase.D_DM_ChnGroup_Structs_23, xmlDMNBase.D_DM_ChnGroup_Structs_24,
                xmlDMNBase.D_DM_ChnGroup_Structs_25, xmlDMNBase.D_DM_ChnGroup_Structs_26, xmlDMNBase.D_DM_ChnGroup_Structs_27, xmlDMNBase.D_DM_ChnGroup_Structs_28,
                xmlDMNBase.D_DM_ChnGroup_Structs_29, xmlDMNBase.D_DM_ChnGroup_Structs_30, xmlDMNBase.D_DM_ChnGroup_Structs_31, xmlDMNBase.D_DM_ChnGroup_Structs_32,
                xmlDMNBase.D_DM_ChnGroup_Structs_33, xmlDMNBase.D_DM_ChnGroup_Structs_34, xmlDMNBase.D_DM_ChnGroup_Structs_35, xmlDMNBase.D_DM_ChnGroup_Structs_36,
                xmlDMNBase.D_DM_ChnGroup_Structs_37, xmlDMNBase.D_DM_ChnGroup_Structs_38, xmlDMNBase.D_DM_ChnGroup_Structs_39, xmlDMNBase.D_DM_ChnGroup_Structs_40 };

            // The local ID is stored once in the setup block and once in each channel. This method
            // keeps the two places equal.
            xmlDMNBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = Local_ID;
            foreach (XmlDal.D_DM_ChnGroup_Struct chnGroup in chnGroups)
            {
                // Only the first ChnNum entries of each group's channel array are updated.
                for (int i = 0; i < chnGroup.ChnNum; i++)
                {
                    chnGroup.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;//数字对讲机每个信道的本机id
                }
            }
        }

        ///<summary>
        /// NXDN 对讲机常规设置初始化函数
        ///</summary>
        public void InitDMNBase()
        {
            //本机ID
            if (!cmn_DailingRule.isLocalNumberValid(xmlDMNBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID, (int)xmlDMNBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMNBase.D_Dev_MEI_Structs.s_Ptl_Mode))
            {
                // A stored ID that fails the dialing-rule check is replaced by 1001 in the data as
                // well as on screen. The repaired value is therefore what remains stored.
                xmlDMNBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 1001;
            }
            tbx_LocalID.Text = Convert.ToString(xmlDMNBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);

            //允许任意id呼叫
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.AnyCall > 1)
            {
                // Each block below uses the same pattern: an out-of-range stored value is
                // overwritten with a default before it is shown. Here any value above 1 becomes 0
                // (not allowed).
                xmlDMNBase.D_DM_NXDN_Base_Structs.AnyCall = 0;
            }
            // Setting Checked to a different value raises CheckedChanged, which writes the same
            // value back. That write is harmless.
            ckbx_IsAnyCall.Checked = (xmlDMNBase.D_DM_NXDN_Base_Structs.AnyCall == 1);
            //显示格式
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.DisplayMode > 3)
            {
                xmlDMNBase.D_DM_NXDN_Base_Structs.DisplayMode = 0;
            }
            // The stored value is used directly as the item index. The clamp above keeps it within
            // the four items, 0 to 3.
            cbx_DisplayMode.SelectedIndex = xmlDMNBase.D_DM_NXDN_Base_Structs.DisplayMode;
            //限制禁止发送时间
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial > 180 || xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial < 30)
            {
                // The allowed range is 30 to 180 seconds, the same range tbx_LimitBanDail_Leave
                // enforces. For example, a stored 20 becomes 60.
                xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial = 60;
            }
            tbx_LimitBanDail.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial);
            //回拨时间
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.RecallTime > 10)
            {
                // Values above 10 become 5. The edit handler also accepts 0, so this range is 0 to
                // 10.
                xmlDMNBase.D_DM_NXDN_Base_Structs.RecallTime = 5;
            }
            tbx_RecallTime.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.RecallTime);
            //唤醒包数
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum > 7)
            {
                // The spinner's Maximum is 7, so a larger stored value would be rejected by the
                // control. It is reset to 1 first.
                xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum = 1;
            }
            // ValueChanged fires only when the value actually differs. ShowPreambleTime is
            // therefore called explicitly next, so the millisecond label is filled even when the
            // value is unchanged.
            numUD_PreambleNum.Value = xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum;
            ShowPreambleTime();

            //GPS上报类型
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.GPSReportType > 1)
            {
                // Only indices 0 and 1 exist in the report-type combo box. Anything larger becomes
                // 0.
                xmlDMNBase.D_DM_NXDN_Base_Structs.GPSReportType = 0;
            }
            cbx_GPSReportType.SelectedIndex = xmlDMNBase.D_DM_NXDN_Base_Structs.GPSReportType;
            //GPS上报间隔
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime > 240 || xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime < 5)
            {
                // The allowed range is 5 to 240 seconds, matching tbx_GpsPopTime_Leave. For
                // example, a stored 300 becomes 120.
                xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime = 120;
            }
            tbx_GpsPopTime.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime);
            //GPS上报频率
            double fDouble = xmlDMNBase.D_DM_NXDN_Base_Structs.GpsReportFreq / 1000000.0;
            // The stored integer is divided by 1000000 to give the MHz figure the label names,
            // with six decimals. For example, 409750000 shows as "409.750000". Unlike the other
            // fields, this value is not range-checked here.
            tbx_GpsReportFreq.Text = fDouble.ToString("#0.000000");

            //GPS上报开关
            ckbx_GpsSwitch.Checked = (xmlDMNBase.D_DM_NXDN_Base_Structs.GpsSwitch == 1);
            ckbx_GpsSendWithVoice.Checked = (xmlDMNBase.D_DM_NXDN_Base_Structs.GpsSendWithVoice == 1);
            ckbx_GpsSendWithTime.Checked = (xmlDMNBase.D_DM_NXDN_Base_Structs.GpsSendWithTime == 1);
            ckbx_isPosRang.Checked = (xmlDMNBase.D_DM_NXDN_Base_Structs.isGPSRang == 1);
            // The switch and timed-report boxes have just been set. Their handlers may not fire if
            // the values are unchanged, so the enabled states are recomputed here from the final
            // checkbox values.
            EnableGpsControls();
        }

        /// <summary>
        /// GPS子选项只在GPS开关打开时可用，上报频点和间隔还需打开定时上报
        /// </summary>
        private void EnableGpsControls()
        {
            // The voice, timed and distance options follow the GPS switch alone.
            ckbx_GpsSendWithVoice.Enabled = ckbx_GpsSwitch.Checked;
            ckbx_GpsSendWithTime.Enabled = ckbx_GpsSwitch.Checked;
            ckbx_isPosRang.Enabled = ckbx_GpsSwitch.Checked;
            // The frequency and interval boxes need both the switch and the timed-report box
            // checked. For example, switch on with timed off leaves both disabled.
            tbx_GpsReportFreq.Enabled = ckbx_GpsSwitch.Checked && ckbx_GpsSendWithTime.Checked;
            tbx_GpsPopTime.Enabled = ckbx_GpsSwitch.Checked && ckbx_GpsSendWithTime.Checked;
        }

        /// <summary>
        /// Shows the time that the preamble count stands for, in milliseconds.
        /// </summary>
        private void ShowPreambleTime()
        {
            if (xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum == 0)
            {
                // A count of 0 shows 20.
                lbl_Sub_Preamble.Text = Convert.ToString(20);
            }
            else
            {
                // Any other count shows 60 ms per preamble. For example, 3 gives 180, and the
                // maximum of 7 gives 420.
                lbl_Sub_Preamble.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum * 60);
            }
        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // The label is docked to fill the main group box behind the other controls, so clicks
            // on empty space land here.
            lbl_BackGround.Focus();
        }

        #region 界面中英文语言切换
        private void InterLanguageSet()
        {
            if (xmlDMNBase.e_LangType == XmlDal.DalLangType.chinese)
            {
                // This changes the UI culture of the whole current thread, not just this control.
                // Only the UI culture changes; number parsing still uses the thread's
                // CurrentCulture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                // Any language type other than English falls back to Chinese.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // The ResourceManager looks up strings under this type's name for the thread's current
            // UI culture. InterLanguageSet must therefore set that culture first.
            ResourceManager resource = new ResourceManager(typeof(UI_DM_N_Base));
            // Combo items are replaced in place by index. This relies on the designer having added
            // four display-mode items and two report-type items.
            cbx_DisplayMode.Items[0] = resource.GetString("cbx_DisplayMode.Items");
            cbx_DisplayMode.Items[1] = resource.GetString("cbx_DisplayMode.Items1");
            cbx_DisplayMode.Items[2] = resource.GetString("cbx_DisplayMode.Items2");
            cbx_DisplayMode.Items[3] = resource.GetString("cbx_DisplayMode.Items3");
            cbx_GPSReportType.Items[0] = resource.GetString("cbx_GPSReportType.Items");
            cbx_GPSReportType.Items[1] = resource.GetString("cbx_GPSReportType.Items1");

            ckbx_IsAnyCall.Text = resource.GetString("ckbx_IsAnyCall");
            ckbx_GpsSwitch.Text = resource.GetString("ckbx_GpsSwitch");
            ckbx_GpsSendWithVoice.Text = resource.GetString("ckbx_GpsSendWithVoice");
            ckbx_GpsSendWithTime.Text = resource.GetString("ckbx_GpsSendWithTime");
            ckbx_isPosRang.Text = resource.GetString("ckbx_isPosRang");

            gbx_DM_N_Base.Text = resource.GetString("gbx_DM_N_Base");
            gbx_Sub_UserID.Text = resource.GetString("gbx_Sub_UserID");
            gbx_Sub_Base.Text = resource.GetString("gbx_Sub_Base");
            gbx_Sub_GPS.Text = resource.GetString("gbx_Sub_GPS");

            lbl_LocalID.Text = resource.GetString("lbl_LocalID");
            lbl_DisplayMode.Text = resource.GetString("lbl_DisplayMode");
            lbl_LimitBanDail.Text = resource.GetString("lbl_LimitBanDail");
            lbl_RecallTime.Text = resource.GetString("lbl_RecallTime");
            lbl_PreambleNum.Text = resource.GetString("lbl_PreambleNum");
            lbl_Sub_Preamble_Ms.Text = resource.GetString("lbl_Sub_Preamble_1");
            lbl_GpsReportFreq.Text = resource.GetString("lbl_GpsReportFreq");
            lbl_GpsPopTime.Text = resource.GetString("lbl_GpsPopTime");
            lbl_GPSReportType.Text = resource.GetString("lbl_GPSReportType");
        }
        #endregion

        //只允许输入数字
        private void tbx_Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters and backspace (char 8) get through; every other key is
            // swallowed. The Leave handlers still parse with TryParse, so they do not depend on
            // this filter alone.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        #region 本机ID
        private void tbx_LocalID_Leave(object sender, EventArgs e)
        {
            // The current stored ID is kept so that a rejected entry can be put back.
            int Pre = xmlDMNBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID;
            if (tbx_LocalID.Text == "")
            {
                // Focus is pulled back into the box before the old text is restored, so the user
                // stays on the field.
                tbx_LocalID.Focus();
                tbx_LocalID.Text = Pre.ToString();
            }
            else
            {
                int Post;
                // MaxLength is 8, so digit-only text fits in an int. Text that fails to parse is
                // mapped to 0 and rejected together with an explicit 0.
                if (!int.TryParse(tbx_LocalID.Text, out Post)) Post = 0;
                if (Post == 0)
                {
                    tbx_LocalID.Focus();
                    tbx_LocalID.Text = Pre.ToString();
                }
                else if (!cmn_DailingRule.isLocalNumberValid(Post, (int)xmlDMNBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMNBase.D_Dev_MEI_Structs.s_Ptl_Mode))
                {
                    tbx_LocalID.Focus();
                    tbx_LocalID.Text = Pre.ToString();
                }
                else if (Pre != Post)
                {
                    // The ID is rewritten, in setup and all channels, only when it has really
                    // changed. Re-entering the same ID does nothing.
                    UpdateLocalID(Post);
                }
            }
        }
        #endregion

        #region 常规参数
        private void ckbx_IsAnyCall_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as 1 when checked and 0 when not, the same encoding InitDMNBase reads.
            xmlDMNBase.D_DM_NXDN_Base_Structs.AnyCall = Convert.ToByte(ckbx_IsAnyCall.Checked ? 1 : 0);
        }

        private void cbx_DisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. That case is skipped so the stored
            // mode is left as it was.
            if (cbx_DisplayMode.SelectedIndex >= 0)
            {
                xmlDMNBase.D_DM_NXDN_Base_Structs.DisplayMode = Convert.ToByte(cbx_DisplayMode.SelectedIndex);
            }
        }

        /// <summary>
        /// 限制禁止发送时间 30–180，空或超出范围时恢复原值
        /// </summary>
        private void tbx_LimitBanDail_Leave(object sender, EventArgs e)
        {
            if (tbx_LimitBanDail.Text == "")
            {
                tbx_LimitBanDail.Focus();
                tbx_LimitBanDail.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial);
            }
            else
            {
                int temp;
                // A parse failure becomes -1, which lies outside the range and falls into the
                // restore branch.
                if (!int.TryParse(tbx_LimitBanDail.Text, out temp)) temp = -1;
                if (temp < 30 || temp > 180)
                {
                    tbx_LimitBanDail.Focus();
                    tbx_LimitBanDail.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial);
                }
                else
                {
                    // Writing the parsed number back normalises the text. For example, "060"
                    // becomes "60". Values from 30 to 180 always fit in a byte.
                    tbx_LimitBanDail.Text = Convert.ToString(temp);
                    xmlDMNBase.D_DM_NXDN_Base_Structs.LimitBanDial = Convert.ToByte(temp);
                }
            }
        }

        /// <summary>
        /// 回拨时间 0–10，空或超出范围时恢复原值
        /// </summary>
        private void tbx_RecallTime_Leave(object sender, EventArgs e)
        {
            if (tbx_RecallTime.Text == "")
            {
                tbx_RecallTime.Focus();
                tbx_RecallTime.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.RecallTime);
            }
            else
            {
                int temp;
                // As above, -1 marks unparseable text. 0 is accepted here, so only values from 0
                // to 10 are stored.
                if (!int.TryParse(tbx_RecallTime.Text, out temp)) temp = -1;
                if (temp < 0 || temp > 10)
                {
                    tbx_RecallTime.Focus();
                    tbx_RecallTime.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.RecallTime);
                }
                else
                {
                    tbx_RecallTime.Text = Convert.ToString(temp);
                    xmlDMNBase.D_DM_NXDN_Base_Structs.RecallTime = Convert.ToByte(temp);
                }
            }
        }

        /// <summary>
        /// 唤醒包数，清空时恢复为1
        /// </summary>
        private void numUD_PreambleNum_Leave(object sender, EventArgs e)
        {
            // Text is empty when the user clears the spinner's edit box. The value is set back to
            // 1 and the text refreshed to match.
            if (numUD_PreambleNum.Text == "")
            {
                numUD_PreambleNum.Value = 1;
                numUD_PreambleNum.Text = numUD_PreambleNum.Value.ToString();
            }
            // The spinner's range of 0 to 7 keeps this cast within a byte.
            xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum = (byte)numUD_PreambleNum.Value;
            ShowPreambleTime();
        }

        private void numUD_PreambleNum_ValueChanged(object sender, EventArgs e)
        {
            // Spinner changes are stored and the millisecond label refreshed at once, without
            // waiting for Leave.
            xmlDMNBase.D_DM_NXDN_Base_Structs.PreamleNum = (byte)numUD_PreambleNum.Value;
            ShowPreambleTime();
        }
        #endregion

        #region GPS
        private void ckbx_GpsSwitch_CheckedChanged(object sender, EventArgs e)
        {
            xmlDMNBase.D_DM_NXDN_Base_Structs.GpsSwitch = Convert.ToByte(ckbx_GpsSwitch.Checked ? 1 : 0);
            // The switch gates all GPS sub-options, so their enabled states are refreshed.
            EnableGpsControls();
        }

        private void ckbx_GpsSendWithVoice_CheckedChanged(object sender, EventArgs e)
        {
            xmlDMNBase.D_DM_NXDN_Base_Structs.GpsSendWithVoice = Convert.ToByte(ckbx_GpsSendWithVoice.Checked ? 1 : 0);
        }

        private void ckbx_GpsSendWithTime_CheckedChanged(object sender, EventArgs e)
        {
            xmlDMNBase.D_DM_NXDN_Base_Structs.GpsSendWithTime = Convert.ToByte(ckbx_GpsSendWithTime.Checked ? 1 : 0);
            // The timed-report box gates the frequency and interval boxes, so it refreshes the
            // enabled states too.
            EnableGpsControls();
        }

        private void ckbx_isPosRang_CheckedChanged(object sender, EventArgs e)
        {
            xmlDMNBase.D_DM_NXDN_Base_Structs.isGPSRang = Convert.ToByte(ckbx_isPosRang.Checked ? 1 : 0);
        }

        //GPS上报频点允许输入小数点，显示单位MHz
        private void tbx_GpsReportFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A decimal point is allowed here as well as digits and backspace. Text such as
            // "4.0.5" can still be typed, and the Leave handler's TryParse rejects it.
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
        /// GPS上报频点须在本机频段内且为6.25KHz间隔，否则提示并恢复原值
        /// </summary>
        private void tbx_GpsReportFreq_Leave(object sender, EventArgs e)
        {
            // The previously stored frequency, in MHz, is what every rejection branch puts back.
            double fdouble = xmlDMNBase.D_DM_NXDN_Base_Structs.GpsReportFreq / 1000000.0;
            double fInput;
            // The text is parsed with the thread's current culture, not with the UI culture set by
            // InterLanguageSet.
            if (!double.TryParse(tbx_GpsReportFreq.Text, out fInput))
            {
                tbx_GpsReportFreq.Focus();
                tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
            }
            else
            {
                // Converts MHz to the stored integer unit, rounding away floating-point error. For
                // example, 409.75 becomes 409750000.
                int temp = (int)Math.Round(fInput * 1000000);
                // isFreqValid returns 0 for a frequency inside the device's range. Any other
                // result counts as out of range.
                if (cmn_DailingRule.isFreqValid(temp, xmlDMNBase.D_Dev_MEI_Structs.s_Freq_Range, xmlDMNBase.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlDMNBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    tbx_GpsReportFreq.Focus();
                    tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                }
                else if (!cmn_DailingRule.isFreqIntervalValid(temp, "6.25"))
                {
                    if (xmlDMNBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_GpsReportFreq.Focus();
                    tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                }
                else
                {
                    // Only a frequency that passes both checks is stored. It is then shown
                    // normalised to six decimals, so "409.75" becomes "409.750000".
                    xmlDMNBase.D_DM_NXDN_Base_Structs.GpsReportFreq = temp;
                    fdouble = temp / 1000000.0;
                    tbx_GpsReportFreq.Text = fdouble.ToString("#0.000000");
                }
            }
        }

        /// <summary>
        /// GPS上报间隔 5–240，空或超出范围时恢复原值
        /// </summary>
        private void tbx_GpsPopTime_Leave(object sender, EventArgs e)
        {
            if (tbx_GpsPopTime.Text == "")
            {
                tbx_GpsPopTime.Focus();
                tbx_GpsPopTime.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime);
            }
            else
            {
                int temp;
                // -1 marks unparseable text, so it fails the range check.
                if (!int.TryParse(tbx_GpsPopTime.Text, out temp)) temp = -1;
                // 5 to 240 seconds. Values in this range fit in a byte for the Convert.ToByte
                // below.
                if (temp < 5 || temp > 240)
                {
                    tbx_GpsPopTime.Focus();
                    tbx_GpsPopTime.Text = Convert.ToString(xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime);
                }
                else
                {
                    tbx_GpsPopTime.Text = Convert.ToString(temp);
                    xmlDMNBase.D_DM_NXDN_Base_Structs.GpsPopTime = Convert.ToByte(temp);
                }
            }
        }

        private void cbx_GPSReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. That case is skipped so the stored
            // report type is left unchanged.
            if (cbx_GPSReportType.SelectedIndex >= 0)
            {
                xmlDMNBase.D_DM_NXDN_Base_Structs.GPSReportType = Convert.ToByte(cbx_GPSReportType.SelectedIndex);
            }
        }
        #endregion
    }
}
