namespace MiteDor.UserControls
{
    partial class UI_TM_D_ManDown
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_TM_D_ManDown = new System.Windows.Forms.GroupBox();
            this.lbl_SendCntTips = new System.Windows.Forms.Label();
            this.numUD_ManDownAlarmTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_ManDownAlarmTime = new System.Windows.Forms.Label();
            this.cbx_ManDownCheckTime = new System.Windows.Forms.ComboBox();
            this.lbl_ManDownCheckTime = new System.Windows.Forms.Label();
            this.cbx_ManDownAlarmType = new System.Windows.Forms.ComboBox();
            this.lbl_ManDownAlarmType = new System.Windows.Forms.Label();
            this.cbx_ManDownAlarmOffset = new System.Windows.Forms.ComboBox();
            this.lbl_ManDownAlarmOffset = new System.Windows.Forms.Label();
            this.ckbx_ManDown = new System.Windows.Forms.CheckBox();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_D_ManDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ManDownAlarmTime)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_D_ManDown
            // 
            this.gbx_TM_D_ManDown.Controls.Add(this.lbl_SendCntTips);
            this.gbx_TM_D_ManDown.Controls.Add(this.numUD_ManDownAlarmTime);
            this.gbx_TM_D_ManDown.Controls.Add(this.lbl_ManDownAlarmTime);
            this.gbx_TM_D_ManDown.Controls.Add(this.cbx_ManDownCheckTime);
            this.gbx_TM_D_ManDown.Controls.Add(this.lbl_ManDownCheckTime);
            this.gbx_TM_D_ManDown.Controls.Add(this.cbx_ManDownAlarmType);
            this.gbx_TM_D_ManDown.Controls.Add(this.lbl_ManDownAlarmType);
            this.gbx_TM_D_ManDown.Controls.Add(this.cbx_ManDownAlarmOffset);
            this.gbx_TM_D_ManDown.Controls.Add(this.lbl_ManDownAlarmOffset);
            this.gbx_TM_D_ManDown.Controls.Add(this.ckbx_ManDown);
            this.gbx_TM_D_ManDown.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_ManDown.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_D_ManDown.Name = "gbx_TM_D_ManDown";
            this.gbx_TM_D_ManDown.Size = new System.Drawing.Size(966, 627);
            this.gbx_TM_D_ManDown.TabIndex = 1;
            this.gbx_TM_D_ManDown.TabStop = false;
            this.gbx_TM_D_ManDown.Text = "集群模式倒放参数设置";
            // 
            // lbl_SendCntTips
            // 
            this.lbl_SendCntTips.AutoSize = true;
            this.lbl_SendCntTips.Location = new System.Drawing.Point(541, 274);
            this.lbl_SendCntTips.Name = "lbl_SendCntTips";
            this.lbl_SendCntTips.Size = new System.Drawing.Size(136, 15);
            this.lbl_SendCntTips.TabIndex = 33;
            this.lbl_SendCntTips.Text = "(0代表无限次发送)";
            this.lbl_SendCntTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUD_ManDownAlarmTime
            // 
            this.numUD_ManDownAlarmTime.Location = new System.Drawing.Point(375, 268);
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
            // lbl_ManDownAlarmTime
            // 
            this.lbl_ManDownAlarmTime.AutoSize = true;
            this.lbl_ManDownAlarmTime.Location = new System.Drawing.Point(179, 270);
            this.lbl_ManDownAlarmTime.Name = "lbl_ManDownAlarmTime";
            this.lbl_ManDownAlarmTime.Size = new System.Drawing.Size(127, 15);
            this.lbl_ManDownAlarmTime.TabIndex = 28;
            this.lbl_ManDownAlarmTime.Text = "倒放告警发送次数";
            this.lbl_ManDownAlarmTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cbx_ManDownCheckTime.Location = new System.Drawing.Point(375, 227);
            this.cbx_ManDownCheckTime.Name = "cbx_ManDownCheckTime";
            this.cbx_ManDownCheckTime.Size = new System.Drawing.Size(160, 23);
            this.cbx_ManDownCheckTime.TabIndex = 27;
            this.cbx_ManDownCheckTime.SelectedIndexChanged += new System.EventHandler(this.cbx_ManDownCheckTime_SelectedIndexChanged);
            // 
            // lbl_ManDownCheckTime
            // 
            this.lbl_ManDownCheckTime.AutoSize = true;
            this.lbl_ManDownCheckTime.Location = new System.Drawing.Point(179, 230);
            this.lbl_ManDownCheckTime.Name = "lbl_ManDownCheckTime";
            this.lbl_ManDownCheckTime.Size = new System.Drawing.Size(151, 15);
            this.lbl_ManDownCheckTime.TabIndex = 26;
            this.lbl_ManDownCheckTime.Text = "倒放告警检测时间(S)";
            this.lbl_ManDownCheckTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_ManDownAlarmType
            // 
            this.cbx_ManDownAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ManDownAlarmType.FormattingEnabled = true;
            this.cbx_ManDownAlarmType.Items.AddRange(new object[] {
            "当前信道",
            "定位信道"});
            this.cbx_ManDownAlarmType.Location = new System.Drawing.Point(375, 147);
            this.cbx_ManDownAlarmType.Name = "cbx_ManDownAlarmType";
            this.cbx_ManDownAlarmType.Size = new System.Drawing.Size(160, 23);
            this.cbx_ManDownAlarmType.TabIndex = 25;
            this.cbx_ManDownAlarmType.SelectedIndexChanged += new System.EventHandler(this.cbx_ManDownAlarmType_SelectedIndexChanged);
            // 
            // lbl_ManDownAlarmType
            // 
            this.lbl_ManDownAlarmType.AutoSize = true;
            this.lbl_ManDownAlarmType.Location = new System.Drawing.Point(179, 150);
            this.lbl_ManDownAlarmType.Name = "lbl_ManDownAlarmType";
            this.lbl_ManDownAlarmType.Size = new System.Drawing.Size(127, 15);
            this.lbl_ManDownAlarmType.TabIndex = 24;
            this.lbl_ManDownAlarmType.Text = "倒放告警发送方式";
            this.lbl_ManDownAlarmType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cbx_ManDownAlarmOffset.Location = new System.Drawing.Point(375, 188);
            this.cbx_ManDownAlarmOffset.Name = "cbx_ManDownAlarmOffset";
            this.cbx_ManDownAlarmOffset.Size = new System.Drawing.Size(160, 23);
            this.cbx_ManDownAlarmOffset.TabIndex = 23;
            this.cbx_ManDownAlarmOffset.SelectedIndexChanged += new System.EventHandler(this.cbx_ManDownAlarmOffset_SelectedIndexChanged);
            // 
            // lbl_ManDownAlarmOffset
            // 
            this.lbl_ManDownAlarmOffset.AutoSize = true;
            this.lbl_ManDownAlarmOffset.Location = new System.Drawing.Point(179, 191);
            this.lbl_ManDownAlarmOffset.Name = "lbl_ManDownAlarmOffset";
            this.lbl_ManDownAlarmOffset.Size = new System.Drawing.Size(151, 15);
            this.lbl_ManDownAlarmOffset.TabIndex = 22;
            this.lbl_ManDownAlarmOffset.Text = "倒放告警发送间隔(S)";
            this.lbl_ManDownAlarmOffset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbx_ManDown
            // 
            this.ckbx_ManDown.AutoSize = true;
            this.ckbx_ManDown.Location = new System.Drawing.Point(375, 105);
            this.ckbx_ManDown.Name = "ckbx_ManDown";
            this.ckbx_ManDown.Size = new System.Drawing.Size(59, 19);
            this.ckbx_ManDown.TabIndex = 0;
            this.ckbx_ManDown.Text = "倒放";
            this.ckbx_ManDown.UseVisualStyleBackColor = true;
            this.ckbx_ManDown.CheckedChanged += new System.EventHandler(this.ckbx_ManDown_CheckedChanged);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(960, 603);
            this.lbl_BackGround.TabIndex = 30;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_ManDown);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1000, 636);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_TM_D_ManDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_ManDown";
            this.Size = new System.Drawing.Size(1000, 636);
            this.gbx_TM_D_ManDown.ResumeLayout(false);
            this.gbx_TM_D_ManDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ManDownAlarmTime)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_D_ManDown;
        private System.Windows.Forms.NumericUpDown numUD_ManDownAlarmTime;
        private System.Windows.Forms.Label lbl_ManDownAlarmTime;
        private System.Windows.Forms.ComboBox cbx_ManDownCheckTime;
        private System.Windows.Forms.Label lbl_ManDownCheckTime;
        private System.Windows.Forms.ComboBox cbx_ManDownAlarmType;
        private System.Windows.Forms.Label lbl_ManDownAlarmType;
        private System.Windows.Forms.ComboBox cbx_ManDownAlarmOffset;
        private System.Windows.Forms.Label lbl_ManDownAlarmOffset;
        private System.Windows.Forms.CheckBox ckbx_ManDown;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_SendCntTips;
        private System.Windows.Forms.Panel Panel_Ctrl;

    }
}
