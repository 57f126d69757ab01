/*
 * Edits the base digital-mode settings held in an XmlDal object through a WinForms user control:
 * local ID, display mode, ban-dial limit, group hold time, sleep time and preamble count. Values
 * flow in through the XmlDal constructor or SetDMDBase, which hand the object to InitDMDBase; that
 * method chooses an RD or RN branch from the device type, resets out-of-range stored values to
 * defaults, copies them into the controls and shows or hides the controls that belong to each
 * branch. Values flow back through event handlers: KeyPress handlers keep non-digit keys out, and
 * Leave or change handlers parse, range-check and write accepted values into the same XmlDal
 * instance. The instance in xmlDMDBase is the only settings state, so InitDMDBase must run after
 * it is assigned and before edits are meaningful.
 */
using System;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_DM_D_Base : UserControl
    {
        /// <summary>
        /// Settings being edited. It starts as a fresh XmlDal so the parameterless constructor has
        /// something to point at, and is replaced by the caller's object in the other constructor
        /// and in SetDMDBase.
        /// </summary>
        XmlDal xmlDMDBase = new XmlDal();
        /// <summary>
        /// Supplies isLocalNumberValid, which checks a local ID against the dialing rule type and
        /// protocol mode both when loading and when the user leaves the ID box.
        /// </summary>
        MiteDor.Common.Cmn_DailingRule cmn_DailingRule = new MiteDor.Common.Cmn_DailingRule();
        /// <summary>
        /// Supplies JudgeDevType, whose result chooses between the RD and RN setup paths in
        /// InitDMDBase.
        /// </summary>
        MiteDor.Common.Cmn_Common cmn_Common = new MiteDor.Common.Cmn_Common();

        #region 初始化参数
        /// <summary>
        /// Builds the controls only; no settings are loaded and no UI language is applied, so the
        /// boxes stay at their designer defaults until SetDMDBase is called.
        /// </summary>
        public UI_DM_D_Base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: controls must exist before InitDMDBase writes to them, and
        /// InterLanguageSet runs last, setting the thread UI culture and reloading captions from
        /// resources.
        /// </summary>
        public UI_DM_D_Base(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMDBase = xmlDal;
            InitDMDBase();
            InterLanguageSet();
        }
        /// <summary>
        /// Rebinds the control to another XmlDal and reloads the fields; unlike the constructor it
        /// does not call InterLanguageSet, so captions keep their current language.
        /// </summary>
        public void SetDMDBase(XmlDal xmlDal)
        {
            xmlDMDBase = xmlDal;
            InitDMDBase();
        }
        /// <summary>
        /// Sets the ID in the setup block and copies it into Dig_Local_ID of every channel in
        /// groups 1 through 40, so a changed local ID reaches every listed channel and not just the
        /// setup block.
        /// </summary>
        private void UpdateLocalID(int Local_ID)
        {
            xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = Local_ID;

            // Each loop runs up to that group's ChnNum and indexes D_DM_Chn_Structs directly, so
            // the array needs at least ChnNum entries; a group with ChnNum 0 gets no writes.
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_1.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_2.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_3.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_4.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_5.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_6.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_7.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_8.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_9.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_10.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_11.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_12.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_13.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_14.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_15.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_16.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_17.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_18.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_19.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_20.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_21.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_22.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_23.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_24.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_25.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_26.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_27.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_28.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_29.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_30.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_31.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_32.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_33.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_34.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_35.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_36.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_37.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_38.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_39.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }
            for (int i = 0; i < xmlDMDBase.D_DM_ChnGroup_Structs_40.ChnNum; i++)
            {
                xmlDMDBase.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs[i].Dig_Local_ID = Local_ID;
            }

        }


        /// <summary>
        /// JudgeDevType is called with the same arguments in both tests. If it returns neither RD
        /// nor RN, nothing is loaded and the controls keep their earlier text and visibility.
        /// </summary>
        public void InitDMDBase()
        {
            if(cmn_Common.JudgeDevType(xmlDMDBase.D_Dev_MEI_Structs.BaseType,xmlDMDBase.D_Dev_MEI_Structs.s_Detail)
                ==MiteDor.Common.Cmn_Common.CmnDevType.RD)
            {
                InitDMDBase_RD();
            }
            else if (cmn_Common.JudgeDevType(xmlDMDBase.D_Dev_MEI_Structs.BaseType, xmlDMDBase.D_Dev_MEI_Structs.s_Detail)
                ==MiteDor.Common.Cmn_Common.CmnDevType.RN)
            {
                InitDMDBase_RN();
            }

        }
        private void InitDMDBase_RD()
        {
            #region 本机ID
            // An ID that fails the dialing rule is replaced by 1001 in the stored data itself, so
            // simply loading the page can change the settings.
            if (!cmn_DailingRule.isLocalNumberValid(
                            xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID,
                            xmlDMDBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType,
                            xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode))
            {
                xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 1001;
            }

            tbx_LocalID.Text = Convert.ToString(xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
            #endregion
            #region 通讯回显
            // The combo box holds four items, so only indices 0 to 3 are usable; a stored value of
            // 5, for example, is reset to 0 before it is used as SelectedIndex.
            if (xmlDMDBase.D_DM_DMR_Base_Structs.DisplayMode > 3)
            {
                xmlDMDBase.D_DM_DMR_Base_Structs.DisplayMode = 0;
            }
            // Assigning SelectedIndex can raise SelectedIndexChanged; that handler only writes
            // when the index differs from the stored value, which it does not here.
            cbx_DisplayMode.SelectedIndex = xmlDMDBase.D_DM_DMR_Base_Structs.DisplayMode;
            #endregion
            #region 禁止拨打时间
            // Accepted range is 30 to 180, with 60 as the fallback: a stored 200 or 10 becomes 60,
            // while 30 and 180 are kept. The Leave handler enforces the same bounds.
            if ((xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial > 180) || (xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial < 30))
            {
                xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial = 60;
            }
            tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial);
            #endregion
            // The RD branch shows the hold-time and sleep-time rows and, further down, hides the
            // preamble row; InitDMDBase_RN does the opposite, so each call sets visibility both
            // ways.
            lbl_SleepTime.Visible = true;
            tbx_SleepTime.Visible = true;
            lbl_CallHoldTime.Visible = true;
            tbx_CallHoldTime.Visible = true;
            #region 组呼持续时间
            // Only the upper bound is checked here, and anything above 30 falls back to 3; the
            // Leave handler accepts 0 through 30.
            if ((xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime > 30))
            {
                xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime = 3;
            }
            tbx_CallHoldTime.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime);
            #endregion
            #region 同一时隙组呼时间(SleepTime) 
            // Accepted range is 5 to 60 with 6 as the fallback, matching the bounds in
            // tbx_SleepTime_Leave.
            if ((xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD > 60) || (xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD < 5))
            {
                xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD = 6;
            }
            tbx_SleepTime.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD);
            #endregion
            lbl_PreambleNum.Visible = false;
            numUD_PreambleNum.Visible = false;
            lbl_Sub_Preamble.Visible = false;
            lbl_Sub_Preamble_Ms.Visible = false;
        }

        private void InitDMDBase_RN()
        {
            // The group box title is chosen from the language setting here and is not loaded from
            // resources.
            if (xmlDMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                gbx_DM_D_Base.Text = "NXDN service basic parameter settings";
            }
            else 
            {
                gbx_DM_D_Base.Text = "NXDN服务基本参数设置";
            }

            // The RN branch shows the preamble row; the hold-time and sleep-time rows are hidden
            // at the end of this method.
            lbl_PreambleNum.Visible = true;
            numUD_PreambleNum.Visible = true;
            lbl_Sub_Preamble.Visible = true;
            lbl_Sub_Preamble_Ms.Visible = true;

            #region 本机ID
            if (!cmn_DailingRule.isLocalNumberValid(
                            xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID,
                            xmlDMDBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType,
                            xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode))
            {
                xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 1001;
            }

            tbx_LocalID.Text = Convert.ToString(xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
            #endregion
            #region 通讯回显
            if (xmlDMDBase.D_DM_NXDN_Base_Structs.DisplayMode > 3)
            {
                xmlDMDBase.D_DM_NXDN_Base_Structs.DisplayMode = 0;
            }
            cbx_DisplayMode.SelectedIndex = xmlDMDBase.D_DM_NXDN_Base_Structs.DisplayMode;
            #endregion
            #region 禁止拨打时间
            if ((xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial > 180) || (xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial < 30))
            {
                xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial = 60;
            }
            tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial);
            #endregion
            #region 唤醒包数
            // Counts above 7 fall back to 1 before being assigned to the spin box, because setting
            // Value outside Minimum..Maximum throws ArgumentOutOfRangeException. The designer
            // already sets Maximum to 7 and Minimum defaults to 0.
            if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum > 7)
            {
                xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum = 1;
            }
            // Assigning Value can raise ValueChanged; that handler compares against the stored
            // count, finds it equal and writes nothing, so the label is set below instead.
            numUD_PreambleNum.Value = xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum;
            numUD_PreambleNum.Maximum = 7;
            numUD_PreambleNum.Minimum = 0;

            // The label beside the spin box shows 20 when the count is 0 and count × 60 otherwise:
            // a count of 3 shows 180, and 7 shows 420. The same rule is repeated in both preamble
            // handlers.
            if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum == 0)
            {
                lbl_Sub_Preamble.Text = Convert.ToString(20);
            }
            else
            {
                lbl_Sub_Preamble.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum * 60);
            }
            #endregion
            // These rows only edit the DMR structure (see the Leave handlers), so they are hidden
            // on the RN path.
            lbl_SleepTime.Visible = false;
            tbx_SleepTime.Visible = false;
            lbl_CallHoldTime.Visible = false;
            tbx_CallHoldTime.Visible = false;
        }
        #endregion

        #region 底部Label控制键盘处理事件
        /// <summary>
        /// Each handler here only asks the clicked label for focus. None of them touches the
        /// settings data, so any validation of a text box still happens in that box's Leave
        /// handler.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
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
        private void lbl_LimitBanDail_Click(object sender, EventArgs e)
        {
            this.lbl_LimitBanDail.Focus();
        }
        private void lbl_CallHoldTime_Click(object sender, EventArgs e)
        {
            this.lbl_CallHoldTime.Focus();
        }
        private void lbl_SleepTime_Click(object sender, EventArgs e)
        {
            this.lbl_SleepTime.Focus();
        }
        #endregion

        #region 界面语言选择
        /// <summary>
        /// English selects the "en" culture; Chinese and any other language value fall back to
        /// "zh-CHS". The culture is set on the current thread, so later resource lookups on that
        /// thread use it too, not just this control.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlDMDBase.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }
        private void UpDataFormUILanguage()
        {
            // GetString without a culture argument uses the thread's CurrentUICulture, which is
            // why InterLanguageSet must set the culture before calling this method.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_DM_D_Base));
            #region 通讯回显项
            // The four items are replaced by index and not re-added, so the combo box must already
            // hold four entries, which the designer code supplies.
            cbx_DisplayMode.Items[0] = resources.GetString("cbx_DisplayMode.Items");
            cbx_DisplayMode.Items[1] = resources.GetString("cbx_DisplayMode.Items1");
            cbx_DisplayMode.Items[2] = resources.GetString("cbx_DisplayMode.Items2");
            cbx_DisplayMode.Items[3] = resources.GetString("cbx_DisplayMode.Items3");
            #endregion
            gbx_DM_D_Base.Text = resources.GetString("gbx_DM_D_Base");
            gbx_Sub_Base.Text = resources.GetString("gbx_Sub_Base");
            lbl_CallHoldTime.Text = resources.GetString("lbl_CallHoldTime");
            lbl_LimitBanDail.Text = resources.GetString("lbl_LimitBanDail");
            lbl_SleepTime.Text = resources.GetString("lbl_SleepTime");
            gbx_Sub_UserID.Text = resources.GetString("gbx_Sub_UserID");
            lbl_LocalID.Text = resources.GetString("lbl_LocalID");

            lbl_PreambleNum.Text = resources.GetString("lbl_PreambleNum");
            // This label's text comes from the key "lbl_Sub_Preamble_1" and not from a key named
            // after the control itself.
            lbl_Sub_Preamble_Ms.Text= resources.GetString("lbl_Sub_Preamble_1");
        }
        #endregion

        #region 本机ID界面信息处理
        /// <summary>
        /// Lets through characters that Char.IsNumber accepts, plus backspace (8); everything else,
        /// including a minus sign, is dropped. Pasted text does not go through KeyPress, so the
        /// Leave handler still parses the text and checks its range.
        /// </summary>
        private void tbx_LocalID_KeyPress(object sender, KeyPressEventArgs e)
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
        /// Pre is the stored ID. Empty text, text that does not parse (for example a value too
        /// large for int), a value of 0 or an ID rejected by the dialing rule all put focus back
        /// and restore Pre. A valid, different ID such as 1002 over a stored 1001 is passed to
        /// UpdateLocalID; an equal ID leaves the data untouched.
        /// </summary>
        private void tbx_LocalID_Leave(object sender, EventArgs e)
        {
            int Pre = xmlDMDBase.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID;
            if (tbx_LocalID.Text == "")
            {
                // Focus is requested before the old text is restored so the user stays in the box
                // that held the rejected entry.
                tbx_LocalID.Focus();
                tbx_LocalID.Text = Pre.ToString();
            }
            else
            {
                int Post;
                if (!int.TryParse(tbx_LocalID.Text, out Post)) Post = 0;
                if (Post == 0)
                {
                    tbx_LocalID.Focus();
                    tbx_LocalID.Text = Pre.ToString();
                }
                else if(!cmn_DailingRule.isLocalNumberValid
                      (Post,
                        xmlDMDBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType,
                        xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode))
                {
                    tbx_LocalID.Focus();
                    tbx_LocalID.Text = Pre.ToString();
                    
                }
                else if (Pre != Post)
                {
                    // Stored only through UpdateLocalID, so the setup block and every channel's
                    // copy change together.
                    UpdateLocalID(Post);
                }
            }

        }

        #endregion
        #region 禁止拨打时间界面信息处理
        //禁止拨打时间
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
        /// The protocol mode string selects the structure: "D" updates the DMR settings and "N"
        /// updates the NXDN ones. With any other mode the handler does nothing, leaving whatever
        /// the user typed on screen.
        /// </summary>
        private void tbx_LimitBanDail_Leave(object sender, EventArgs e)
        {
            if (xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode == "D")
            {
                if (tbx_LimitBanDail.Text == "")
                {
                    tbx_LimitBanDail.Focus();
                    tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial);
                }
                else
                {
                    int i = 0;
                    // A parse failure maps to -1 so it fails the range check below and the stored
                    // value is restored.
                    if (!int.TryParse(tbx_LimitBanDail.Text, out i)) i = -1;
                    if (i < 30 || i > 180)
                    {
                        tbx_LimitBanDail.Focus();
                        tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial);
                    }
                    else
                    {
                        // Rewriting the text with the parsed number strips leading zeros ("045"
                        // becomes "45"). The 30 to 180 range fits in a byte, so the ToByte
                        // conversions that follow cannot overflow.
                        tbx_LimitBanDail.Text = Convert.ToString(i);
                        if (xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial != Convert.ToByte(((TextBox)sender).Text))
                        {
                            // Only a changed value is written, so leaving the box without edits
                            // does not touch the data.
                            xmlDMDBase.D_DM_DMR_Base_Structs.LimitBanDial = Convert.ToByte(((TextBox)sender).Text);
                        }
                    }
                }
            }
            else if(xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode == "N")
            {
                if (tbx_LimitBanDail.Text == "")
                {
                    tbx_LimitBanDail.Focus();
                    tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial);
                }
                else
                {
                    int i = 0;
                    // Same flow as the "D" branch above, with the same 30 to 180 range and the
                    // same -1 fallback for unparsable text.
                    if (!int.TryParse(tbx_LimitBanDail.Text, out i)) i = -1;
                    if (i < 30 || i > 180)
                    {
                        tbx_LimitBanDail.Focus();
                        tbx_LimitBanDail.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial);
                    }
                    else
                    {
                        tbx_LimitBanDail.Text = Convert.ToString(i);
                        if (xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial != Convert.ToByte(((TextBox)sender).Text))
                        {
                            xmlDMDBase.D_DM_NXDN_Base_Structs.LimitBanDial = Convert.ToByte(((TextBox)sender).Text);
                        }
                    }
                }

            }

        }
        #endregion
        #region 组呼持续时间处理界面信息处理
        private void tbx_CallHoldTime_KeyPress(object sender, KeyPressEventArgs e)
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
        /// Always reads and writes the DMR structure, whatever the protocol mode; the box is only
        /// visible after the RD setup path. The accepted range is 0 to 30, so "31" is rejected and
        /// "07" is stored as 7.
        /// </summary>
        private void tbx_CallHoldTime_Leave(object sender, EventArgs e)
        {
            if (tbx_CallHoldTime.Text == "")
            {
                tbx_CallHoldTime.Focus();
                tbx_CallHoldTime.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime);
            }
            else
            {
                int i = 0;
                // Unparsable text becomes -1, which fails the range test and brings back the
                // stored value.
                if (!int.TryParse(tbx_CallHoldTime.Text, out i)) i = -1;
                if (i < 0 || i > 30)
                {
                    tbx_CallHoldTime.Focus();
                    tbx_CallHoldTime.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime);
                }
                else
                {
                    tbx_CallHoldTime.Text = Convert.ToString(i);
                    if (xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDMDBase.D_DM_DMR_Base_Structs.GroupHoldTime = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }

        }
        #endregion
        #region 同一时隙组呼时间(SleepTime) 界面信息处理
        private void tbx_SleepTime_KeyPress(object sender, KeyPressEventArgs e)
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
        /// Always updates the DMR sleep time. The accepted range is 5 to 60, so "4" and "61"
        /// restore the stored value while "06" is stored as 6.
        /// </summary>
        private void tbx_SleepTime_Leave(object sender, EventArgs e)
        {
            if (tbx_SleepTime.Text == "")
            {
                tbx_SleepTime.Focus();
                tbx_SleepTime.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD);
            }
            else
            {
                int i = 0;
                if (!int.TryParse(tbx_SleepTime.Text, out i)) i = -1;
                if (i < 5 || i > 60)
                {
                    tbx_SleepTime.Focus();
                    tbx_SleepTime.Text = Convert.ToString(xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD);
                }
                else
                {
                    tbx_SleepTime.Text = Convert.ToString(i);
                    if (xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDMDBase.D_DM_DMR_Base_Structs.SleepTime_RD = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }

        }
        #endregion

        #region 唤醒包数界面信息处理
        /// <summary>
        /// If the spin box text was cleared, both the stored count and the control go back to 1 and
        /// the label shows 60. Otherwise a changed value is cast to byte and stored, which is
        /// within range because Value stays between 0 and 7, and the label is recomputed.
        /// </summary>
        private void numUD_PreambleNum_Leave(object sender, EventArgs e)
        {
            if(numUD_PreambleNum.Text == "")
            {
                xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum = 1;
                numUD_PreambleNum.Value = 1;
                // Writing the text back puts the 1 on screen again after the clear.
                numUD_PreambleNum.Text = numUD_PreambleNum.Value.ToString();

                if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum == 0)
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(20);
                }
                else
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum * 60);
                }
            }
            else if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum != (byte)(numUD_PreambleNum.Value))
            {
                xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum = (byte)(numUD_PreambleNum.Value);

                if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum == 0)
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(20);
                }
                else
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum * 60);
                }
            }
        }

        /// <summary>
        /// Same logic as the Leave handler, run on every value change so the stored count and the
        /// label follow the arrows at once; it also runs when InitDMDBase_RN assigns Value.
        /// </summary>
        private void numUD_PreambleNum_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_PreambleNum.Text == "")
            {
                xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum = 1;
                numUD_PreambleNum.Value = 1;
                numUD_PreambleNum.Text = numUD_PreambleNum.Value.ToString();

                if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum == 0)
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(20);
                }
                else
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum * 60);
                }
            }
            else if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum != (byte)(numUD_PreambleNum.Value))
            {
                // Leaving the box after a change made with the arrows then finds the counts equal,
                // so the Leave handler writes nothing more.
                xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum = (byte)(numUD_PreambleNum.Value);

                if (xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum == 0)
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(20);
                }
                else
                {
                    lbl_Sub_Preamble.Text = Convert.ToString(xmlDMDBase.D_DM_NXDN_Base_Structs.PreamleNum * 60);
                }
            }
        }

        #endregion
        #region 通讯回显选择
        /// <summary>
        /// Writes the selected index, 0 to 3, into the DMR or NXDN structure according to the
        /// protocol mode string ("D" or "N"); with any other mode nothing is stored. An index of -1
        /// would make Convert.ToByte throw OverflowException.
        /// </summary>
        private void cbx_DisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode == "D")
            {
                if(xmlDMDBase.D_DM_DMR_Base_Structs.DisplayMode != ((ComboBox)sender).SelectedIndex)
                {
                    xmlDMDBase.D_DM_DMR_Base_Structs.DisplayMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                }
            }
            else if (xmlDMDBase.D_Dev_MEI_Structs.s_Ptl_Mode == "N")
            {
                if (xmlDMDBase.D_DM_NXDN_Base_Structs.DisplayMode != ((ComboBox)sender).SelectedIndex)
                {
                    xmlDMDBase.D_DM_NXDN_Base_Structs.DisplayMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                }
            }
            
        }
        #endregion
    }
}
