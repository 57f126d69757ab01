namespace MiteDor.UserControls
{
    partial class UI_Dev_Para_RD
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_Dev_Para_RD));
            this.gbx_Dev_Para_DMR = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_Roam = new System.Windows.Forms.GroupBox();
            this.numUD_RoamInterTime = new System.Windows.Forms.NumericUpDown();
            this.numUD_RoamHoldTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_RoamInterTime = new System.Windows.Forms.Label();
            this.lbl_RoamHoldTime = new System.Windows.Forms.Label();
            this.ckbx_isRoam = new System.Windows.Forms.CheckBox();
            this.lbl_Roam_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Squelch = new System.Windows.Forms.GroupBox();
            this.lbl_Squelch_High = new System.Windows.Forms.Label();
            this.lbl_Squelch_Low = new System.Windows.Forms.Label();
            this.cbx_Squelch_High = new System.Windows.Forms.ComboBox();
            this.cbx_Squelch_Low = new System.Windows.Forms.ComboBox();
            this.lbl_Squelch_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Tone = new System.Windows.Forms.GroupBox();
            this.numUD_ToneVol = new System.Windows.Forms.NumericUpDown();
            this.ckbx_CallTone = new System.Windows.Forms.CheckBox();
            this.lbl_ToneVol = new System.Windows.Forms.Label();
            this.ckbx_MessTone = new System.Windows.Forms.CheckBox();
            this.ckbx_KeyTone = new System.Windows.Forms.CheckBox();
            this.ckbx_RadioSilent = new System.Windows.Forms.CheckBox();
            this.lbl_Tone_BackGround = new System.Windows.Forms.Label();
            this.gbx_BackLight = new System.Windows.Forms.GroupBox();
            this.lbl_Day_Night = new System.Windows.Forms.Label();
            this.numUD_BackLightVal = new System.Windows.Forms.NumericUpDown();
            this.lbl_BackLightDelay = new System.Windows.Forms.Label();
            this.lbl_BackLightVal = new System.Windows.Forms.Label();
            this.lbl_BackLightMode = new System.Windows.Forms.Label();
            this.cbx_Day_Night = new System.Windows.Forms.ComboBox();
            this.cbx_BackLightMode = new System.Windows.Forms.ComboBox();
            this.tbx_BackLightDelay = new System.Windows.Forms.TextBox();
            this.lbl_BackLight_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_R_Para = new System.Windows.Forms.GroupBox();
            this.ckbx_isBaseStation = new System.Windows.Forms.CheckBox();
            this.cbx_CRCCheck = new System.Windows.Forms.ComboBox();
            this.lbl_CRCCheck = new System.Windows.Forms.Label();
            this.lbl_WorkMode = new System.Windows.Forms.Label();
            this.cbx_WorkMode = new System.Windows.Forms.ComboBox();
            this.ckbx_isVoiceFECEnable = new System.Windows.Forms.CheckBox();
            this.ckbx_isModifyChan = new System.Windows.Forms.CheckBox();
            this.ckbx_isLocalMonitor = new System.Windows.Forms.CheckBox();
            this.ckbx_isLocalPTTPrio = new System.Windows.Forms.CheckBox();
            this.cbx_RepeatRule = new System.Windows.Forms.ComboBox();
            this.lbl_RepeatRule = new System.Windows.Forms.Label();
            this.lbl_R_Para_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.lbl_KeyLockDelay = new System.Windows.Forms.Label();
            this.ckbx_KeyLock = new System.Windows.Forms.CheckBox();
            this.tbx_KeyLockDelay = new System.Windows.Forms.TextBox();
            this.cbx_Chn_Eng = new System.Windows.Forms.ComboBox();
            this.lbl_Chn_Eng = new System.Windows.Forms.Label();
            this.tbx_PhoneName = new System.Windows.Forms.TextBox();
            this.lbl_PhoneName = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_Dev_Para_DMR.SuspendLayout();
            this.gbx_Sub_Roam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RoamInterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RoamHoldTime)).BeginInit();
            this.gbx_Sub_Squelch.SuspendLayout();
            this.gbx_Sub_Tone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ToneVol)).BeginInit();
            this.gbx_BackLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BackLightVal)).BeginInit();
            this.gbx_Sub_R_Para.SuspendLayout();
            this.gbx_Sub_Base.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_Dev_Para_DMR
            // 
            this.gbx_Dev_Para_DMR.Controls.Add(this.gbx_Sub_Roam);
            this.gbx_Dev_Para_DMR.Controls.Add(this.gbx_Sub_Squelch);
            this.gbx_Dev_Para_DMR.Controls.Add(this.gbx_Sub_Tone);
            this.gbx_Dev_Para_DMR.Controls.Add(this.gbx_BackLight);
            this.gbx_Dev_Para_DMR.Controls.Add(this.gbx_Sub_R_Para);
            this.gbx_Dev_Para_DMR.Controls.Add(this.gbx_Sub_Base);
            this.gbx_Dev_Para_DMR.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_Dev_Para_DMR, "gbx_Dev_Para_DMR");
            this.gbx_Dev_Para_DMR.Name = "gbx_Dev_Para_DMR";
            this.gbx_Dev_Para_DMR.TabStop = false;
            // 
            // gbx_Sub_Roam
            // 
            this.gbx_Sub_Roam.Controls.Add(this.numUD_RoamInterTime);
            this.gbx_Sub_Roam.Controls.Add(this.numUD_RoamHoldTime);
            this.gbx_Sub_Roam.Controls.Add(this.lbl_RoamInterTime);
            this.gbx_Sub_Roam.Controls.Add(this.lbl_RoamHoldTime);
            this.gbx_Sub_Roam.Controls.Add(this.ckbx_isRoam);
            this.gbx_Sub_Roam.Controls.Add(this.lbl_Roam_BackGround);
            resources.ApplyResources(this.gbx_Sub_Roam, "gbx_Sub_Roam");
            this.gbx_Sub_Roam.Name = "gbx_Sub_Roam";
            this.gbx_Sub_Roam.TabStop = false;
            // 
            // numUD_RoamInterTime
            // 
            resources.ApplyResources(this.numUD_RoamInterTime, "numUD_RoamInterTime");
            this.numUD_RoamInterTime.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numUD_RoamInterTime.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUD_RoamInterTime.Name = "numUD_RoamInterTime";
            this.numUD_RoamInterTime.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numUD_RoamInterTime.Leave += new System.EventHandler(this.numUD_RoamInterTime_Leave);
            // 
            // numUD_RoamHoldTime
            // 
            resources.ApplyResources(this.numUD_RoamHoldTime, "numUD_RoamHoldTime");
            this.numUD_RoamHoldTime.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numUD_RoamHoldTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_RoamHoldTime.Name = "numUD_RoamHoldTime";
            this.numUD_RoamHoldTime.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUD_RoamHoldTime.Leave += new System.EventHandler(this.numUD_RoamHoldTime_Leave);
            // 
            // lbl_RoamInterTime
            // 
            resources.ApplyResources(this.lbl_RoamInterTime, "lbl_RoamInterTime");
            this.lbl_RoamInterTime.Name = "lbl_RoamInterTime";
            // 
            // lbl_RoamHoldTime
            // 
            resources.ApplyResources(this.lbl_RoamHoldTime, "lbl_RoamHoldTime");
            this.lbl_RoamHoldTime.Name = "lbl_RoamHoldTime";
            // 
            // ckbx_isRoam
            // 
            resources.ApplyResources(this.ckbx_isRoam, "ckbx_isRoam");
            this.ckbx_isRoam.Name = "ckbx_isRoam";
            this.ckbx_isRoam.UseVisualStyleBackColor = true;
            this.ckbx_isRoam.CheckedChanged += new System.EventHandler(this.ckbx_isRoam_CheckedChanged);
            // 
            // lbl_Roam_BackGround
            // 
            resources.ApplyResources(this.lbl_Roam_BackGround, "lbl_Roam_BackGround");
            this.lbl_Roam_BackGround.Name = "lbl_Roam_BackGround";
            this.lbl_Roam_BackGround.Click += new System.EventHandler(this.lbl_Roam_BackGround_Click);
            // 
            // gbx_Sub_Squelch
            // 
            this.gbx_Sub_Squelch.Controls.Add(this.lbl_Squelch_High);
            this.gbx_Sub_Squelch.Controls.Add(this.lbl_Squelch_Low);
            this.gbx_Sub_Squelch.Controls.Add(this.cbx_Squelch_High);
            this.gbx_Sub_Squelch.Controls.Add(this.cbx_Squelch_Low);
            this.gbx_Sub_Squelch.Controls.Add(this.lbl_Squelch_BackGround);
            resources.ApplyResources(this.gbx_Sub_Squelch, "gbx_Sub_Squelch");
            this.gbx_Sub_Squelch.Name = "gbx_Sub_Squelch";
            this.gbx_Sub_Squelch.TabStop = false;
            // 
            // lbl_Squelch_High
            // 
            resources.ApplyResources(this.lbl_Squelch_High, "lbl_Squelch_High");
            this.lbl_Squelch_High.Name = "lbl_Squelch_High";
            // 
            // lbl_Squelch_Low
            // 
            resources.ApplyResources(this.lbl_Squelch_Low, "lbl_Squelch_Low");
            this.lbl_Squelch_Low.Name = "lbl_Squelch_Low";
            // 
            // cbx_Squelch_High
            // 
            this.cbx_Squelch_High.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Squelch_High.FormattingEnabled = true;
            this.cbx_Squelch_High.Items.AddRange(new object[] {
            resources.GetString("cbx_Squelch_High.Items"),
            resources.GetString("cbx_Squelch_High.Items1"),
            resources.GetString("cbx_Squelch_High.Items2"),
            resources.GetString("cbx_Squelch_High.Items3"),
            resources.GetString("cbx_Squelch_High.Items4"),
            resources.GetString("cbx_Squelch_High.Items5"),
            resources.GetString("cbx_Squelch_High.Items6"),
            resources.GetString("cbx_Squelch_High.Items7"),
            resources.GetString("cbx_Squelch_High.Items8"),
            resources.GetString("cbx_Squelch_High.Items9")});
            resources.ApplyResources(this.cbx_Squelch_High, "cbx_Squelch_High");
            this.cbx_Squelch_High.Name = "cbx_Squelch_High";
            this.cbx_Squelch_High.SelectedIndexChanged += new System.EventHandler(this.cbx_Squelch_High_SelectedIndexChanged);
            // 
            // cbx_Squelch_Low
            // 
            this.cbx_Squelch_Low.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Squelch_Low.FormattingEnabled = true;
            this.cbx_Squelch_Low.Items.AddRange(new object[] {
            resources.GetString("cbx_Squelch_Low.Items"),
            resources.GetString("cbx_Squelch_Low.Items1"),
            resources.GetString("cbx_Squelch_Low.Items2"),
            resources.GetString("cbx_Squelch_Low.Items3"),
            resources.GetString("cbx_Squelch_Low.Items4"),
            resources.GetString("cbx_Squelch_Low.Items5"),
            resources.GetString("cbx_Squelch_Low.Items6"),
            resources.GetString("cbx_Squelch_Low.Items7"),
            resources.GetString("cbx_Squelch_Low.Items8"),
            resources.GetString("cbx_Squelch_Low.Items9")});
            resources.ApplyResources(this.cbx_Squelch_Low, "cbx_Squelch_Low");
            this.cbx_Squelch_Low.Name = "cbx_Squelch_Low";
            this.cbx_Squelch_Low.SelectedIndexChanged += new System.EventHandler(this.cbx_Squelch_Low_SelectedIndexChanged);
            // 
            // lbl_Squelch_BackGround
            // 
            resources.ApplyResources(this.lbl_Squelch_BackGround, "lbl_Squelch_BackGround");
            this.lbl_Squelch_BackGround.Name = "lbl_Squelch_BackGround";
            this.lbl_Squelch_BackGround.Click += new System.EventHandler(this.lbl_Squelch_BackGround_Click);
            // 
            // gbx_Sub_Tone
            // 
            this.gbx_Sub_Tone.Controls.Add(this.numUD_ToneVol);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_CallTone);
            this.gbx_Sub_Tone.Controls.Add(this.lbl_ToneVol);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_MessTone);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_KeyTone);
            this.gbx_Sub_Tone.Controls.Add(this.ckbx_RadioSilent);
            this.gbx_Sub_Tone.Controls.Add(this.lbl_Tone_BackGround);
            resources.ApplyResources(this.gbx_Sub_Tone, "gbx_Sub_Tone");
            this.gbx_Sub_Tone.Name = "gbx_Sub_Tone";
            this.gbx_Sub_Tone.TabStop = false;
            // 
            // numUD_ToneVol
            // 
            resources.ApplyResources(this.numUD_ToneVol, "numUD_ToneVol");
            this.numUD_ToneVol.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.numUD_ToneVol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_ToneVol.Name = "numUD_ToneVol";
            this.numUD_ToneVol.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.numUD_ToneVol.Leave += new System.EventHandler(this.numUD_ToneVol_Leave);
            // 
            // ckbx_CallTone
            // 
            resources.ApplyResources(this.ckbx_CallTone, "ckbx_CallTone");
            this.ckbx_CallTone.Name = "ckbx_CallTone";
            this.ckbx_CallTone.UseVisualStyleBackColor = true;
            this.ckbx_CallTone.CheckedChanged += new System.EventHandler(this.ckbx_CallTone_CheckedChanged);
            // 
            // lbl_ToneVol
            // 
            resources.ApplyResources(this.lbl_ToneVol, "lbl_ToneVol");
            this.lbl_ToneVol.Name = "lbl_ToneVol";
            // 
            // ckbx_MessTone
            // 
            resources.ApplyResources(this.ckbx_MessTone, "ckbx_MessTone");
            this.ckbx_MessTone.Name = "ckbx_MessTone";
            this.ckbx_MessTone.UseVisualStyleBackColor = true;
            this.ckbx_MessTone.CheckedChanged += new System.EventHandler(this.ckbx_MessTone_CheckedChanged);
            // 
            // ckbx_KeyTone
            // 
            resources.ApplyResources(this.ckbx_KeyTone, "ckbx_KeyTone");
            this.ckbx_KeyTone.Name = "ckbx_KeyTone";
            this.ckbx_KeyTone.UseVisualStyleBackColor = true;
            this.ckbx_KeyTone.CheckedChanged += new System.EventHandler(this.ckbx_KeyTone_CheckedChanged);
            // 
            // ckbx_RadioSilent
            // 
            resources.ApplyResources(this.ckbx_RadioSilent, "ckbx_RadioSilent");
            this.ckbx_RadioSilent.Name = "ckbx_RadioSilent";
            this.ckbx_RadioSilent.UseVisualStyleBackColor = true;
            this.ckbx_RadioSilent.CheckedChanged += new System.EventHandler(this.ckbx_RadioSilent_CheckedChanged);
            // 
            // lbl_Tone_BackGround
            // 
            resources.ApplyResources(this.lbl_Tone_BackGround, "lbl_Tone_BackGround");
            this.lbl_Tone_BackGround.Name = "lbl_Tone_BackGround";
            this.lbl_Tone_BackGround.Click += new System.EventHandler(this.lbl_Tone_BackGround_Click);
            // 
            // gbx_BackLight
            // 
            this.gbx_BackLight.Controls.Add(this.lbl_Day_Night);
            this.gbx_BackLight.Controls.Add(this.numUD_BackLightVal);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLightDelay);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLightVal);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLightMode);
            this.gbx_BackLight.Controls.Add(this.cbx_Day_Night);
            this.gbx_BackLight.Controls.Add(this.cbx_BackLightMode);
            this.gbx_BackLight.Controls.Add(this.tbx_BackLightDelay);
            this.gbx_BackLight.Controls.Add(this.lbl_BackLight_BackGround);
            resources.ApplyResources(this.gbx_BackLight, "gbx_BackLight");
            this.gbx_BackLight.Name = "gbx_BackLight";
            this.gbx_BackLight.TabStop = false;
            // 
            // lbl_Day_Night
            // 
            resources.ApplyResources(this.lbl_Day_Night, "lbl_Day_Night");
            this.lbl_Day_Night.Name = "lbl_Day_Night";
            // 
            // numUD_BackLightVal
            // 
            resources.ApplyResources(this.numUD_BackLightVal, "numUD_BackLightVal");
            this.numUD_BackLightVal.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.numUD_BackLightVal.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_BackLightVal.Name = "numUD_BackLightVal";
            this.numUD_BackLightVal.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_BackLightVal.Leave += new System.EventHandler(this.numUD_BackLightVal_Leave);
            // 
            // lbl_BackLightDelay
            // 
            resources.ApplyResources(this.lbl_BackLightDelay, "lbl_BackLightDelay");
            this.lbl_BackLightDelay.Name = "lbl_BackLightDelay";
            // 
            // lbl_BackLightVal
            // 
            resources.ApplyResources(this.lbl_BackLightVal, "lbl_BackLightVal");
            this.lbl_BackLightVal.Name = "lbl_BackLightVal";
            // 
            // lbl_BackLightMode
            // 
            resources.ApplyResources(this.lbl_BackLightMode, "lbl_BackLightMode");
            this.lbl_BackLightMode.Name = "lbl_BackLightMode";
            // 
            // cbx_Day_Night
            // 
            this.cbx_Day_Night.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Day_Night.FormattingEnabled = true;
            this.cbx_Day_Night.Items.AddRange(new object[] {
            resources.GetString("cbx_Day_Night.Items"),
            resources.GetString("cbx_Day_Night.Items1")});
            resources.ApplyResources(this.cbx_Day_Night, "cbx_Day_Night");
            this.cbx_Day_Night.Name = "cbx_Day_Night";
            this.cbx_Day_Night.SelectedIndexChanged += new System.EventHandler(this.cbx_Day_Night_SelectedIndexChanged);
            // 
            // cbx_BackLightMode
            // 
            this.cbx_BackLightMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_BackLightMode.FormattingEnabled = true;
            this.cbx_BackLightMode.Items.AddRange(new object[] {
            resources.GetString("cbx_BackLightMode.Items"),
            resources.GetString("cbx_BackLightMode.Items1")});
            resources.ApplyResources(this.cbx_BackLightMode, "cbx_BackLightMode");
            this.cbx_BackLightMode.Name = "cbx_BackLightMode";
            this.cbx_BackLightMode.SelectedIndexChanged += new System.EventHandler(this.cbx_BackLightMode_SelectedIndexChanged);
            // 
            // tbx_BackLightDelay
            // 
            resources.ApplyResources(this.tbx_BackLightDelay, "tbx_BackLightDelay");
            this.tbx_BackLightDelay.Name = "tbx_BackLightDelay";
            this.tbx_BackLightDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_BackLightDelay_KeyPress);
            this.tbx_BackLightDelay.Leave += new System.EventHandler(this.tbx_BackLightDelay_Leave);
            // 
            // lbl_BackLight_BackGround
            // 
            resources.ApplyResources(this.lbl_BackLight_BackGround, "lbl_BackLight_BackGround");
            this.lbl_BackLight_BackGround.Name = "lbl_BackLight_BackGround";
            this.lbl_BackLight_BackGround.Click += new System.EventHandler(this.lbl_BackLight_BackGround_Click);
            // 
            // gbx_Sub_R_Para
            // 
            this.gbx_Sub_R_Para.Controls.Add(this.ckbx_isBaseStation);
            this.gbx_Sub_R_Para.Controls.Add(this.cbx_CRCCheck);
            this.gbx_Sub_R_Para.Controls.Add(this.lbl_CRCCheck);
            this.gbx_Sub_R_Para.Controls.Add(this.lbl_WorkMode);
            this.gbx_Sub_R_Para.Controls.Add(this.cbx_WorkMode);
            this.gbx_Sub_R_Para.Controls.Add(this.ckbx_isVoiceFECEnable);
            this.gbx_Sub_R_Para.Controls.Add(this.ckbx_isModifyChan);
            this.gbx_Sub_R_Para.Controls.Add(this.ckbx_isLocalMonitor);
            this.gbx_Sub_R_Para.Controls.Add(this.ckbx_isLocalPTTPrio);
            this.gbx_Sub_R_Para.Controls.Add(this.cbx_RepeatRule);
            this.gbx_Sub_R_Para.Controls.Add(this.lbl_RepeatRule);
            this.gbx_Sub_R_Para.Controls.Add(this.lbl_R_Para_BackGround);
            resources.ApplyResources(this.gbx_Sub_R_Para, "gbx_Sub_R_Para");
            this.gbx_Sub_R_Para.Name = "gbx_Sub_R_Para";
            this.gbx_Sub_R_Para.TabStop = false;
            // 
            // ckbx_isBaseStation
            // 
            resources.ApplyResources(this.ckbx_isBaseStation, "ckbx_isBaseStation");
            this.ckbx_isBaseStation.Name = "ckbx_isBaseStation";
            this.ckbx_isBaseStation.UseVisualStyleBackColor = true;
            this.ckbx_isBaseStation.CheckedChanged += new System.EventHandler(this.ckbx_isBaseStation_CheckedChanged);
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
            // lbl_CRCCheck
            // 
            resources.ApplyResources(this.lbl_CRCCheck, "lbl_CRCCheck");
            this.lbl_CRCCheck.Name = "lbl_CRCCheck";
            // 
            // lbl_WorkMode
            // 
            resources.ApplyResources(this.lbl_WorkMode, "lbl_WorkMode");
            this.lbl_WorkMode.Name = "lbl_WorkMode";
            // 
            // cbx_WorkMode
            // 
            this.cbx_WorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_WorkMode.FormattingEnabled = true;
            this.cbx_WorkMode.Items.AddRange(new object[] {
            resources.GetString("cbx_WorkMode.Items"),
            resources.GetString("cbx_WorkMode.Items1")});
            resources.ApplyResources(this.cbx_WorkMode, "cbx_WorkMode");
            this.cbx_WorkMode.Name = "cbx_WorkMode";
            this.cbx_WorkMode.SelectedIndexChanged += new System.EventHandler(this.cbx_WorkMode_SelectedIndexChanged);
            // 
            // ckbx_isVoiceFECEnable
            // 
            resources.ApplyResources(this.ckbx_isVoiceFECEnable, "ckbx_isVoiceFECEnable");
            this.ckbx_isVoiceFECEnable.Name = "ckbx_isVoiceFECEnable";
            this.ckbx_isVoiceFECEnable.UseVisualStyleBackColor = true;
            this.ckbx_isVoiceFECEnable.CheckedChanged += new System.EventHandler(this.ckbx_isVoiceFECEnable_CheckedChanged);
            // 
            // ckbx_isModifyChan
            // 
            resources.ApplyResources(this.ckbx_isModifyChan, "ckbx_isModifyChan");
            this.ckbx_isModifyChan.Name = "ckbx_isModifyChan";
            this.ckbx_isModifyChan.UseVisualStyleBackColor = true;
            this.ckbx_isModifyChan.CheckedChanged += new System.EventHandler(this.ckbx_isModifyChan_CheckedChanged);
            // 
            // ckbx_isLocalMonitor
            // 
            resources.ApplyResources(this.ckbx_isLocalMonitor, "ckbx_isLocalMonitor");
            this.ckbx_isLocalMonitor.Name = "ckbx_isLocalMonitor";
            this.ckbx_isLocalMonitor.UseVisualStyleBackColor = true;
            this.ckbx_isLocalMonitor.CheckedChanged += new System.EventHandler(this.ckbx_isLocalMonitor_CheckedChanged);
            // 
            // ckbx_isLocalPTTPrio
            // 
            resources.ApplyResources(this.ckbx_isLocalPTTPrio, "ckbx_isLocalPTTPrio");
            this.ckbx_isLocalPTTPrio.Name = "ckbx_isLocalPTTPrio";
            this.ckbx_isLocalPTTPrio.UseVisualStyleBackColor = true;
            this.ckbx_isLocalPTTPrio.CheckedChanged += new System.EventHandler(this.ckbx_isLocalPTTPrio_CheckedChanged);
            // 
            // cbx_RepeatRule
            // 
            this.cbx_RepeatRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_RepeatRule.FormattingEnabled = true;
            this.cbx_RepeatRule.Items.AddRange(new object[] {
            resources.GetString("cbx_RepeatRule.Items"),
            resources.GetString("cbx_RepeatRule.Items1")});
            resources.ApplyResources(this.cbx_RepeatRule, "cbx_RepeatRule");
            this.cbx_RepeatRule.Name = "cbx_RepeatRule";
            this.cbx_RepeatRule.SelectedIndexChanged += new System.EventHandler(this.cbx_RepeatRule_SelectedIndexChanged);
            // 
            // lbl_RepeatRule
            // 
            resources.ApplyResources(this.lbl_RepeatRule, "lbl_RepeatRule");
            this.lbl_RepeatRule.Name = "lbl_RepeatRule";
            this.lbl_RepeatRule.Click += new System.EventHandler(this.lbl_RepeatRule_Click);
            // 
            // lbl_R_Para_BackGround
            // 
            resources.ApplyResources(this.lbl_R_Para_BackGround, "lbl_R_Para_BackGround");
            this.lbl_R_Para_BackGround.Name = "lbl_R_Para_BackGround";
            this.lbl_R_Para_BackGround.Click += new System.EventHandler(this.lbl_R_Para_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.lbl_KeyLockDelay);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_KeyLock);
            this.gbx_Sub_Base.Controls.Add(this.tbx_KeyLockDelay);
            this.gbx_Sub_Base.Controls.Add(this.cbx_Chn_Eng);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Chn_Eng);
            this.gbx_Sub_Base.Controls.Add(this.tbx_PhoneName);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PhoneName);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            resources.ApplyResources(this.gbx_Sub_Base, "gbx_Sub_Base");
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.TabStop = false;
            // 
            // lbl_KeyLockDelay
            // 
            resources.ApplyResources(this.lbl_KeyLockDelay, "lbl_KeyLockDelay");
            this.lbl_KeyLockDelay.Name = "lbl_KeyLockDelay";
            // 
            // ckbx_KeyLock
            // 
            resources.ApplyResources(this.ckbx_KeyLock, "ckbx_KeyLock");
            this.ckbx_KeyLock.Name = "ckbx_KeyLock";
            this.ckbx_KeyLock.UseVisualStyleBackColor = true;
            this.ckbx_KeyLock.CheckedChanged += new System.EventHandler(this.ckbx_KeyLock_CheckedChanged);
            // 
            // tbx_KeyLockDelay
            // 
            resources.ApplyResources(this.tbx_KeyLockDelay, "tbx_KeyLockDelay");
            this.tbx_KeyLockDelay.Name = "tbx_KeyLockDelay";
            this.tbx_KeyLockDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_KeyLockDelay_KeyPress);
            this.tbx_KeyLockDelay.Leave += new System.EventHandler(this.tbx_KeyLockDelay_Leave);
            // 
            // cbx_Chn_Eng
            // 
            this.cbx_Chn_Eng.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Chn_Eng.FormattingEnabled = true;
            this.cbx_Chn_Eng.Items.AddRange(new object[] {
            resources.GetString("cbx_Chn_Eng.Items"),
            resources.GetString("cbx_Chn_Eng.Items1")});
            resources.ApplyResources(this.cbx_Chn_Eng, "cbx_Chn_Eng");
            this.cbx_Chn_Eng.Name = "cbx_Chn_Eng";
            this.cbx_Chn_Eng.SelectedIndexChanged += new System.EventHandler(this.cbx_Chn_Eng_SelectedIndexChanged);
            // 
            // lbl_Chn_Eng
            // 
            resources.ApplyResources(this.lbl_Chn_Eng, "lbl_Chn_Eng");
            this.lbl_Chn_Eng.Name = "lbl_Chn_Eng";
            this.lbl_Chn_Eng.Click += new System.EventHandler(this.lbl_Chn_Eng_Click);
            // 
            // tbx_PhoneName
            // 
            resources.ApplyResources(this.tbx_PhoneName, "tbx_PhoneName");
            this.tbx_PhoneName.Name = "tbx_PhoneName";
            this.tbx_PhoneName.Leave += new System.EventHandler(this.tbx_PhoneName_Leave);
            // 
            // lbl_PhoneName
            // 
            resources.ApplyResources(this.lbl_PhoneName, "lbl_PhoneName");
            this.lbl_PhoneName.Name = "lbl_PhoneName";
            this.lbl_PhoneName.Click += new System.EventHandler(this.lbl_PhoneName_Click);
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
            this.Panel_Ctrl.Controls.Add(this.gbx_Dev_Para_DMR);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_Dev_Para_RD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_Dev_Para_RD";
            this.gbx_Dev_Para_DMR.ResumeLayout(false);
            this.gbx_Sub_Roam.ResumeLayout(false);
            this.gbx_Sub_Roam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RoamInterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_RoamHoldTime)).EndInit();
            this.gbx_Sub_Squelch.ResumeLayout(false);
            this.gbx_Sub_Tone.ResumeLayout(false);
            this.gbx_Sub_Tone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ToneVol)).EndInit();
            this.gbx_BackLight.ResumeLayout(false);
            this.gbx_BackLight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BackLightVal)).EndInit();
            this.gbx_Sub_R_Para.ResumeLayout(false);
            this.gbx_Sub_R_Para.PerformLayout();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox gbx_Dev_Para_DMR;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.TextBox tbx_PhoneName;
        private System.Windows.Forms.Label lbl_PhoneName;
        private System.Windows.Forms.Label lbl_Base_BackGround;
        private System.Windows.Forms.ComboBox cbx_Chn_Eng;
        private System.Windows.Forms.Label lbl_Chn_Eng;
        private System.Windows.Forms.GroupBox gbx_Sub_R_Para;
        private System.Windows.Forms.Label lbl_R_Para_BackGround;
        private System.Windows.Forms.ComboBox cbx_RepeatRule;
        private System.Windows.Forms.Label lbl_RepeatRule;
        private System.Windows.Forms.CheckBox ckbx_isLocalMonitor;
        private System.Windows.Forms.CheckBox ckbx_isLocalPTTPrio;
        private System.Windows.Forms.CheckBox ckbx_isVoiceFECEnable;
        private System.Windows.Forms.CheckBox ckbx_isModifyChan;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.GroupBox gbx_BackLight;
        private System.Windows.Forms.Label lbl_Day_Night;
        private System.Windows.Forms.NumericUpDown numUD_BackLightVal;
        private System.Windows.Forms.Label lbl_BackLightVal;
        private System.Windows.Forms.Label lbl_BackLightMode;
        private System.Windows.Forms.Label lbl_BackLightDelay;
        private System.Windows.Forms.ComboBox cbx_Day_Night;
        private System.Windows.Forms.ComboBox cbx_BackLightMode;
        private System.Windows.Forms.TextBox tbx_BackLightDelay;
        private System.Windows.Forms.Label lbl_BackLight_BackGround;
        private System.Windows.Forms.Label lbl_KeyLockDelay;
        private System.Windows.Forms.CheckBox ckbx_KeyLock;
        private System.Windows.Forms.TextBox tbx_KeyLockDelay;
        private System.Windows.Forms.GroupBox gbx_Sub_Tone;
        private System.Windows.Forms.NumericUpDown numUD_ToneVol;
        private System.Windows.Forms.CheckBox ckbx_CallTone;
        private System.Windows.Forms.Label lbl_ToneVol;
        private System.Windows.Forms.CheckBox ckbx_MessTone;
        private System.Windows.Forms.CheckBox ckbx_KeyTone;
        private System.Windows.Forms.CheckBox ckbx_RadioSilent;
        private System.Windows.Forms.Label lbl_Tone_BackGround;
        private System.Windows.Forms.Label lbl_WorkMode;
        private System.Windows.Forms.ComboBox cbx_WorkMode;
        private System.Windows.Forms.ComboBox cbx_CRCCheck;
        private System.Windows.Forms.Label lbl_CRCCheck;
        private System.Windows.Forms.GroupBox gbx_Sub_Squelch;
        private System.Windows.Forms.Label lbl_Squelch_High;
        private System.Windows.Forms.Label lbl_Squelch_Low;
        private System.Windows.Forms.ComboBox cbx_Squelch_High;
        private System.Windows.Forms.ComboBox cbx_Squelch_Low;
        private System.Windows.Forms.Label lbl_Squelch_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
        private System.Windows.Forms.CheckBox ckbx_isBaseStation;
        private System.Windows.Forms.GroupBox gbx_Sub_Roam;
        private System.Windows.Forms.CheckBox ckbx_isRoam;
        private System.Windows.Forms.NumericUpDown numUD_RoamHoldTime;
        private System.Windows.Forms.Label lbl_RoamHoldTime;
        private System.Windows.Forms.Label lbl_RoamInterTime;
        private System.Windows.Forms.NumericUpDown numUD_RoamInterTime;
        private System.Windows.Forms.Label lbl_Roam_BackGround;
    }
}
