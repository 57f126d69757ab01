namespace MiteDor.UserControls
{
    partial class UI_TM_T_Base
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_TM_T_Base = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_Reg = new System.Windows.Forms.GroupBox();
            this.lbl_CycleRegTime = new System.Windows.Forms.Label();
            this.numUD_CycleRegTime = new System.Windows.Forms.NumericUpDown();
            this.ckbx_isCycleReg = new System.Windows.Forms.CheckBox();
            this.lbl_Reg_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.lbl_MessType = new System.Windows.Forms.Label();
            this.cbx_MessType = new System.Windows.Forms.ComboBox();
            this.ckbx_isGrpAttach = new System.Windows.Forms.CheckBox();
            this.ckbx_isRegGrpAttach = new System.Windows.Forms.CheckBox();
            this.ckbx_GpsSwitch = new System.Windows.Forms.CheckBox();
            this.cbx_MonitorGrpType = new System.Windows.Forms.ComboBox();
            this.lbl_MonitorGrpType = new System.Windows.Forms.Label();
            this.ckbx_isUseLastStation = new System.Windows.Forms.CheckBox();
            this.lbl_PSTNCallLinkTO = new System.Windows.Forms.Label();
            this.lbl_GroupCallLinkTO = new System.Windows.Forms.Label();
            this.lbl_SingleCallLinkTO = new System.Windows.Forms.Label();
            this.lbl_NoOperTimeOut = new System.Windows.Forms.Label();
            this.lbl_SigMarkTimeOut = new System.Windows.Forms.Label();
            this.tbx_PSTNCallLinkTO = new System.Windows.Forms.TextBox();
            this.tbx_GroupCallLinkTO = new System.Windows.Forms.TextBox();
            this.tbx_SingleCallLinkTO = new System.Windows.Forms.TextBox();
            this.tbx_NoOperTimeOut = new System.Windows.Forms.TextBox();
            this.tbx_SigMarkTimeOut = new System.Windows.Forms.TextBox();
            this.lbl_LimitBanDail = new System.Windows.Forms.Label();
            this.tbx_LimitBanDail = new System.Windows.Forms.TextBox();
            this.cbx_Priority = new System.Windows.Forms.ComboBox();
            this.lbl_Priority = new System.Windows.Forms.Label();
            this.cbx_PowerLevel = new System.Windows.Forms.ComboBox();
            this.lbl_PowerLevel = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_UserID = new System.Windows.Forms.GroupBox();
            this.ckbx_IDAutoAdd = new System.Windows.Forms.CheckBox();
            this.tbx_LocalID = new System.Windows.Forms.TextBox();
            this.lbl_LocalID = new System.Windows.Forms.Label();
            this.lbl_UserID_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.cbx_DisplayMode = new System.Windows.Forms.ComboBox();
            this.lbl_DisplayMode = new System.Windows.Forms.Label();
            this.gbx_TM_T_Base.SuspendLayout();
            this.gbx_Sub_Reg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CycleRegTime)).BeginInit();
            this.gbx_Sub_Base.SuspendLayout();
            this.gbx_Sub_UserID.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_T_Base
            // 
            this.gbx_TM_T_Base.Controls.Add(this.gbx_Sub_Reg);
            this.gbx_TM_T_Base.Controls.Add(this.gbx_Sub_Base);
            this.gbx_TM_T_Base.Controls.Add(this.gbx_Sub_UserID);
            this.gbx_TM_T_Base.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_T_Base.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_T_Base.Name = "gbx_TM_T_Base";
            this.gbx_TM_T_Base.Size = new System.Drawing.Size(1128, 940);
            this.gbx_TM_T_Base.TabIndex = 1;
            this.gbx_TM_T_Base.TabStop = false;
            this.gbx_TM_T_Base.Text = "集群模式基本参数";
            // 
            // gbx_Sub_Reg
            // 
            this.gbx_Sub_Reg.Controls.Add(this.lbl_CycleRegTime);
            this.gbx_Sub_Reg.Controls.Add(this.numUD_CycleRegTime);
            this.gbx_Sub_Reg.Controls.Add(this.ckbx_isCycleReg);
            this.gbx_Sub_Reg.Controls.Add(this.lbl_Reg_BackGround);
            this.gbx_Sub_Reg.Location = new System.Drawing.Point(148, 520);
            this.gbx_Sub_Reg.Name = "gbx_Sub_Reg";
            this.gbx_Sub_Reg.Size = new System.Drawing.Size(853, 80);
            this.gbx_Sub_Reg.TabIndex = 31;
            this.gbx_Sub_Reg.TabStop = false;
            this.gbx_Sub_Reg.Text = "登记";
            // 
            // lbl_CycleRegTime
            // 
            this.lbl_CycleRegTime.AutoSize = true;
            this.lbl_CycleRegTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_CycleRegTime.Location = new System.Drawing.Point(437, 38);
            this.lbl_CycleRegTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_CycleRegTime.Name = "lbl_CycleRegTime";
            this.lbl_CycleRegTime.Size = new System.Drawing.Size(207, 15);
            this.lbl_CycleRegTime.TabIndex = 48;
            this.lbl_CycleRegTime.Text = "周期登记时间(小时)(3 - 24)";
            // 
            // numUD_CycleRegTime
            // 
            this.numUD_CycleRegTime.Location = new System.Drawing.Point(278, 33);
            this.numUD_CycleRegTime.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numUD_CycleRegTime.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUD_CycleRegTime.Name = "numUD_CycleRegTime";
            this.numUD_CycleRegTime.Size = new System.Drawing.Size(152, 25);
            this.numUD_CycleRegTime.TabIndex = 47;
            this.numUD_CycleRegTime.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numUD_CycleRegTime.ValueChanged += new System.EventHandler(this.numUD_CycleRegTime_ValueChanged);
            // 
            // ckbx_isCycleReg
            // 
            this.ckbx_isCycleReg.AutoSize = true;
            this.ckbx_isCycleReg.Location = new System.Drawing.Point(45, 36);
            this.ckbx_isCycleReg.Name = "ckbx_isCycleReg";
            this.ckbx_isCycleReg.Size = new System.Drawing.Size(119, 19);
            this.ckbx_isCycleReg.TabIndex = 45;
            this.ckbx_isCycleReg.Text = "周期登机开关";
            this.ckbx_isCycleReg.UseVisualStyleBackColor = true;
            this.ckbx_isCycleReg.CheckedChanged += new System.EventHandler(this.ckbx_isCycleReg_CheckedChanged);
            // 
            // lbl_Reg_BackGround
            // 
            this.lbl_Reg_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Reg_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_Reg_BackGround.Name = "lbl_Reg_BackGround";
            this.lbl_Reg_BackGround.Size = new System.Drawing.Size(847, 56);
            this.lbl_Reg_BackGround.TabIndex = 49;
            this.lbl_Reg_BackGround.Click += new System.EventHandler(this.lbl_Reg_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.cbx_DisplayMode);
            this.gbx_Sub_Base.Controls.Add(this.lbl_DisplayMode);
            this.gbx_Sub_Base.Controls.Add(this.lbl_MessType);
            this.gbx_Sub_Base.Controls.Add(this.cbx_MessType);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isGrpAttach);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isRegGrpAttach);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_GpsSwitch);
            this.gbx_Sub_Base.Controls.Add(this.cbx_MonitorGrpType);
            this.gbx_Sub_Base.Controls.Add(this.lbl_MonitorGrpType);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isUseLastStation);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PSTNCallLinkTO);
            this.gbx_Sub_Base.Controls.Add(this.lbl_GroupCallLinkTO);
            this.gbx_Sub_Base.Controls.Add(this.lbl_SingleCallLinkTO);
            this.gbx_Sub_Base.Controls.Add(this.lbl_NoOperTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_SigMarkTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.tbx_PSTNCallLinkTO);
            this.gbx_Sub_Base.Controls.Add(this.tbx_GroupCallLinkTO);
            this.gbx_Sub_Base.Controls.Add(this.tbx_SingleCallLinkTO);
            this.gbx_Sub_Base.Controls.Add(this.tbx_NoOperTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.tbx_SigMarkTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.tbx_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.cbx_Priority);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Priority);
            this.gbx_Sub_Base.Controls.Add(this.cbx_PowerLevel);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PowerLevel);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            this.gbx_Sub_Base.Location = new System.Drawing.Point(148, 126);
            this.gbx_Sub_Base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Base.Size = new System.Drawing.Size(853, 389);
            this.gbx_Sub_Base.TabIndex = 4;
            this.gbx_Sub_Base.TabStop = false;
            this.gbx_Sub_Base.Text = "基本设置";
            // 
            // lbl_MessType
            // 
            this.lbl_MessType.AutoSize = true;
            this.lbl_MessType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MessType.Location = new System.Drawing.Point(430, 80);
            this.lbl_MessType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_MessType.Name = "lbl_MessType";
            this.lbl_MessType.Size = new System.Drawing.Size(97, 15);
            this.lbl_MessType.TabIndex = 14;
            this.lbl_MessType.Text = "短消息类型：";
            // 
            // cbx_MessType
            // 
            this.cbx_MessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MessType.FormattingEnabled = true;
            this.cbx_MessType.Items.AddRange(new object[] {
            "GB2312",
            "Unicode"});
            this.cbx_MessType.Location = new System.Drawing.Point(585, 77);
            this.cbx_MessType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_MessType.Name = "cbx_MessType";
            this.cbx_MessType.Size = new System.Drawing.Size(214, 23);
            this.cbx_MessType.TabIndex = 15;
            this.cbx_MessType.SelectedIndexChanged += new System.EventHandler(this.cbx_MessType_SelectedIndexChanged);
            // 
            // ckbx_isGrpAttach
            // 
            this.ckbx_isGrpAttach.AutoSize = true;
            this.ckbx_isGrpAttach.Location = new System.Drawing.Point(261, 345);
            this.ckbx_isGrpAttach.Name = "ckbx_isGrpAttach";
            this.ckbx_isGrpAttach.Size = new System.Drawing.Size(104, 19);
            this.ckbx_isGrpAttach.TabIndex = 44;
            this.ckbx_isGrpAttach.Text = "参与组附着";
            this.ckbx_isGrpAttach.UseVisualStyleBackColor = true;
            this.ckbx_isGrpAttach.CheckedChanged += new System.EventHandler(this.ckbx_isGrpAttach_CheckedChanged);
            // 
            // ckbx_isRegGrpAttach
            // 
            this.ckbx_isRegGrpAttach.AutoSize = true;
            this.ckbx_isRegGrpAttach.Location = new System.Drawing.Point(261, 300);
            this.ckbx_isRegGrpAttach.Name = "ckbx_isRegGrpAttach";
            this.ckbx_isRegGrpAttach.Size = new System.Drawing.Size(74, 19);
            this.ckbx_isRegGrpAttach.TabIndex = 44;
            this.ckbx_isRegGrpAttach.Text = "组登记";
            this.ckbx_isRegGrpAttach.UseVisualStyleBackColor = true;
            this.ckbx_isRegGrpAttach.CheckedChanged += new System.EventHandler(this.ckbx_isRegGrpAttach_CheckedChanged);
            // 
            // ckbx_GpsSwitch
            // 
            this.ckbx_GpsSwitch.AutoSize = true;
            this.ckbx_GpsSwitch.Location = new System.Drawing.Point(45, 345);
            this.ckbx_GpsSwitch.Name = "ckbx_GpsSwitch";
            this.ckbx_GpsSwitch.Size = new System.Drawing.Size(89, 19);
            this.ckbx_GpsSwitch.TabIndex = 44;
            this.ckbx_GpsSwitch.Text = "定位开关";
            this.ckbx_GpsSwitch.UseVisualStyleBackColor = true;
            this.ckbx_GpsSwitch.CheckedChanged += new System.EventHandler(this.ckbx_GpsSwitch_CheckedChanged);
            // 
            // cbx_MonitorGrpType
            // 
            this.cbx_MonitorGrpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MonitorGrpType.FormattingEnabled = true;
            this.cbx_MonitorGrpType.Items.AddRange(new object[] {
            "当前组列表",
            "监听当前组",
            "组类型匹配"});
            this.cbx_MonitorGrpType.Location = new System.Drawing.Point(585, 34);
            this.cbx_MonitorGrpType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_MonitorGrpType.Name = "cbx_MonitorGrpType";
            this.cbx_MonitorGrpType.Size = new System.Drawing.Size(214, 23);
            this.cbx_MonitorGrpType.TabIndex = 38;
            this.cbx_MonitorGrpType.SelectedIndexChanged += new System.EventHandler(this.cbx_MonitorGrpType_SelectedIndexChanged);
            // 
            // lbl_MonitorGrpType
            // 
            this.lbl_MonitorGrpType.AutoSize = true;
            this.lbl_MonitorGrpType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MonitorGrpType.Location = new System.Drawing.Point(430, 37);
            this.lbl_MonitorGrpType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_MonitorGrpType.Name = "lbl_MonitorGrpType";
            this.lbl_MonitorGrpType.Size = new System.Drawing.Size(97, 15);
            this.lbl_MonitorGrpType.TabIndex = 37;
            this.lbl_MonitorGrpType.Text = "组监听类型：";
            // 
            // ckbx_isUseLastStation
            // 
            this.ckbx_isUseLastStation.AutoSize = true;
            this.ckbx_isUseLastStation.Location = new System.Drawing.Point(45, 300);
            this.ckbx_isUseLastStation.Name = "ckbx_isUseLastStation";
            this.ckbx_isUseLastStation.Size = new System.Drawing.Size(119, 19);
            this.ckbx_isUseLastStation.TabIndex = 36;
            this.ckbx_isUseLastStation.Text = "扫描上次站点";
            this.ckbx_isUseLastStation.UseVisualStyleBackColor = true;
            this.ckbx_isUseLastStation.CheckedChanged += new System.EventHandler(this.ckbx_isUseLastStation_CheckedChanged);
            // 
            // lbl_PSTNCallLinkTO
            // 
            this.lbl_PSTNCallLinkTO.AutoSize = true;
            this.lbl_PSTNCallLinkTO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_PSTNCallLinkTO.Location = new System.Drawing.Point(573, 258);
            this.lbl_PSTNCallLinkTO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PSTNCallLinkTO.Name = "lbl_PSTNCallLinkTO";
            this.lbl_PSTNCallLinkTO.Size = new System.Drawing.Size(209, 15);
            this.lbl_PSTNCallLinkTO.TabIndex = 35;
            this.lbl_PSTNCallLinkTO.Text = "PSTN呼叫连接超时(20 - 60s)";
            // 
            // lbl_GroupCallLinkTO
            // 
            this.lbl_GroupCallLinkTO.AutoSize = true;
            this.lbl_GroupCallLinkTO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_GroupCallLinkTO.Location = new System.Drawing.Point(185, 258);
            this.lbl_GroupCallLinkTO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_GroupCallLinkTO.Name = "lbl_GroupCallLinkTO";
            this.lbl_GroupCallLinkTO.Size = new System.Drawing.Size(199, 15);
            this.lbl_GroupCallLinkTO.TabIndex = 35;
            this.lbl_GroupCallLinkTO.Text = "组呼呼叫连接超时(3 - 30s)";
            // 
            // lbl_SingleCallLinkTO
            // 
            this.lbl_SingleCallLinkTO.AutoSize = true;
            this.lbl_SingleCallLinkTO.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SingleCallLinkTO.Location = new System.Drawing.Point(573, 213);
            this.lbl_SingleCallLinkTO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SingleCallLinkTO.Name = "lbl_SingleCallLinkTO";
            this.lbl_SingleCallLinkTO.Size = new System.Drawing.Size(199, 15);
            this.lbl_SingleCallLinkTO.TabIndex = 35;
            this.lbl_SingleCallLinkTO.Text = "单呼呼叫连接超时(3 - 30s)";
            // 
            // lbl_NoOperTimeOut
            // 
            this.lbl_NoOperTimeOut.AutoSize = true;
            this.lbl_NoOperTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_NoOperTimeOut.Location = new System.Drawing.Point(185, 213);
            this.lbl_NoOperTimeOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_NoOperTimeOut.Name = "lbl_NoOperTimeOut";
            this.lbl_NoOperTimeOut.Size = new System.Drawing.Size(184, 15);
            this.lbl_NoOperTimeOut.TabIndex = 35;
            this.lbl_NoOperTimeOut.Text = "主叫无业务超时(5 - 60s)";
            // 
            // lbl_SigMarkTimeOut
            // 
            this.lbl_SigMarkTimeOut.AutoSize = true;
            this.lbl_SigMarkTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SigMarkTimeOut.Location = new System.Drawing.Point(573, 169);
            this.lbl_SigMarkTimeOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SigMarkTimeOut.Name = "lbl_SigMarkTimeOut";
            this.lbl_SigMarkTimeOut.Size = new System.Drawing.Size(177, 15);
            this.lbl_SigMarkTimeOut.TabIndex = 35;
            this.lbl_SigMarkTimeOut.Text = "信标接收超时(2 - 250s)";
            // 
            // tbx_PSTNCallLinkTO
            // 
            this.tbx_PSTNCallLinkTO.Location = new System.Drawing.Point(433, 253);
            this.tbx_PSTNCallLinkTO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_PSTNCallLinkTO.MaxLength = 2;
            this.tbx_PSTNCallLinkTO.Name = "tbx_PSTNCallLinkTO";
            this.tbx_PSTNCallLinkTO.Size = new System.Drawing.Size(132, 25);
            this.tbx_PSTNCallLinkTO.TabIndex = 34;
            this.tbx_PSTNCallLinkTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_PSTNCallLinkTO_KeyPress);
            this.tbx_PSTNCallLinkTO.Leave += new System.EventHandler(this.tbx_PSTNCallLinkTO_Leave);
            // 
            // tbx_GroupCallLinkTO
            // 
            this.tbx_GroupCallLinkTO.Location = new System.Drawing.Point(45, 253);
            this.tbx_GroupCallLinkTO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_GroupCallLinkTO.MaxLength = 2;
            this.tbx_GroupCallLinkTO.Name = "tbx_GroupCallLinkTO";
            this.tbx_GroupCallLinkTO.Size = new System.Drawing.Size(132, 25);
            this.tbx_GroupCallLinkTO.TabIndex = 34;
            this.tbx_GroupCallLinkTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GroupCallLinkTO_KeyPress);
            this.tbx_GroupCallLinkTO.Leave += new System.EventHandler(this.tbx_GroupCallLinkTO_Leave);
            // 
            // tbx_SingleCallLinkTO
            // 
            this.tbx_SingleCallLinkTO.Location = new System.Drawing.Point(433, 208);
            this.tbx_SingleCallLinkTO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_SingleCallLinkTO.MaxLength = 2;
            this.tbx_SingleCallLinkTO.Name = "tbx_SingleCallLinkTO";
            this.tbx_SingleCallLinkTO.Size = new System.Drawing.Size(132, 25);
            this.tbx_SingleCallLinkTO.TabIndex = 34;
            this.tbx_SingleCallLinkTO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_SingleCallLinkTO_KeyPress);
            this.tbx_SingleCallLinkTO.Leave += new System.EventHandler(this.tbx_SingleCallLinkTO_Leave);
            // 
            // tbx_NoOperTimeOut
            // 
            this.tbx_NoOperTimeOut.Location = new System.Drawing.Point(45, 208);
            this.tbx_NoOperTimeOut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_NoOperTimeOut.MaxLength = 2;
            this.tbx_NoOperTimeOut.Name = "tbx_NoOperTimeOut";
            this.tbx_NoOperTimeOut.Size = new System.Drawing.Size(132, 25);
            this.tbx_NoOperTimeOut.TabIndex = 34;
            this.tbx_NoOperTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_NoOperTimeOut_KeyPress);
            this.tbx_NoOperTimeOut.Leave += new System.EventHandler(this.tbx_NoOperTimeOut_Leave);
            // 
            // tbx_SigMarkTimeOut
            // 
            this.tbx_SigMarkTimeOut.Location = new System.Drawing.Point(433, 164);
            this.tbx_SigMarkTimeOut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_SigMarkTimeOut.MaxLength = 3;
            this.tbx_SigMarkTimeOut.Name = "tbx_SigMarkTimeOut";
            this.tbx_SigMarkTimeOut.Size = new System.Drawing.Size(132, 25);
            this.tbx_SigMarkTimeOut.TabIndex = 34;
            this.tbx_SigMarkTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_SigMarkTimeOut_KeyPress);
            this.tbx_SigMarkTimeOut.Leave += new System.EventHandler(this.tbx_SigMarkTimeOut_Leave);
            // 
            // lbl_LimitBanDail
            // 
            this.lbl_LimitBanDail.AutoSize = true;
            this.lbl_LimitBanDail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_LimitBanDail.Location = new System.Drawing.Point(185, 169);
            this.lbl_LimitBanDail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_LimitBanDail.Name = "lbl_LimitBanDail";
            this.lbl_LimitBanDail.Size = new System.Drawing.Size(185, 15);
            this.lbl_LimitBanDail.TabIndex = 33;
            this.lbl_LimitBanDail.Text = "超时禁发时间(15 - 180s)";
            // 
            // tbx_LimitBanDail
            // 
            this.tbx_LimitBanDail.Location = new System.Drawing.Point(45, 166);
            this.tbx_LimitBanDail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_LimitBanDail.MaxLength = 3;
            this.tbx_LimitBanDail.Name = "tbx_LimitBanDail";
            this.tbx_LimitBanDail.Size = new System.Drawing.Size(132, 25);
            this.tbx_LimitBanDail.TabIndex = 32;
            this.tbx_LimitBanDail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LimitBanDail_KeyPress);
            this.tbx_LimitBanDail.Leave += new System.EventHandler(this.tbx_LimitBanDail_Leave);
            // 
            // cbx_Priority
            // 
            this.cbx_Priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Priority.FormattingEnabled = true;
            this.cbx_Priority.Items.AddRange(new object[] {
            "低",
            "中",
            "高",
            "预占"});
            this.cbx_Priority.Location = new System.Drawing.Point(188, 76);
            this.cbx_Priority.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_Priority.Name = "cbx_Priority";
            this.cbx_Priority.Size = new System.Drawing.Size(214, 23);
            this.cbx_Priority.TabIndex = 30;
            this.cbx_Priority.SelectedIndexChanged += new System.EventHandler(this.cbx_Priority_SelectedIndexChanged);
            // 
            // lbl_Priority
            // 
            this.lbl_Priority.AutoSize = true;
            this.lbl_Priority.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Priority.Location = new System.Drawing.Point(42, 80);
            this.lbl_Priority.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Priority.Name = "lbl_Priority";
            this.lbl_Priority.Size = new System.Drawing.Size(67, 15);
            this.lbl_Priority.TabIndex = 28;
            this.lbl_Priority.Text = "优先级：";
            // 
            // cbx_PowerLevel
            // 
            this.cbx_PowerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PowerLevel.FormattingEnabled = true;
            this.cbx_PowerLevel.Items.AddRange(new object[] {
            "低功率",
            "中低功率",
            "中高功率",
            "高功率"});
            this.cbx_PowerLevel.Location = new System.Drawing.Point(188, 33);
            this.cbx_PowerLevel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_PowerLevel.Name = "cbx_PowerLevel";
            this.cbx_PowerLevel.Size = new System.Drawing.Size(214, 23);
            this.cbx_PowerLevel.TabIndex = 30;
            this.cbx_PowerLevel.SelectedIndexChanged += new System.EventHandler(this.cbx_PowerLevel_SelectedIndexChanged);
            // 
            // lbl_PowerLevel
            // 
            this.lbl_PowerLevel.AutoSize = true;
            this.lbl_PowerLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_PowerLevel.Location = new System.Drawing.Point(42, 37);
            this.lbl_PowerLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PowerLevel.Name = "lbl_PowerLevel";
            this.lbl_PowerLevel.Size = new System.Drawing.Size(82, 15);
            this.lbl_PowerLevel.TabIndex = 28;
            this.lbl_PowerLevel.Text = "功率级别：";
            // 
            // lbl_Base_BackGround
            // 
            this.lbl_Base_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Base_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Base_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_Base_BackGround.Name = "lbl_Base_BackGround";
            this.lbl_Base_BackGround.Size = new System.Drawing.Size(847, 367);
            this.lbl_Base_BackGround.TabIndex = 23;
            this.lbl_Base_BackGround.Click += new System.EventHandler(this.lbl_Base_BackGround_Click);
            // 
            // gbx_Sub_UserID
            // 
            this.gbx_Sub_UserID.Controls.Add(this.ckbx_IDAutoAdd);
            this.gbx_Sub_UserID.Controls.Add(this.tbx_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_UserID_BackGround);
            this.gbx_Sub_UserID.Location = new System.Drawing.Point(148, 49);
            this.gbx_Sub_UserID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_UserID.Name = "gbx_Sub_UserID";
            this.gbx_Sub_UserID.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_UserID.Size = new System.Drawing.Size(853, 77);
            this.gbx_Sub_UserID.TabIndex = 3;
            this.gbx_Sub_UserID.TabStop = false;
            this.gbx_Sub_UserID.Text = "用户指定ID";
            // 
            // ckbx_IDAutoAdd
            // 
            this.ckbx_IDAutoAdd.AutoSize = true;
            this.ckbx_IDAutoAdd.Location = new System.Drawing.Point(437, 37);
            this.ckbx_IDAutoAdd.Name = "ckbx_IDAutoAdd";
            this.ckbx_IDAutoAdd.Size = new System.Drawing.Size(104, 19);
            this.ckbx_IDAutoAdd.TabIndex = 11;
            this.ckbx_IDAutoAdd.Text = "写频后自增";
            this.ckbx_IDAutoAdd.UseVisualStyleBackColor = true;
            this.ckbx_IDAutoAdd.CheckedChanged += new System.EventHandler(this.ckbx_IDAutoAdd_CheckedChanged);
            // 
            // tbx_LocalID
            // 
            this.tbx_LocalID.Location = new System.Drawing.Point(276, 33);
            this.tbx_LocalID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_LocalID.MaxLength = 8;
            this.tbx_LocalID.Name = "tbx_LocalID";
            this.tbx_LocalID.Size = new System.Drawing.Size(132, 25);
            this.tbx_LocalID.TabIndex = 10;
            this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LocalID_KeyPress);
            this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
            // 
            // lbl_LocalID
            // 
            this.lbl_LocalID.AutoSize = true;
            this.lbl_LocalID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_LocalID.Location = new System.Drawing.Point(188, 38);
            this.lbl_LocalID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_LocalID.Name = "lbl_LocalID";
            this.lbl_LocalID.Size = new System.Drawing.Size(67, 15);
            this.lbl_LocalID.TabIndex = 9;
            this.lbl_LocalID.Text = "本机号码";
            // 
            // lbl_UserID_BackGround
            // 
            this.lbl_UserID_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_UserID_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_UserID_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_UserID_BackGround.Name = "lbl_UserID_BackGround";
            this.lbl_UserID_BackGround.Size = new System.Drawing.Size(847, 55);
            this.lbl_UserID_BackGround.TabIndex = 8;
            this.lbl_UserID_BackGround.Click += new System.EventHandler(this.lbl_UserID_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1122, 916);
            this.lbl_BackGround.TabIndex = 30;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_T_Base);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1160, 951);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // cbx_DisplayMode
            // 
            this.cbx_DisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DisplayMode.FormattingEnabled = true;
            this.cbx_DisplayMode.Items.AddRange(new object[] {
            "模式1",
            "模式2"});
            this.cbx_DisplayMode.Location = new System.Drawing.Point(188, 119);
            this.cbx_DisplayMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_DisplayMode.Name = "cbx_DisplayMode";
            this.cbx_DisplayMode.Size = new System.Drawing.Size(214, 23);
            this.cbx_DisplayMode.TabIndex = 46;
            this.cbx_DisplayMode.SelectedIndexChanged += new System.EventHandler(this.cbx_DisplayMode_SelectedIndexChanged);
            // 
            // lbl_DisplayMode
            // 
            this.lbl_DisplayMode.AutoSize = true;
            this.lbl_DisplayMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_DisplayMode.Location = new System.Drawing.Point(42, 124);
            this.lbl_DisplayMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_DisplayMode.Name = "lbl_DisplayMode";
            this.lbl_DisplayMode.Size = new System.Drawing.Size(112, 15);
            this.lbl_DisplayMode.TabIndex = 45;
            this.lbl_DisplayMode.Text = "待机界面显示：";
            // 
            // UI_TM_T_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_T_Base";
            this.Size = new System.Drawing.Size(1160, 951);
            this.gbx_TM_T_Base.ResumeLayout(false);
            this.gbx_Sub_Reg.ResumeLayout(false);
            this.gbx_Sub_Reg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_CycleRegTime)).EndInit();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            this.gbx_Sub_UserID.ResumeLayout(false);
            this.gbx_Sub_UserID.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_T_Base;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.ComboBox cbx_MonitorGrpType;
        private System.Windows.Forms.Label lbl_MonitorGrpType;
        private System.Windows.Forms.CheckBox ckbx_isUseLastStation;
        private System.Windows.Forms.Label lbl_SigMarkTimeOut;
        private System.Windows.Forms.TextBox tbx_SigMarkTimeOut;
        private System.Windows.Forms.Label lbl_LimitBanDail;
        private System.Windows.Forms.TextBox tbx_LimitBanDail;
        private System.Windows.Forms.ComboBox cbx_PowerLevel;
        private System.Windows.Forms.Label lbl_PowerLevel;
        private System.Windows.Forms.Label lbl_Base_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_UserID;
        private System.Windows.Forms.TextBox tbx_LocalID;
        private System.Windows.Forms.Label lbl_LocalID;
        private System.Windows.Forms.Label lbl_UserID_BackGround;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.CheckBox ckbx_GpsSwitch;
        private System.Windows.Forms.Label lbl_NoOperTimeOut;
        private System.Windows.Forms.TextBox tbx_NoOperTimeOut;
        private System.Windows.Forms.ComboBox cbx_Priority;
        private System.Windows.Forms.Label lbl_Priority;
        private System.Windows.Forms.CheckBox ckbx_isGrpAttach;
        private System.Windows.Forms.CheckBox ckbx_isRegGrpAttach;
        private System.Windows.Forms.Label lbl_MessType;
        private System.Windows.Forms.ComboBox cbx_MessType;
        private System.Windows.Forms.CheckBox ckbx_IDAutoAdd;
        private System.Windows.Forms.Label lbl_PSTNCallLinkTO;
        private System.Windows.Forms.Label lbl_GroupCallLinkTO;
        private System.Windows.Forms.Label lbl_SingleCallLinkTO;
        private System.Windows.Forms.TextBox tbx_PSTNCallLinkTO;
        private System.Windows.Forms.TextBox tbx_GroupCallLinkTO;
        private System.Windows.Forms.TextBox tbx_SingleCallLinkTO;
        private System.Windows.Forms.Panel Panel_Ctrl;
        private System.Windows.Forms.GroupBox gbx_Sub_Reg;
        private System.Windows.Forms.CheckBox ckbx_isCycleReg;
        private System.Windows.Forms.Label lbl_CycleRegTime;
        private System.Windows.Forms.NumericUpDown numUD_CycleRegTime;
        private System.Windows.Forms.Label lbl_Reg_BackGround;
        private System.Windows.Forms.ComboBox cbx_DisplayMode;
        private System.Windows.Forms.Label lbl_DisplayMode;
    }
}
