namespace MiteDor.UserControls
{
    partial class UI_TM_T_Security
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

        #region :: 控件构造函数部分 ::
        /// <summary>
        /// 控件构造函数
        /// </summary>
        #region 控件构造函数部分
        private void InitializeComponent()
        {
            this.gbx_TM_T_Security = new System.Windows.Forms.GroupBox();
            this.gbx_Encrypt = new System.Windows.Forms.GroupBox();
            this.cbx_EncryptKey = new System.Windows.Forms.ComboBox();
            this.lbl_EncryptKey = new System.Windows.Forms.Label();
            this.cbx_EncryptType = new System.Windows.Forms.ComboBox();
            this.lbl_EncryptType = new System.Windows.Forms.Label();
            this.cbx_Encrypt = new System.Windows.Forms.ComboBox();
            this.lbl_Encrypt = new System.Windows.Forms.Label();
            this.gbx_Alarm = new System.Windows.Forms.GroupBox();
            this.tbx_AlarmStateCode = new System.Windows.Forms.TextBox();
            this.lbl_AlarmStateCode = new System.Windows.Forms.Label();
            this.tbx_AlarmNumber = new System.Windows.Forms.TextBox();
            this.cbx_AlarmNumCallType = new System.Windows.Forms.ComboBox();
            this.lbl_AlarmNumber = new System.Windows.Forms.Label();
            this.lbl_Alarm_BackGround = new System.Windows.Forms.Label();
            this.gbx_ManDown = new System.Windows.Forms.GroupBox();
            this.cbx_ManDownAlarmOffset = new System.Windows.Forms.ComboBox();
            this.lbl_SendCntTips = new System.Windows.Forms.Label();
            this.ckbx_ManDown = new System.Windows.Forms.CheckBox();
            this.numUD_ManDownAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_ManDownAlarmOffset = new System.Windows.Forms.Label();
            this.lbl_ManDownAlarmTime = new System.Windows.Forms.Label();
            this.cbx_ManDownCheckTime = new System.Windows.Forms.ComboBox();
            this.lbl_ManDownCheckTime = new System.Windows.Forms.Label();
            this.lbl_ManDown_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_T_Security.SuspendLayout();
            this.gbx_Encrypt.SuspendLayout();
            this.gbx_Alarm.SuspendLayout();
            this.gbx_ManDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ManDownAlarmTime)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_T_Security
            // 
            this.gbx_TM_T_Security.Controls.Add(this.gbx_Encrypt);
            this.gbx_TM_T_Security.Controls.Add(this.gbx_Alarm);
            this.gbx_TM_T_Security.Controls.Add(this.gbx_ManDown);
            this.gbx_TM_T_Security.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_T_Security.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_T_Security.Name = "gbx_TM_T_Security";
            this.gbx_TM_T_Security.Size = new System.Drawing.Size(966, 732);
            this.gbx_TM_T_Security.TabIndex = 2;
            this.gbx_TM_T_Security.TabStop = false;
            this.gbx_TM_T_Security.Text = "集群模式安全参数设置";
            // 
            // gbx_Encrypt
            // 
            this.gbx_Encrypt.Controls.Add(this.cbx_EncryptKey);
            this.gbx_Encrypt.Controls.Add(this.lbl_EncryptKey);
            this.gbx_Encrypt.Controls.Add(this.cbx_EncryptType);
            this.gbx_Encrypt.Controls.Add(this.lbl_EncryptType);
            this.gbx_Encrypt.Controls.Add(this.cbx_Encrypt);
            this.gbx_Encrypt.Controls.Add(this.lbl_Encrypt);
            this.gbx_Encrypt.Location = new System.Drawing.Point(99, 50);
            this.gbx_Encrypt.Name = "gbx_Encrypt";
            this.gbx_Encrypt.Size = new System.Drawing.Size(726, 148);
            this.gbx_Encrypt.TabIndex = 36;
            this.gbx_Encrypt.TabStop = false;
            this.gbx_Encrypt.Text = "加密";
            // 
            // cbx_EncryptKey
            // 
            this.cbx_EncryptKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_EncryptKey.FormattingEnabled = true;
            this.cbx_EncryptKey.Location = new System.Drawing.Point(305, 110);
            this.cbx_EncryptKey.Name = "cbx_EncryptKey";
            this.cbx_EncryptKey.Size = new System.Drawing.Size(160, 23);
            this.cbx_EncryptKey.TabIndex = 23;
            this.cbx_EncryptKey.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptKey_SelectedIndexChanged);
            // 
            // lbl_EncryptKey
            // 
            this.lbl_EncryptKey.Location = new System.Drawing.Point(37, 113);
            this.lbl_EncryptKey.Name = "lbl_EncryptKey";
            this.lbl_EncryptKey.Size = new System.Drawing.Size(262, 15);
            this.lbl_EncryptKey.TabIndex = 22;
            this.lbl_EncryptKey.Text = "加密密钥";
            this.lbl_EncryptKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_EncryptType
            // 
            this.cbx_EncryptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_EncryptType.FormattingEnabled = true;
            this.cbx_EncryptType.Items.AddRange(new object[] {
            "关闭",
            "仅语音"});
            this.cbx_EncryptType.Location = new System.Drawing.Point(305, 73);
            this.cbx_EncryptType.Name = "cbx_EncryptType";
            this.cbx_EncryptType.Size = new System.Drawing.Size(160, 23);
            this.cbx_EncryptType.TabIndex = 23;
            this.cbx_EncryptType.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptType_SelectedIndexChanged);
            // 
            // lbl_EncryptType
            // 
            this.lbl_EncryptType.Location = new System.Drawing.Point(37, 76);
            this.lbl_EncryptType.Name = "lbl_EncryptType";
            this.lbl_EncryptType.Size = new System.Drawing.Size(262, 15);
            this.lbl_EncryptType.TabIndex = 22;
            this.lbl_EncryptType.Text = "加密类型";
            this.lbl_EncryptType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Encrypt
            // 
            this.cbx_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Encrypt.FormattingEnabled = true;
            this.cbx_Encrypt.Items.AddRange(new object[] {
            "无",
            "内部加密",
            "硬件加密"});
            this.cbx_Encrypt.Location = new System.Drawing.Point(305, 34);
            this.cbx_Encrypt.Name = "cbx_Encrypt";
            this.cbx_Encrypt.Size = new System.Drawing.Size(160, 23);
            this.cbx_Encrypt.TabIndex = 23;
            this.cbx_Encrypt.SelectedIndexChanged += new System.EventHandler(this.cbx_Encrypt_SelectedIndexChanged);
            // 
            // lbl_Encrypt
            // 
            this.lbl_Encrypt.Location = new System.Drawing.Point(37, 37);
            this.lbl_Encrypt.Name = "lbl_Encrypt";
            this.lbl_Encrypt.Size = new System.Drawing.Size(262, 15);
            this.lbl_Encrypt.TabIndex = 22;
            this.lbl_Encrypt.Text = "加密";
            this.lbl_Encrypt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbx_Alarm
            // 
            this.gbx_Alarm.Controls.Add(this.tbx_AlarmStateCode);
            this.gbx_Alarm.Controls.Add(this.lbl_AlarmStateCode);
            this.gbx_Alarm.Controls.Add(this.tbx_AlarmNumber);
            this.gbx_Alarm.Controls.Add(this.cbx_AlarmNumCallType);
            this.gbx_Alarm.Controls.Add(this.lbl_AlarmNumber);
            this.gbx_Alarm.Controls.Add(this.lbl_Alarm_BackGround);
            this.gbx_Alarm.Location = new System.Drawing.Point(99, 204);
            this.gbx_Alarm.Name = "gbx_Alarm";
            this.gbx_Alarm.Size = new System.Drawing.Size(726, 158);
            this.gbx_Alarm.TabIndex = 35;
            this.gbx_Alarm.TabStop = false;
            this.gbx_Alarm.Text = "紧急报警";
            // 
            // tbx_AlarmStateCode
            // 
            this.tbx_AlarmStateCode.Location = new System.Drawing.Point(305, 95);
            this.tbx_AlarmStateCode.MaxLength = 3;
            this.tbx_AlarmStateCode.Name = "tbx_AlarmStateCode";
            this.tbx_AlarmStateCode.Size = new System.Drawing.Size(160, 25);
            this.tbx_AlarmStateCode.TabIndex = 37;
            this.tbx_AlarmStateCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_AlarmStateCode_KeyPress);
            this.tbx_AlarmStateCode.Leave += new System.EventHandler(this.tbx_AlarmStateCode_Leave);
            // 
            // lbl_AlarmStateCode
            // 
            this.lbl_AlarmStateCode.Location = new System.Drawing.Point(40, 99);
            this.lbl_AlarmStateCode.Name = "lbl_AlarmStateCode";
            this.lbl_AlarmStateCode.Size = new System.Drawing.Size(259, 15);
            this.lbl_AlarmStateCode.TabIndex = 36;
            this.lbl_AlarmStateCode.Text = "紧急报警状态码(1 - 127)";
            this.lbl_AlarmStateCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_AlarmNumber
            // 
            this.tbx_AlarmNumber.Location = new System.Drawing.Point(414, 55);
            this.tbx_AlarmNumber.Name = "tbx_AlarmNumber";
            this.tbx_AlarmNumber.Size = new System.Drawing.Size(160, 25);
            this.tbx_AlarmNumber.TabIndex = 35;
            this.tbx_AlarmNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_AlarmNumber_KeyPress);
            this.tbx_AlarmNumber.Leave += new System.EventHandler(this.tbx_AlarmNumber_Leave);
            // 
            // cbx_AlarmNumCallType
            // 
            this.cbx_AlarmNumCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_AlarmNumCallType.FormattingEnabled = true;
            this.cbx_AlarmNumCallType.Items.AddRange(new object[] {
            "个呼",
            "组呼"});
            this.cbx_AlarmNumCallType.Location = new System.Drawing.Point(305, 56);
            this.cbx_AlarmNumCallType.Name = "cbx_AlarmNumCallType";
            this.cbx_AlarmNumCallType.Size = new System.Drawing.Size(103, 23);
            this.cbx_AlarmNumCallType.TabIndex = 34;
            this.cbx_AlarmNumCallType.SelectedIndexChanged += new System.EventHandler(this.cbx_AlarmNumCallType_SelectedIndexChanged);
            // 
            // lbl_AlarmNumber
            // 
            this.lbl_AlarmNumber.Location = new System.Drawing.Point(34, 59);
            this.lbl_AlarmNumber.Name = "lbl_AlarmNumber";
            this.lbl_AlarmNumber.Size = new System.Drawing.Size(265, 15);
            this.lbl_AlarmNumber.TabIndex = 25;
            this.lbl_AlarmNumber.Text = "紧急报警号码";
            this.lbl_AlarmNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Alarm_BackGround
            // 
            this.lbl_Alarm_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Alarm_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_Alarm_BackGround.Name = "lbl_Alarm_BackGround";
            this.lbl_Alarm_BackGround.Size = new System.Drawing.Size(720, 134);
            this.lbl_Alarm_BackGround.TabIndex = 38;
            this.lbl_Alarm_BackGround.Click += new System.EventHandler(this.lbl_Alarm_BackGround_Click);
            // 
            // gbx_ManDown
            // 
            this.gbx_ManDown.Controls.Add(this.cbx_ManDownAlarmOffset);
            this.gbx_ManDown.Controls.Add(this.lbl_SendCntTips);
            this.gbx_ManDown.Controls.Add(this.ckbx_ManDown);
            this.gbx_ManDown.Controls.Add(this.numUD_ManDownAlarmTime);
            this.gbx_ManDown.Controls.Add(this.lbl_ManDownAlarmOffset);
            this.gbx_ManDown.Controls.Add(this.lbl_ManDownAlarmTime);
            this.gbx_ManDown.Controls.Add(this.cbx_ManDownCheckTime);
            this.gbx_ManDown.Controls.Add(this.lbl_ManDownCheckTime);
            this.gbx_ManDown.Controls.Add(this.lbl_ManDown_BackGround);
            this.gbx_ManDown.Location = new System.Drawing.Point(99, 368);
            this.gbx_ManDown.Name = "gbx_ManDown";
            this.gbx_ManDown.Size = new System.Drawing.Size(726, 220);
            this.gbx_ManDown.TabIndex = 34;
            this.gbx_ManDown.TabStop = false;
            this.gbx_ManDown.Text = "倒放";
            // 
            // cbx_ManDownAlarmOffset
            // 
            this.cbx_ManDownAlarmOffset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ManDownAlarmOffset.FormattingEnabled = true;
            this.cbx_ManDownAlarmOffset.Items.AddRange(new object[] {
            "10S",
            "20S",
            "30S",
            "40S",
            "50S",
            "60S"});
            this.cbx_ManDownAlarmOffset.Location = new System.Drawing.Point(305, 87);
            this.cbx_ManDownAlarmOffset.Name = "cbx_ManDownAlarmOffset";
            this.cbx_ManDownAlarmOffset.Size = new System.Drawing.Size(160, 23);
            this.cbx_ManDownAlarmOffset.TabIndex = 23;
            this.cbx_ManDownAlarmOffset.SelectedIndexChanged += new System.EventHandler(this.cbx_ManDownAlarmOffset_SelectedIndexChanged);
            // 
            // lbl_SendCntTips
            // 
            this.lbl_SendCntTips.AutoSize = true;
            this.lbl_SendCntTips.Location = new System.Drawing.Point(471, 173);
            this.lbl_SendCntTips.Name = "lbl_SendCntTips";
            this.lbl_SendCntTips.Size = new System.Drawing.Size(136, 15);
            this.lbl_SendCntTips.TabIndex = 33;
            this.lbl_SendCntTips.Text = "(0代表无限次发送)";
            this.lbl_SendCntTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbx_ManDown
            // 
            this.ckbx_ManDown.AutoSize = true;
            this.ckbx_ManDown.Location = new System.Drawing.Point(305, 45);
            this.ckbx_ManDown.Name = "ckbx_ManDown";
            this.ckbx_ManDown.Size = new System.Drawing.Size(59, 19);
            this.ckbx_ManDown.TabIndex = 0;
            this.ckbx_ManDown.Text = "倒放";
            this.ckbx_ManDown.UseVisualStyleBackColor = true;
            this.ckbx_ManDown.CheckedChanged += new System.EventHandler(this.ckbx_ManDown_CheckedChanged);
            // 
            // numUD_ManDownAlarmTime
            // 
            this.numUD_ManDownAlarmTime.Location = new System.Drawing.Point(305, 167);
            this.numUD_ManDownAlarmTime.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numUD_ManDownAlarmTime.Name = "numUD_ManDownAlarmTime";
            this.numUD_ManDownAlarmTime.Size = new System.Drawing.Size(160, 25);
            this.numUD_ManDownAlarmTime.TabIndex = 31;
            this.numUD_ManDownAlarmTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUD_ManDownAlarmTime.ValueChanged += new System.EventHandler(this.numUD_ManDownAlarmTime_ValueChanged);
            // 
            // lbl_ManDownAlarmOffset
            // 
            this.lbl_ManDownAlarmOffset.Location = new System.Drawing.Point(37, 90);
            this.lbl_ManDownAlarmOffset.Name = "lbl_ManDownAlarmOffset";
            this.lbl_ManDownAlarmOffset.Size = new System.Drawing.Size(262, 15);
            this.lbl_ManDownAlarmOffset.TabIndex = 22;
            this.lbl_ManDownAlarmOffset.Text = "倒放告警发送间隔(S)";
            this.lbl_ManDownAlarmOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ManDownAlarmTime
            // 
            this.lbl_ManDownAlarmTime.Location = new System.Drawing.Point(31, 169);
            this.lbl_ManDownAlarmTime.Name = "lbl_ManDownAlarmTime";
            this.lbl_ManDownAlarmTime.Size = new System.Drawing.Size(268, 15);
            this.lbl_ManDownAlarmTime.TabIndex = 28;
            this.lbl_ManDownAlarmTime.Text = "倒放告警发送次数";
            this.lbl_ManDownAlarmTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ManDownCheckTime
            // 
            this.cbx_ManDownCheckTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ManDownCheckTime.FormattingEnabled = true;
            this.cbx_ManDownCheckTime.Items.AddRange(new object[] {
            "5S",
            "10S",
            "15S",
            "20S",
            "25S",
            "30S"});
            this.cbx_ManDownCheckTime.Location = new System.Drawing.Point(305, 126);
            this.cbx_ManDownCheckTime.Name = "cbx_ManDownCheckTime";
            this.cbx_ManDownCheckTime.Size = new System.Drawing.Size(160, 23);
            this.cbx_ManDownCheckTime.TabIndex = 27;
            this.cbx_ManDownCheckTime.SelectedIndexChanged += new System.EventHandler(this.cbx_ManDownCheckTime_SelectedIndexChanged);
            // 
            // lbl_ManDownCheckTime
            // 
            this.lbl_ManDownCheckTime.Location = new System.Drawing.Point(34, 129);
            this.lbl_ManDownCheckTime.Name = "lbl_ManDownCheckTime";
            this.lbl_ManDownCheckTime.Size = new System.Drawing.Size(265, 15);
            this.lbl_ManDownCheckTime.TabIndex = 26;
            this.lbl_ManDownCheckTime.Text = "倒放告警检测时间(S)";
            this.lbl_ManDownCheckTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ManDown_BackGround
            // 
            this.lbl_ManDown_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ManDown_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_ManDown_BackGround.Name = "lbl_ManDown_BackGround";
            this.lbl_ManDown_BackGround.Size = new System.Drawing.Size(720, 196);
            this.lbl_ManDown_BackGround.TabIndex = 34;
            this.lbl_ManDown_BackGround.Click += new System.EventHandler(this.lbl_ManDown_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(960, 708);
            this.lbl_BackGround.TabIndex = 30;
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_T_Security);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(996, 739);
            this.Panel_Ctrl.TabIndex = 3;
            // 
            // UI_TM_T_Security
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_T_Security";
            this.Size = new System.Drawing.Size(996, 739);
            this.gbx_TM_T_Security.ResumeLayout(false);
            this.gbx_Encrypt.ResumeLayout(false);
            this.gbx_Alarm.ResumeLayout(false);
            this.gbx_Alarm.PerformLayout();
            this.gbx_ManDown.ResumeLayout(false);
            this.gbx_ManDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ManDownAlarmTime)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion //:: 控件构造函数部分 ::

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_T_Security;
        private System.Windows.Forms.Label lbl_SendCntTips;
        private System.Windows.Forms.NumericUpDown numUD_ManDownAlarmTime;
        private System.Windows.Forms.Label lbl_ManDownAlarmTime;
        private System.Windows.Forms.ComboBox cbx_ManDownCheckTime;
        private System.Windows.Forms.Label lbl_ManDownCheckTime;
        private System.Windows.Forms.ComboBox cbx_ManDownAlarmOffset;
        private System.Windows.Forms.Label lbl_ManDownAlarmOffset;
        private System.Windows.Forms.CheckBox ckbx_ManDown;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.GroupBox gbx_Alarm;
        private System.Windows.Forms.GroupBox gbx_ManDown;
        private System.Windows.Forms.Label lbl_AlarmNumber;
        private System.Windows.Forms.ComboBox cbx_AlarmNumCallType;
        private System.Windows.Forms.TextBox tbx_AlarmNumber;
        private System.Windows.Forms.Label lbl_AlarmStateCode;
        private System.Windows.Forms.TextBox tbx_AlarmStateCode;
        private System.Windows.Forms.Label lbl_Alarm_BackGround;
        private System.Windows.Forms.Label lbl_ManDown_BackGround;
        private System.Windows.Forms.GroupBox gbx_Encrypt;
        private System.Windows.Forms.ComboBox cbx_EncryptKey;
        private System.Windows.Forms.Label lbl_EncryptKey;
        private System.Windows.Forms.ComboBox cbx_EncryptType;
        private System.Windows.Forms.Label lbl_EncryptType;
        private System.Windows.Forms.ComboBox cbx_Encrypt;
        private System.Windows.Forms.Label lbl_Encrypt;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
