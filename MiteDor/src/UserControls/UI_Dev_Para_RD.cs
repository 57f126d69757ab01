/*
 * Edits one device's terminal settings through grouped controls and writes every change straight
 * into the `MidaVel.XmlDal` held in `xmlDevPara`. Loading runs from the constructor or
 * `SetDevPara_DMR` into `InitDevPara`, which fills the controls only when
 * `cmn_Common.JudgeDevType` reports RD or RN. Before each value reaches its control, it is clamped
 * into that control's range. The `BaseType` string then decides which controls are shown. After
 * that, each control's event handler copies its value back into the same store field it was loaded
 * from. Combo boxes and check boxes store on every change, while text and number boxes store only
 * when they lose focus, where empty or out-of-range input is replaced.
 */
using System;
using System.Data;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace MiteDor.UserControls
{
    public partial class UI_Dev_Para_RD : UserControl
    {
        /// <summary>
        /// The shared store that all load code and handlers read and write. The constructor taking
        /// an `XmlDal` and `SetDevPara_DMR` replace it, and later edits go to whatever object it
        /// holds at that moment.
        /// </summary>
        private MidaVel.XmlDal xmlDevPara = new MidaVel.XmlDal();
        private MiteDor.Common.Cmn_DailingRule cmn_DailingRule = new Common.Cmn_DailingRule();
        /// <summary>
        /// Used only to classify the device from its `BaseType` and `s_Detail` before any values
        /// are loaded.
        /// </summary>
        private MiteDor.Common.Cmn_Common cmn_Common = new Common.Cmn_Common();
        #region Function
        /// <summary>
        /// Builds the controls only: nothing is loaded and the UI language is not applied, so the
        /// controls keep their designer defaults until `SetDevPara_DMR` is called.
        /// </summary>
        public UI_Dev_Para_RD()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the values first and then applies the UI language, so the language step relabels
        /// combo items that already have a selection.
        /// </summary>
        public UI_Dev_Para_RD(MidaVel.XmlDal xmlDal)//构造函数
        {
            InitializeComponent();
            xmlDevPara = xmlDal;
            InitDevPara();
            //界面语言
            InterLanguageSet();
        }
        /// <summary>
        /// Rebinds the control to another store and reloads it without reapplying the UI language.
        /// The same control instance can be reused, so every visibility and `Maximum` setting below
        /// is set in both branches rather than assumed from the designer.
        /// </summary>
        public void SetDevPara_DMR(MidaVel.XmlDal xmlDal)
        {
            xmlDevPara = xmlDal;
            InitDevPara();
        }
        public void InitDevPara()//初始化控制权限
        {
            // `JudgeDevType` is called twice with the same arguments. For any result other than RD
            // or RN, nothing loads and the controls keep whatever a previous load left in them.
            if (cmn_Common.JudgeDevType(xmlDevPara.D_Dev_MEI_Structs.BaseType, xmlDevPara.D_Dev_MEI_Structs.s_Detail) == Common.Cmn_Common.CmnDevType.RD || cmn_Common.JudgeDevType(xmlDevPara.D_Dev_MEI_Structs.BaseType, xmlDevPara.D_Dev_MEI_Structs.s_Detail) == Common.Cmn_Common.CmnDevType.RN)
            {
                InitDevPara_RD();
            }
        }
        /// <summary>
        /// 初始化DMR终端设置
        /// </summary>
        private void InitDevPara_RD()
        {
            //初始化终端别名
            this.tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
            //初始化界面语言
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language > 1)
            {
                // Only indexes 0 and 1 exist in the language combo, so any larger stored value is
                // rewritten as 0 in the store itself. Setting an index past the item count would
                // throw.
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = 0;
            }
            // Setting `SelectedIndex` raises `SelectedIndexChanged`. Because the store already
            // holds this index, the handler's inequality guard skips the write. The same holds for
            // every load step below that sets `Checked` or `SelectedIndex`.
            this.cbx_Chn_Eng.SelectedIndex = (int)(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language);

            // Language selection is hidden for one specific `BaseType` when its `s_Ver_Type` is
            // "B", and shown again for every other device, so a reload after such a device brings
            // it back.
            if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "R100D" && xmlDevPara.D_Dev_MEI_Structs.s_Ver_Type == "B")
            {
                lbl_Chn_Eng.Visible = false;
                this.cbx_Chn_Eng.Visible = false;
            }
            else
            {
                lbl_Chn_Eng.Visible = true;
                this.cbx_Chn_Eng.Visible = true;
            }
            //初始化背光控制状态
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode > 2 || xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode < 1)
            {
                // The stored mode uses 1 and 2, not 0 and 1. Anything else, including 0, becomes
                // 2.
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 2;
            }
            // Stored 2 maps to index 1 and stored 1 to index 0. The handler then fires, writes the
            // same code back, and sets whether the backlight delay box is enabled.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode == 2)
            {
                this.cbx_BackLightMode.SelectedIndex = 1;
            }
            else
            {
                this.cbx_BackLightMode.SelectedIndex = 0;
            }
            //初始化背光亮度常态值
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal < 1 || xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal > 64)
            {
                // General brightness range is 1 to 64 with 45 as the fallback. A tighter range is
                // applied further down for some models.
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 45;
            }
            // The maximum is restored to 64 before the value is set, because an earlier load for a
            // model limited to 30 may have lowered it. A value above the current maximum would
            // throw.
            numUD_BackLightVal.Maximum = (decimal)64;
            this.numUD_BackLightVal.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
            //初始化中继转发方式
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD > (byte)1)
            {
                // Two-item combo: a byte value above 1 falls back to index 0.
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD = 0;
            }
            this.cbx_RepeatRule.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD;
            //初始化是否本机发射优先
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD > 1)
            {
                // Unlike most flags here, an out-of-range value becomes 1, so this box shows as
                // checked.
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD = 1;
            }
            this.ckbx_isLocalPTTPrio.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD == 1) ? true : false;
            //初始化是否允许本机监听
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD > 1)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD = 1;
            }
            this.ckbx_isLocalMonitor.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD == 1) ? true : false;
            //初始化是否允许本机手动改变信道
            this.ckbx_isModifyChan.Visible = false;
            // Out-of-range values become 1. For this flag, 1 shows the box unchecked.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD > 1)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD = 1;
            }
            // The mapping is inverted: stored 0 checks the box and stored 1 clears it, and the
            // handler writes back the same way. The box is then hidden, but the store value is
            // still normalized.
            this.ckbx_isVoiceFECEnable.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD == 0) ? true : false;
            this.ckbx_isVoiceFECEnable.Visible = false;
            //初始化最低开闸静噪
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust > 9)
            {
                // Both squelch combos hold ten items, indexes 0 to 9. A larger value falls back to
                // index 2.
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = 2;
            }
            this.cbx_Squelch_Low.SelectedIndex = (int)xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust;
            //初始化最低闭闸静噪
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust > 9)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = 2;
            }
            this.cbx_Squelch_High.SelectedIndex = (int)xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust;

            // For these three base types, work mode and roaming are shown and CRC is hidden; every
            // other type gets the reverse. The two groups of controls are never visible together.
            if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "R600N" || xmlDevPara.D_Dev_MEI_Structs.BaseType == "R200N" || xmlDevPara.D_Dev_MEI_Structs.BaseType == "R100N")
            {
                lbl_CRCCheck.Visible = false;
                this.cbx_CRCCheck.Visible = false;
                lbl_WorkMode.Visible = true;
                this.cbx_WorkMode.Visible = true;
                gbx_Sub_Roam.Visible = true;
                //初始化工作模式
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD > (byte)1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD = 0;
                }
                this.cbx_WorkMode.SelectedIndex = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD;
                //初始化本机漫游设置
                if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam > (byte)1)
                {
                    xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam = 0;
                }
                this.ckbx_isRoam.Checked = (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam == 1) ? true : false;
                // The roam time boxes can only be edited while roaming is on.
                // `ckbx_isRoam_CheckedChanged` keeps this in step later.
                if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam == 1)
                {
                    numUD_RoamHoldTime.Enabled = true;
                    numUD_RoamInterTime.Enabled = true;
                }
                else
                {
                    numUD_RoamHoldTime.Enabled = false;
                    numUD_RoamInterTime.Enabled = false;
                }
                //初始化漫游时间
                if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime < 1 || xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime > 3)
                {
                    // Each fallback matches the designer range of its number box, which is 1 to 3
                    // for hold time and 10 to 180 for interval. This keeps the assignment to
                    // `Value` from throwing.
                    xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime = 2;
                }
                this.numUD_RoamHoldTime.Value = xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime;
                if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime < 10 || xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime > 180)
                {
                    xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime = 30;
                }
                this.numUD_RoamInterTime.Value = xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime;
            }
            else
            {
                // Roaming and work-mode values are neither loaded nor changed on this path, so
                // their store fields keep whatever they held.
                lbl_CRCCheck.Visible = true;
                this.cbx_CRCCheck.Visible = true;
                lbl_WorkMode.Visible = false;
                this.cbx_WorkMode.Visible = false;
                gbx_Sub_Roam.Visible = false;
                //初始化CRC低速数据CRC自动检测
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck > 1)
                {
                    // Out-of-range CRC values become 1, the second combo item.
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck = 1;
                }
                this.cbx_CRCCheck.SelectedIndex = (int)xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck;
            }


            // Only these four base types get key lock, tones, day/night backlight and backlight
            // delay. For all others those controls are hidden and their store values are left
            // untouched.
            if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "R600N" || xmlDevPara.D_Dev_MEI_Structs.BaseType == "R600D" || xmlDevPara.D_Dev_MEI_Structs.BaseType == "R100N" || xmlDevPara.D_Dev_MEI_Structs.BaseType == "R100D")
            {
                ckbx_KeyLock.Visible = true;
                tbx_KeyLockDelay.Visible = true;
                lbl_KeyLockDelay.Visible = true;
                gbx_Sub_Tone.Visible = true;
                // Within that group, the base-station box appears only for the two 600 types. Its
                // store value is still normalized for all four.
                if (xmlDevPara.D_Dev_MEI_Structs.BaseType == "R600N" || xmlDevPara.D_Dev_MEI_Structs.BaseType == "R600D")
                {
                    ckbx_isBaseStation.Visible = true;
                }
                else
                {
                    ckbx_isBaseStation.Visible = false;
                }
                lbl_Day_Night.Visible = true;
                cbx_Day_Night.Visible = true;
                lbl_BackLightDelay.Visible = true;
                tbx_BackLightDelay.Visible = true;
                //初始化按键锁定
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock > 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = 0;
                }
                this.ckbx_KeyLock.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock == 1) ? true : false;
                // The delay box can only be edited while key lock is on. The same check repeats
                // after the text is filled in below.
                if (ckbx_KeyLock.Checked)
                {
                    tbx_KeyLockDelay.Enabled = true;
                }
                else
                {
                    tbx_KeyLockDelay.Enabled = false;
                }
                //初始化按键锁定延迟
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay > 60 || xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay < 5)
                {
                    // Key lock delay must be 5 to 60. Anything outside this range, including 0,
                    // becomes 10, which is the same range `tbx_KeyLockDelay_Leave` enforces.
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = 10;
                }
                this.tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
                if (ckbx_KeyLock.Checked)
                {
                    tbx_KeyLockDelay.Enabled = true;
                }
                else
                {
                    tbx_KeyLockDelay.Enabled = false;
                }
                // These models allow brightness only up to 30. A stored 50 passes the earlier 1 to
                // 64 check but becomes 15 here, so the control ends up at 15 with a maximum of 30.
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal > 30 || xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal < 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 15;
                }
                //初始化背光亮度常态值
                this.numUD_BackLightVal.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
                // The maximum is lowered only after a value of 30 or less is in place. Lowering it
                // first while the control still held a larger value would clamp that value
                // instead.
                this.numUD_BackLightVal.Maximum = (decimal)30;
                this.numUD_BackLightVal.Minimum = (decimal)1;
                //初始化背光白天自动调整
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night > 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = 0;
                }
                this.cbx_Day_Night.SelectedIndex = (int)xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;

                //初始化背光延时5~60背光持续时间
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay > 60 || xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay < 5)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = 10;
                }
                this.tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
                // Reads the backlight mode selection made earlier in this method, so the mode has
                // to be loaded before this step.
                if (cbx_BackLightMode.SelectedIndex == 1)
                {
                    tbx_BackLightDelay.Enabled = true;
                }
                else
                {
                    tbx_BackLightDelay.Enabled = false;
                }
                //初始化是否静音
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent > 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = 0;
                }
                this.ckbx_RadioSilent.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1) ? true : false;
                // Setting the silent box just above does not clear the tones: its handler sees the
                // store already at 1 and skips its clearing branch. This block therefore clears
                // the three tone flags directly, so the tone boxes loaded next show unchecked.
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
                }
                //初始化按键提示音
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone > 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
                }
                this.ckbx_KeyTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone == 1) ? true : false;
                //初始化呼叫提示音
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone > 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
                }
                this.ckbx_CallTone.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone == 1) ? true : false;
                //初始化提示音音量
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol < 1 || xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol > 31)
                {
                    // Tone volume must be 1 to 31, the same range as the number box; otherwise it
                    // becomes 16.
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = 16;
                }
                this.numUD_ToneVol.Value = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;
                //初始化是否基站
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation > 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation = 0;
                }
                this.ckbx_isBaseStation.Checked = (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation == 1) ? true : false;
            }
            else
            {
                // Hides every control specific to the four-type group, including the base-station
                // box, so nothing from a previous load stays visible.
                ckbx_KeyLock.Visible = false;
                tbx_KeyLockDelay.Visible = false;
                lbl_KeyLockDelay.Visible = false;
                gbx_Sub_Tone.Visible = false;
                ckbx_isBaseStation.Visible = false;
                lbl_Day_Night.Visible = false;
                cbx_Day_Night.Visible = false;
                lbl_BackLightDelay.Visible = false;
                tbx_BackLightDelay.Visible = false;
            }
        }
        #endregion

        #region Leave
        /// <summary>
        /// Click handlers on labels and blank background call `Focus` on the clicked label. Text
        /// and number boxes store their input only in their `Leave` handlers, so clicking empty
        /// space is one way to move off an input and trigger that store step.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }
        private void lbl_Base_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Base_BackGround.Focus();
        }
        private void lbl_R_Para_BackGround_Click(object sender, EventArgs e)
        {
            lbl_R_Para_BackGround.Focus();
        }
        private void lbl_PhoneName_Click(object sender, EventArgs e)
        {
            lbl_PhoneName.Focus();
        }
        private void lbl_Chn_Eng_Click(object sender, EventArgs e)
        {
            lbl_Chn_Eng.Focus();
        }
        private void lbl_BackLightMode_Click(object sender, EventArgs e)
        {
            lbl_BackLightMode.Focus();
        }
        private void lbl_BackLightVal_Click(object sender, EventArgs e)
        {
            lbl_BackLightVal.Focus();
        }
        private void lbl_RepeatRule_Click(object sender, EventArgs e)
        {
            lbl_RepeatRule.Focus();
        }
        private void lbl_BackLight_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackLight_BackGround.Focus();
        }
        private void lbl_Tone_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Tone_BackGround.Focus();
        }
        private void lbl_Squelch_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Squelch_BackGround.Focus();
        }
        private void lbl_Roam_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Roam_BackGround.Focus();
        }
        #endregion

        /// <summary>
        /// Picks the UI culture from the store's language type and then reloads every visible
        /// string from resources.
        /// </summary>
        private void InterLanguageSet()
        {
            // Any language type other than chinese or english falls back to Chinese.
            if (xmlDevPara.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
            {
                // Sets the culture for the whole current thread, not just this control, so later
                // resource lookups on this thread also use it.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDevPara.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            // Must run after the culture is set, because the resource manager resolves strings
            // against the thread's current UI culture.
            UpDataFormUILanguage();
        }

        /// <summary>
        /// 界面切换语言
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // Reads the same resource names the designer used, now under the culture chosen above.
            System.Resources.ResourceManager resManager = new System.Resources.ResourceManager(typeof(UI_Dev_Para_RD));

            // Items are replaced at fixed positions 0 and 1 rather than cleared and re-added, so
            // each combo keeps its item count and the index mapping the handlers rely on.
            this.cbx_BackLightMode.Items[0] = resManager.GetString("cbx_BackLightMode.Items");
            this.cbx_BackLightMode.Items[1] = resManager.GetString("cbx_BackLightMode.Items1");

            this.cbx_Chn_Eng.Items[0] = resManager.GetString("cbx_Chn_Eng.Items");
            this.cbx_Chn_Eng.Items[1] = resManager.GetString("cbx_Chn_Eng.Items1");

            this.cbx_RepeatRule.Items[0] = resManager.GetString("cbx_RepeatRule.Items");
            this.cbx_RepeatRule.Items[1] = resManager.GetString("cbx_RepeatRule.Items1");

            this.cbx_Day_Night.Items[0] = resManager.GetString("cbx_Day_Night.Items");
            this.cbx_Day_Night.Items[1] = resManager.GetString("cbx_Day_Night.Items1");

            this.cbx_CRCCheck.Items[0] = resManager.GetString("cbx_CRCCheck.Items");
            this.cbx_CRCCheck.Items[1] = resManager.GetString("cbx_CRCCheck.Items1");

            this.cbx_WorkMode.Items[0] = resManager.GetString("cbx_WorkMode.Items");
            this.cbx_WorkMode.Items[1] = resManager.GetString("cbx_WorkMode.Items1");

            this.ckbx_isLocalMonitor.Text = resManager.GetString("ckbx_isLocalMonitor");
            this.ckbx_isLocalPTTPrio.Text = resManager.GetString("ckbx_isLocalPTTPrio");
            this.ckbx_isModifyChan.Text = resManager.GetString("ckbx_isModifyChan");
            this.ckbx_isVoiceFECEnable.Text = resManager.GetString("ckbx_isVoiceFECEnable");

            this.ckbx_CallTone.Text = resManager.GetString("ckbx_CallTone");
            this.ckbx_KeyLock.Text = resManager.GetString("ckbx_KeyLock");
            this.ckbx_KeyTone.Text = resManager.GetString("ckbx_KeyTone");
            this.ckbx_isRoam.Text = resManager.GetString("ckbx_isRoam");
            this.ckbx_RadioSilent.Text = resManager.GetString("ckbx_RadioSilent");

            this.gbx_Dev_Para_DMR.Text = resManager.GetString("gbx_Dev_Para_DMR");
            this.gbx_Sub_Base.Text = resManager.GetString("gbx_Sub_Base");
            this.gbx_Sub_R_Para.Text = resManager.GetString("gbx_Sub_R_Para");
            this.gbx_Sub_Tone.Text = resManager.GetString("gbx_Sub_Tone");
            this.gbx_BackLight.Text = resManager.GetString("gbx_BackLight");
            this.gbx_Sub_Squelch.Text = resManager.GetString("gbx_Sub_Squelch");
            this.gbx_Sub_Roam.Text = resManager.GetString("gbx_Sub_Roam");

            this.lbl_BackLightDelay.Text = resManager.GetString("lbl_BackLightDelay");
            this.lbl_BackLightMode.Text = resManager.GetString("lbl_BackLightMode");
            this.lbl_BackLightVal.Text = resManager.GetString("lbl_BackLightVal");
            this.lbl_Chn_Eng.Text = resManager.GetString("lbl_Chn_Eng");
            this.lbl_PhoneName.Text = resManager.GetString("lbl_PhoneName");
            this.lbl_RepeatRule.Text = resManager.GetString("lbl_RepeatRule");
            this.lbl_KeyLockDelay.Text = resManager.GetString("lbl_KeyLockDelay");
            this.lbl_BackLightVal.Text = resManager.GetString("lbl_BackLightVal");
            this.lbl_ToneVol.Text = resManager.GetString("lbl_ToneVol");
            this.lbl_Day_Night.Text = resManager.GetString("lbl_Day_Night");
            this.lbl_WorkMode.Text = resManager.GetString("lbl_WorkMode");
            this.lbl_CRCCheck.Text = resManager.GetString("lbl_CRCCheck");
            this.lbl_Squelch_Low.Text = resManager.GetString("lbl_Squelch_Low");
            this.lbl_Squelch_High.Text = resManager.GetString("lbl_Squelch_High");
            this.lbl_RoamHoldTime.Text = resManager.GetString("lbl_RoamHoldTime");
            this.lbl_RoamInterTime.Text = resManager.GetString("lbl_RoamInterTime");
        }

        #region 终端设置
        /// <summary>
        /// 输入DM终端名称
        /// </summary>
        private void tbx_PhoneName_Leave(object sender, EventArgs e)
        {
            // An empty name is not allowed: focus is sent back to the box and the stored name is
            // put back into it.
            byte[] byArray = new byte[40];
            if (tbx_PhoneName.Text == "")
            {
                tbx_PhoneName.Focus();
                tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
            }
            else
            {
                // The length limit counts bytes under `Encoding.Default`, which depends on the
                // system code page, not characters. A 17-letter ASCII name gives 17 bytes and is
                // replaced by the stored name, while a 16-letter one is kept.
                byArray = Encoding.Default.GetBytes(tbx_PhoneName.Text);
                if (byArray.Length > 16)
                {
                    tbx_PhoneName.Text = xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName;
                }
                else
                {
                    // Stores only when the text differs from the stored name, so leaving the box
                    // unchanged does not touch the store.
                    if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName != ((TextBox)sender).Text)
                    {
                        xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = ((TextBox)sender).Text;
                    }
                }
            }
        }
        /// <summary>
        /// 选择DM终端的中英文
        /// </summary>
        private void cbx_Chn_Eng_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index goes straight into the store as a byte: index 0 or 1 becomes
            // `Language` 0 or 1.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region R命令参数
        /// <summary>
        /// 选择中继转发方式
        /// </summary>
        private void cbx_RepeatRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same direct index-to-byte store as the other two-item combos.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        /// <summary>
        /// 设置是否本机发射优先
        /// </summary>
        private void ckbx_isLocalPTTPrio_CheckedChanged(object sender, EventArgs e)
        {
            // Check-box handlers map checked to 1 and unchecked to 0, and write only when the
            // store differs. During loading this means they write nothing.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
            }
        }
        /// <summary>
        /// 设置是否允许本机监听
        /// </summary>
        private void ckbx_isLocalMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
            }
        }
        /// <summary>
        /// 设置是否允许本机手动改变信道
        /// </summary>
        private void ckbx_isModifyChan_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to `Rep_isModifyChan_RD`, a field that the load code neither reads nor
            // normalizes.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
            }
        }
        /// <summary>
        /// 设置语音数据是否带FEC
        /// </summary>
        private void ckbx_isVoiceFECEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Inverted mapping to match the load code: checking the box stores 0 and clearing it
            // stores 1.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD != (((CheckBox)sender).Checked ? 0 : 1))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD = Convert.ToByte((((CheckBox)sender).Checked ? 0 : 1));
            }
        }
        #endregion

        #region 背光
        private void tbx_BackLightVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only characters that `char.IsNumber` accepts, plus backspace (char 8). All
            // other key presses are marked handled, so they never reach the text.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        private void cbx_BackLightMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 stores mode 2 and enables the delay box; index 0 stores mode 1 and disables
            // it. The same mapping is used in `InitDevPara_RD`.
            if (cbx_BackLightMode.SelectedIndex == 1)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 2;
                tbx_BackLightDelay.Enabled = true;
            }
            else
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 1;
                tbx_BackLightDelay.Enabled = false;
            }
        }
        private void numUD_BackLightVal_Leave(object sender, EventArgs e)
        {
            // An empty number box resets brightness in both the store and the control: to 45, or
            // to 15 on models limited to 30.
            if (numUD_BackLightVal.Text == "")
            {
                byte defVal = (numUD_BackLightVal.Maximum < 45) ? (byte)15 : (byte)45;
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = defVal;
                numUD_BackLightVal.Value = defVal;
                // Rewrites the displayed text from `Value` so the box shows the reset number
                // rather than staying blank.
                numUD_BackLightVal.Text = numUD_BackLightVal.Value.ToString();
            }
            else
            {
                // `Value` is limited by the control to at most 64, so the cast to byte cannot lose
                // digits.
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal != (byte)(numUD_BackLightVal.Value))
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = (byte)(numUD_BackLightVal.Value);
                }
            }
        }
        private void ckbx_KeyLock_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag, then enables or disables the delay box to match.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
            }
            if (ckbx_KeyLock.Checked)
            {
                tbx_KeyLockDelay.Enabled = true;
                // Re-enabling refills the box from the store, so any text typed while it was
                // disabled is discarded.
                tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
            }
            else
            {
                tbx_KeyLockDelay.Enabled = false;
            }
        }
        private void tbx_KeyLockDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        private void tbx_KeyLockDelay_Leave(object sender, EventArgs e)
        {
            // An empty delay sends focus back to the box and restores the stored value.
            if (tbx_KeyLockDelay.Text == "")
            {
                tbx_KeyLockDelay.Focus();
                tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
            }
            else
            {
                int temp;
                // Text that `char.IsNumber` let through may still fail to parse, for example
                // non-ASCII number characters or a value too large for `int`. Such text becomes 0,
                // which then fails the range check.
                if (!int.TryParse(tbx_KeyLockDelay.Text, out temp))
                {
                    temp = 0;
                }
                // Only 5 to 60 is stored. "3" or "75" sends focus back and restores the stored
                // delay, while "12" passes.
                if (temp < 5 || temp > 60)
                {
                    tbx_KeyLockDelay.Focus();
                    tbx_KeyLockDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay);
                }
                else
                {
                    // Rewrites the parsed number so leading zeros disappear, for example "007"
                    // becomes "7" before `Convert.ToByte` reads it.
                    tbx_KeyLockDelay.Text = Convert.ToString(temp);
                    if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        private void tbx_BackLightDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }
        private void tbx_BackLightDelay_Leave(object sender, EventArgs e)
        {
            // Same empty, parse and 5-to-60 rules as the key lock delay, applied to the backlight
            // delay field.
            if (tbx_BackLightDelay.Text == "")
            {
                tbx_BackLightDelay.Focus();
                tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
            }
            else
            {
                int temp;
                if (!int.TryParse(tbx_BackLightDelay.Text, out temp))
                {
                    temp = 0;
                }
                // Out-of-range or unparsable input keeps focus here and restores the stored
                // backlight delay.
                if (temp < 5 || temp > 60)
                {
                    tbx_BackLightDelay.Focus();
                    tbx_BackLightDelay.Text = Convert.ToString(xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay);
                }
                else
                {
                    tbx_BackLightDelay.Text = Convert.ToString(temp);
                    if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        private void cbx_Day_Night_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 or 1 is stored directly as `Disp_Day_Night`.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region Tone
        private void ckbx_RadioSilent_CheckedChanged(object sender, EventArgs e)
        {
            // Turning silent mode on clears all three tone flags in the store first, then unchecks
            // the key and call tone boxes. Because the store is already 0, those boxes' handlers
            // write nothing and do not touch the silent box again.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent == 1)
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;
                    ckbx_KeyTone.Checked = false;
                    ckbx_CallTone.Checked = false;
                }
            }
        }
        private void ckbx_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            // Turning a tone on stores 1 and then unchecks silent. The silent handler then stores
            // 0 and skips its clearing branch, so the tone just set survives.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone == 1)
                {
                    ckbx_RadioSilent.Checked = false;
                }
            }
        }
        private void ckbx_MessTone_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the key tone: enabling the message tone turns silent mode off.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone == 1)
                {
                    ckbx_RadioSilent.Checked = false;
                }
            }
        }
        private void ckbx_CallTone_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule again for the call tone: storing 1 and then clearing silent leaves this
            // flag at 1.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone == 1)
                {
                    ckbx_RadioSilent.Checked = false;
                }
            }
        }
        private void numUD_ToneVol_Leave(object sender, EventArgs e)
        {
            // An empty volume box resets both the store and the control to 16, the same fallback
            // the load code uses.
            if (numUD_ToneVol.Text == "")
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = 16;
                numUD_ToneVol.Value = 16;
                numUD_ToneVol.Text = numUD_ToneVol.Value.ToString();
            }
            else
            {
                if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol != (byte)(numUD_ToneVol.Value))
                {
                    xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = (byte)(numUD_ToneVol.Value);
                }
            }
        }
        #endregion

        #region Base
        private void ckbx_isBaseStation_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the base-station flag as 1 or 0. Loading shows the box only for two base
            // types.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
            }
        }
        #endregion

        #region Squelch
        private void cbx_CRCCheck_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CRC index 0 or 1 is stored as the byte `CRCCheck`.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        private void cbx_Squelch_Low_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ten-item list gives indexes 0 to 9, which is the range the load code enforces
            // for `SquelchLowAdjust`.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        private void cbx_Squelch_High_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes `SquelchDeepAdjust`, which is loaded into this combo, so this box and its
            // store field form a separate pair from the low squelch.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region work mode
        private void cbx_WorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Work-mode index 0 or 1 is stored as `WorkMode_RD`. The combo is visible only for the
            // three base types that show roaming.
            if (xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD != ((ComboBox)sender).SelectedIndex)
            {
                xmlDevPara.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }
        #endregion

        #region roam
        private void ckbx_isRoam_CheckedChanged(object sender, EventArgs e)
        {
            // The roaming flag lives in `D_DM_BaseGroupBuf_Structs`, a different part of the store
            // from most settings on this control.
            if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam != (((CheckBox)sender).Checked ? 1 : 0))
            {
                xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam = Convert.ToByte((((CheckBox)sender).Checked ? 1 : 0));
            }
            // Enabling follows the stored flag rather than the box, which gives the same result
            // here because the flag was just set from the box.
            if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam == 1)
            {
                numUD_RoamHoldTime.Enabled = true;
                numUD_RoamInterTime.Enabled = true;
            }
            else
            {
                numUD_RoamHoldTime.Enabled = false;
                numUD_RoamInterTime.Enabled = false;
            }
        }
        private void numUD_RoamHoldTime_Leave(object sender, EventArgs e)
        {
            // An empty hold-time box resets both the store and the control to 2.
            if (numUD_RoamHoldTime.Text == "")
            {
                xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime = 2;
                numUD_RoamHoldTime.Value = 2;
                numUD_RoamHoldTime.Text = numUD_RoamHoldTime.Value.ToString();
            }
            else
            {
                if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime != (byte)(numUD_RoamHoldTime.Value))
                {
                    xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime = (byte)(numUD_RoamHoldTime.Value);
                }
            }
        }
        private void numUD_RoamInterTime_Leave(object sender, EventArgs e)
        {
            // An empty interval box resets both the store and the control to 30.
            if (numUD_RoamInterTime.Text == "")
            {
                xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime = 30;
                numUD_RoamInterTime.Value = 30;
                numUD_RoamInterTime.Text = numUD_RoamInterTime.Value.ToString();
            }
            else
            {
                // The interval box is limited to 10 to 180, so the byte cast keeps the full value.
                if (xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime != (byte)(numUD_RoamInterTime.Value))
                {
                    xmlDevPara.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime = (byte)(numUD_RoamInterTime.Value);
                }
            }
        }
        #endregion
    }
}
