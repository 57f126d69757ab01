namespace MiteDor.UserControls
{
    partial class UI_DM_N_Base
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.gbx_DM_N_Base = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_UserID = new System.Windows.Forms.GroupBox();
            this.lbl_LocalID = new System.Windows.Forms.Label();
            this.tbx_LocalID = new System.Windows.Forms.TextBox();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.ckbx_IsAnyCall = new System.Windows.Forms.CheckBox();
            this.lbl_DisplayMode = new System.Windows.Forms.Label();
            this.cbx_DisplayMode = new System.Windows.Forms.ComboBox();
            this.lbl_LimitBanDail = new System.Windows.Forms.Label();
            this.tbx_LimitBanDail = new System.Windows.Forms.TextBox();
            this.lbl_RecallTime = new System.Windows.Forms.Label();
            this.tbx_RecallTime = new System.Windows.Forms.TextBox();
            this.lbl_PreambleNum = new System.Windows.Forms.Label();
            this.numUD_PreambleNum = new System.Windows.Forms.NumericUpDown();
            this.lbl_Sub_Preamble = new System.Windows.Forms.Label();
            this.lbl_Sub_Preamble_Ms = new System.Windows.Forms.Label();
            this.gbx_Sub_GPS = new System.Windows.Forms.GroupBox();
            this.ckbx_GpsSwitch = new System.Windows.Forms.CheckBox();
            this.ckbx_GpsSendWithVoice = new System.Windows.Forms.CheckBox();
            this.ckbx_GpsSendWithTime = new System.Windows.Forms.CheckBox();
            this.ckbx_isPosRang = new System.Windows.Forms.CheckBox();
            this.lbl_GpsReportFreq = new System.Windows.Forms.Label();
            this.tbx_GpsReportFreq = new System.Windows.Forms.TextBox();
            this.lbl_GpsPopTime = new System.Windows.Forms.Label();
            this.tbx_GpsPopTime = new System.Windows.Forms.TextBox();
            this.lbl_GPSReportType = new System.Windows.Forms.Label();
            this.cbx_GPSReportType = new System.Windows.Forms.ComboBox();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_N_Base.SuspendLayout();
            this.gbx_Sub_UserID.SuspendLayout();
            this.gbx_Sub_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PreambleNum)).BeginInit();
            this.gbx_Sub_GPS.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_N_Base
            // 
            this.gbx_DM_N_Base.Controls.Add(this.gbx_Sub_UserID);
            this.gbx_DM_N_Base.Controls.Add(this.gbx_Sub_Base);
            this.gbx_DM_N_Base.Controls.Add(this.gbx_Sub_GPS);
            this.gbx_DM_N_Base.Controls.Add(this.lbl_BackGround);
            this.gbx_DM_N_Base.Location = new System.Drawing.Point(3, 3);
            this.gbx_DM_N_Base.Name = "gbx_DM_N_Base";
            this.gbx_DM_N_Base.Size = new System.Drawing.Size(1091, 540);
            this.gbx_DM_N_Base.TabIndex = 1;
            this.gbx_DM_N_Base.TabStop = false;
            this.gbx_DM_N_Base.Text = "常规设置";
            // 
            // gbx_Sub_UserID
            // 
            this.gbx_Sub_UserID.Controls.Add(this.lbl_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.tbx_LocalID);
            this.gbx_Sub_UserID.Location = new System.Drawing.Point(30, 30);
            this.gbx_Sub_UserID.Name = "gbx_Sub_UserID";
            this.gbx_Sub_UserID.Size = new System.Drawing.Size(1000, 80);
            this.gbx_Sub_UserID.TabIndex = 2;
            this.gbx_Sub_UserID.TabStop = false;
            this.gbx_Sub_UserID.Text = "用户ID";
            // 
            // lbl_LocalID
            // 
            this.lbl_LocalID.Location = new System.Drawing.Point(40, 35);
            this.lbl_LocalID.Name = "lbl_LocalID";
            this.lbl_LocalID.Size = new System.Drawing.Size(150, 23);
            this.lbl_LocalID.TabIndex = 3;
            this.lbl_LocalID.Text = "本机ID";
            this.lbl_LocalID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_LocalID
            // 
            this.tbx_LocalID.Location = new System.Drawing.Point(200, 34);
            this.tbx_LocalID.MaxLength = 8;
            this.tbx_LocalID.Name = "tbx_LocalID";
            this.tbx_LocalID.Size = new System.Drawing.Size(150, 25);
            this.tbx_LocalID.TabIndex = 4;
            this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Number_KeyPress);
            this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.ckbx_IsAnyCall);
            this.gbx_Sub_Base.Controls.Add(this.lbl_DisplayMode);
            this.gbx_Sub_Base.Controls.Add(this.cbx_DisplayMode);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.tbx_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.lbl_RecallTime);
            this.gbx_Sub_Base.Controls.Add(this.tbx_RecallTime);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PreambleNum);
            this.gbx_Sub_Base.Controls.Add(this.numUD_PreambleNum);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Sub_Preamble);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Sub_Preamble_Ms);
            this.gbx_Sub_Base.Location = new System.Drawing.Point(30, 130);
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.Size = new System.Drawing.Size(1000, 170);
            this.gbx_Sub_Base.TabIndex = 5;
            this.gbx_Sub_Base.TabStop = false;
            this.gbx_Sub_Base.Text = "基本设置";
            // 
            // ckbx_IsAnyCall
            // 
            this.ckbx_IsAnyCall.AutoSize = true;
            this.ckbx_IsAnyCall.Location = new System.Drawing.Point(200, 30);
            this.ckbx_IsAnyCall.Name = "ckbx_IsAnyCall";
            this.ckbx_IsAnyCall.TabIndex = 6;
            this.ckbx_IsAnyCall.Text = "允许任意ID呼叫";
            this.ckbx_IsAnyCall.UseVisualStyleBackColor = true;
            this.ckbx_IsAnyCall.CheckedChanged += new System.EventHandler(this.ckbx_IsAnyCall_CheckedChanged);
            // 
            // lbl_DisplayMode
            // 
            this.lbl_DisplayMode.Location = new System.Drawing.Point(40, 65);
            this.lbl_DisplayMode.Name = "lbl_DisplayMode";
            this.lbl_DisplayMode.Size = new System.Drawing.Size(150, 23);
            this.lbl_DisplayMode.TabIndex = 7;
            this.lbl_DisplayMode.Text = "显示格式";
            this.lbl_DisplayMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_DisplayMode
            // 
            this.cbx_DisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DisplayMode.FormattingEnabled = true;
            this.cbx_DisplayMode.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbx_DisplayMode.Location = new System.Drawing.Point(200, 65);
            this.cbx_DisplayMode.Name = "cbx_DisplayMode";
            this.cbx_DisplayMode.Size = new System.Drawing.Size(150, 23);
            this.cbx_DisplayMode.TabIndex = 8;
            this.cbx_DisplayMode.SelectedIndexChanged += new System.EventHandler(this.cbx_DisplayMode_SelectedIndexChanged);
            // 
            // lbl_LimitBanDail
            // 
            this.lbl_LimitBanDail.Location = new System.Drawing.Point(480, 65);
            this.lbl_LimitBanDail.Name = "lbl_LimitBanDail";
            this.lbl_LimitBanDail.Size = new System.Drawing.Size(170, 23);
            this.lbl_LimitBanDail.TabIndex = 9;
            this.lbl_LimitBanDail.Text = "限制禁止发送时间(s)";
            this.lbl_LimitBanDail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_LimitBanDail
            // 
            this.tbx_LimitBanDail.Location = new System.Drawing.Point(660, 64);
            this.tbx_LimitBanDail.MaxLength = 3;
            this.tbx_LimitBanDail.Name = "tbx_LimitBanDail";
            this.tbx_LimitBanDail.Size = new System.Drawing.Size(150, 25);
            this.tbx_LimitBanDail.TabIndex = 10;
            this.tbx_LimitBanDail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Number_KeyPress);
            this.tbx_LimitBanDail.Leave += new System.EventHandler(this.tbx_LimitBanDail_Leave);
            // 
            // lbl_RecallTime
            // 
            this.lbl_RecallTime.Location = new System.Drawing.Point(40, 110);
            this.lbl_RecallTime.Name = "lbl_RecallTime";
            this.lbl_RecallTime.Size = new System.Drawing.Size(150, 23);
            this.lbl_RecallTime.TabIndex = 11;
            this.lbl_RecallTime.Text = "回拨时间(s)";
            this.lbl_RecallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_RecallTime
            // 
            this.tbx_RecallTime.Location = new System.Drawing.Point(200, 109);
            this.tbx_RecallTime.MaxLength = 2;
            this.tbx_RecallTime.Name = "tbx_RecallTime";
            this.tbx_RecallTime.Size = new System.Drawing.Size(150, 25);
            this.tbx_RecallTime.TabIndex = 12;
            this.tbx_RecallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Number_KeyPress);
            this.tbx_RecallTime.Leave += new System.EventHandler(this.tbx_RecallTime_Leave);
            // 
            // lbl_PreambleNum
            // 
            this.lbl_PreambleNum.Location = new System.Drawing.Point(480, 110);
            this.lbl_PreambleNum.Name = "lbl_PreambleNum";
            this.lbl_PreambleNum.Size = new System.Drawing.Size(170, 23);
            this.lbl_PreambleNum.TabIndex = 13;
            this.lbl_PreambleNum.Text = "唤醒包数";
            this.lbl_PreambleNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUD_PreambleNum
            // 
            this.numUD_PreambleNum.Location = new System.Drawing.Point(660, 110);
            this.numUD_PreambleNum.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numUD_PreambleNum.Name = "numUD_PreambleNum";
            this.numUD_PreambleNum.Size = new System.Drawing.Size(80, 25);
            this.numUD_PreambleNum.TabIndex = 14;
            this.numUD_PreambleNum.ValueChanged += new System.EventHandler(this.numUD_PreambleNum_ValueChanged);
            this.numUD_PreambleNum.Leave += new System.EventHandler(this.numUD_PreambleNum_Leave);
            // 
            // lbl_Sub_Preamble
            // 
            this.lbl_Sub_Preamble.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Sub_Preamble.Location = new System.Drawing.Point(750, 110);
            this.lbl_Sub_Preamble.Name = "lbl_Sub_Preamble";
            this.lbl_Sub_Preamble.Size = new System.Drawing.Size(60, 23);
            this.lbl_Sub_Preamble.TabIndex = 15;
            this.lbl_Sub_Preamble.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Sub_Preamble_Ms
            // 
            this.lbl_Sub_Preamble_Ms.AutoSize = true;
            this.lbl_Sub_Preamble_Ms.Location = new System.Drawing.Point(815, 114);
            this.lbl_Sub_Preamble_Ms.Name = "lbl_Sub_Preamble_Ms";
            this.lbl_Sub_Preamble_Ms.TabIndex = 16;
            this.lbl_Sub_Preamble_Ms.Text = "ms";
            // 
            // gbx_Sub_GPS
            // 
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSwitch);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSendWithVoice);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSendWithTime);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_isPosRang);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsReportFreq);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsReportFreq);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsPopTime);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsPopTime);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GPSReportType);
            this.gbx_Sub_GPS.Controls.Add(this.cbx_GPSReportType);
            this.gbx_Sub_GPS.Location = new System.Drawing.Point(30, 320);
            this.gbx_Sub_GPS.Name = "gbx_Sub_GPS";
            this.gbx_Sub_GPS.Size = new System.Drawing.Size(1000, 170);
            this.gbx_Sub_GPS.TabIndex = 17;
            this.gbx_Sub_GPS.TabStop = false;
            this.gbx_Sub_GPS.Text = "GPS设置";
            // 
            // ckbx_GpsSwitch
            // 
            this.ckbx_GpsSwitch.AutoSize = true;
            this.ckbx_GpsSwitch.Location = new System.Drawing.Point(200, 30);
            this.ckbx_GpsSwitch.Name = "ckbx_GpsSwitch";
            this.ckbx_GpsSwitch.TabIndex = 18;
            this.ckbx_GpsSwitch.Text = "GPS开关";
            this.ckbx_GpsSwitch.UseVisualStyleBackColor = true;
            this.ckbx_GpsSwitch.CheckedChanged += new System.EventHandler(this.ckbx_GpsSwitch_CheckedChanged);
            // 
            // ckbx_GpsSendWithVoice
            // 
            this.ckbx_GpsSendWithVoice.AutoSize = true;
            this.ckbx_GpsSendWithVoice.Location = new System.Drawing.Point(360, 30);
            this.ckbx_GpsSendWithVoice.Name = "ckbx_GpsSendWithVoice";
            this.ckbx_GpsSendWithVoice.TabIndex = 19;
            this.ckbx_GpsSendWithVoice.Text = "语音发送时上报";
            this.ckbx_GpsSendWithVoice.UseVisualStyleBackColor = true;
            this.ckbx_GpsSendWithVoice.CheckedChanged += new System.EventHandler(this.ckbx_GpsSendWithVoice_CheckedChanged);
            // 
            // ckbx_GpsSendWithTime
            // 
            this.ckbx_GpsSendWithTime.AutoSize = true;
            this.ckbx_GpsSendWithTime.Location = new System.Drawing.Point(560, 30);
            this.ckbx_GpsSendWithTime.Name = "ckbx_GpsSendWithTime";
            this.ckbx_GpsSendWithTime.TabIndex = 20;
            this.ckbx_GpsSendWithTime.Text = "定时上报";
            this.ckbx_GpsSendWithTime.UseVisualStyleBackColor = true;
            this.ckbx_GpsSendWithTime.CheckedChanged += new System.EventHandler(this.ckbx_GpsSendWithTime_CheckedChanged);
            // 
            // ckbx_isPosRang
            // 
            this.ckbx_isPosRang.AutoSize = true;
            this.ckbx_isPosRang.Location = new System.Drawing.Point(720, 30);
            this.ckbx_isPosRang.Name = "ckbx_isPosRang";
            this.ckbx_isPosRang.TabIndex = 21;
            this.ckbx_isPosRang.Text = "定距上报";
            this.ckbx_isPosRang.UseVisualStyleBackColor = true;
            this.ckbx_isPosRang.CheckedChanged += new System.EventHandler(this.ckbx_isPosRang_CheckedChanged);
            // 
            // lbl_GpsReportFreq
            // 
            this.lbl_GpsReportFreq.Location = new System.Drawing.Point(40, 70);
            this.lbl_GpsReportFreq.Name = "lbl_GpsReportFreq";
            this.lbl_GpsReportFreq.Size = new System.Drawing.Size(150, 23);
            this.lbl_GpsReportFreq.TabIndex = 22;
            this.lbl_GpsReportFreq.Text = "GPS上报频点(MHz)";
            this.lbl_GpsReportFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_GpsReportFreq
            // 
            this.tbx_GpsReportFreq.Location = new System.Drawing.Point(200, 69);
            this.tbx_GpsReportFreq.MaxLength = 11;
            this.tbx_GpsReportFreq.Name = "tbx_GpsReportFreq";
            this.tbx_GpsReportFreq.Size = new System.Drawing.Size(150, 25);
            this.tbx_GpsReportFreq.TabIndex = 23;
            this.tbx_GpsReportFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GpsReportFreq_KeyPress);
            this.tbx_GpsReportFreq.Leave += new System.EventHandler(this.tbx_GpsReportFreq_Leave);
            // 
            // lbl_GpsPopTime
            // 
            this.lbl_GpsPopTime.Location = new System.Drawing.Point(480, 70);
            this.lbl_GpsPopTime.Name = "lbl_GpsPopTime";
            this.lbl_GpsPopTime.Size = new System.Drawing.Size(170, 23);
            this.lbl_GpsPopTime.TabIndex = 24;
            this.lbl_GpsPopTime.Text = "GPS上报间隔(s)";
            this.lbl_GpsPopTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_GpsPopTime
            // 
            this.tbx_GpsPopTime.Location = new System.Drawing.Point(660, 69);
            this.tbx_GpsPopTime.MaxLength = 3;
            this.tbx_GpsPopTime.Name = "tbx_GpsPopTime";
            this.tbx_GpsPopTime.Size = new System.Drawing.Size(150, 25);
            this.tbx_GpsPopTime.TabIndex = 25;
            this.tbx_GpsPopTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Number_KeyPress);
            this.tbx_GpsPopTime.Leave += new System.EventHandler(this.tbx_GpsPopTime_Leave);
            // 
            // lbl_GPSReportType
            // 
            this.lbl_GPSReportType.Location = new System.Drawing.Point(40, 115);
            this.lbl_GPSReportType.Name = "lbl_GPSReportType";
            this.lbl_GPSReportType.Size = new System.Drawing.Size(150, 23);
            this.lbl_GPSReportType.TabIndex = 26;
            this.lbl_GPSReportType.Text = "GPS上报类型";
            this.lbl_GPSReportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_GPSReportType
            // 
            this.cbx_GPSReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_GPSReportType.FormattingEnabled = true;
            this.cbx_GPSReportType.Items.AddRange(new object[] {
            "0",
            "1"});
            this.cbx_GPSReportType.Location = new System.Drawing.Point(200, 115);
            this.cbx_GPSReportType.Name = "cbx_GPSReportType";
            this.cbx_GPSReportType.Size = new System.Drawing.Size(150, 23);
            this.cbx_GPSReportType.TabIndex = 27;
            this.cbx_GPSReportType.SelectedIndexChanged += new System.EventHandler(this.cbx_GPSReportType_SelectedIndexChanged);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1085, 516);
            this.lbl_BackGround.TabIndex = 28;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_N_Base);
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1120, 890);
            this.Panel_Ctrl.TabIndex = 0;
            // 
            // UI_DM_N_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_N_Base";
            this.Size = new System.Drawing.Size(1120, 890);
            this.Panel_Ctrl.ResumeLayout(false);
            this.gbx_Sub_GPS.ResumeLayout(false);
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_UserID.ResumeLayout(false);
            this.gbx_DM_N_Base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PreambleNum)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_N_Base;
        private System.Windows.Forms.GroupBox gbx_Sub_UserID;
        private System.Windows.Forms.Label lbl_LocalID;
        private System.Windows.Forms.TextBox tbx_LocalID;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.CheckBox ckbx_IsAnyCall;
        private System.Windows.Forms.Label lbl_DisplayMode;
        private System.Windows.Forms.ComboBox cbx_DisplayMode;
        private System.Windows.Forms.Label lbl_LimitBanDail;
        private System.Windows.Forms.TextBox tbx_LimitBanDail;
        private System.Windows.Forms.Label lbl_RecallTime;
        private System.Windows.Forms.TextBox tbx_RecallTime;
        private System.Windows.Forms.Label lbl_PreambleNum;
        private System.Windows.Forms.NumericUpDown numUD_PreambleNum;
        private System.Windows.Forms.Label lbl_Sub_Preamble;
        private System.Windows.Forms.Label lbl_Sub_Preamble_Ms;
        private System.Windows.Forms.GroupBox gbx_Sub_GPS;
        private System.Windows.Forms.CheckBox ckbx_GpsSwitch;
        private System.Windows.Forms.CheckBox ckbx_GpsSendWithVoice;
        private System.Windows.Forms.CheckBox ckbx_GpsSendWithTime;
        private System.Windows.Forms.CheckBox ckbx_isPosRang;
        private System.Windows.Forms.Label lbl_GpsReportFreq;
        private System.Windows.Forms.TextBox tbx_GpsReportFreq;
        private System.Windows.Forms.Label lbl_GpsPopTime;
        private System.Windows.Forms.TextBox tbx_GpsPopTime;
        private System.Windows.Forms.Label lbl_GPSReportType;
        private System.Windows.Forms.ComboBox cbx_GPSReportType;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
