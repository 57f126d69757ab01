namespace MiteDor.UserControls
{
    partial class UI_DM_CWID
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_CWID));
            this.gbx_DM_CWID = new System.Windows.Forms.GroupBox();
            this.ckbx_PL = new System.Windows.Forms.CheckBox();
            this.numUpDown_TxOffsetTime = new System.Windows.Forms.NumericUpDown();
            this.gbx_CWID = new System.Windows.Forms.GroupBox();
            this.numUpDown_WPM = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_Tone = new System.Windows.Forms.NumericUpDown();
            this.tbx_CWID = new System.Windows.Forms.TextBox();
            this.lbl_WPM = new System.Windows.Forms.Label();
            this.lbl_Tone = new System.Windows.Forms.Label();
            this.lbl_CWID = new System.Windows.Forms.Label();
            this.lbl_CWID_BackGround = new System.Windows.Forms.Label();
            this.gbx_Voice = new System.Windows.Forms.GroupBox();
            this.pgb_Voice = new System.Windows.Forms.ProgressBar();
            this.btn_OpenFile = new System.Windows.Forms.Button();
            this.lbl_VoiceConvert = new System.Windows.Forms.Label();
            this.tbx_FileAddress = new System.Windows.Forms.TextBox();
            this.lbl_Voice_BackGround = new System.Windows.Forms.Label();
            this.cbx_CWIDMode = new System.Windows.Forms.ComboBox();
            this.lbl_TxOffsetTime = new System.Windows.Forms.Label();
            this.lbl_CWIDMode = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_CWID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_TxOffsetTime)).BeginInit();
            this.gbx_CWID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_WPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_Tone)).BeginInit();
            this.gbx_Voice.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_CWID
            // 
            this.gbx_DM_CWID.Controls.Add(this.ckbx_PL);
            this.gbx_DM_CWID.Controls.Add(this.numUpDown_TxOffsetTime);
            this.gbx_DM_CWID.Controls.Add(this.gbx_CWID);
            this.gbx_DM_CWID.Controls.Add(this.gbx_Voice);
            this.gbx_DM_CWID.Controls.Add(this.cbx_CWIDMode);
            this.gbx_DM_CWID.Controls.Add(this.lbl_TxOffsetTime);
            this.gbx_DM_CWID.Controls.Add(this.lbl_CWIDMode);
            this.gbx_DM_CWID.Controls.Add(this.lbl_BackGround);
            this.gbx_DM_CWID.Location = new System.Drawing.Point(3, 3);
            this.gbx_DM_CWID.Name = "gbx_DM_CWID";
            this.gbx_DM_CWID.Size = new System.Drawing.Size(1003, 613);
            this.gbx_DM_CWID.TabIndex = 0;
            this.gbx_DM_CWID.TabStop = false;
            this.gbx_DM_CWID.Text = "连续波形身份识别码";
            // 
            // ckbx_PL
            // 
            this.ckbx_PL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbx_PL.Location = new System.Drawing.Point(168, 146);
            this.ckbx_PL.Name = "ckbx_PL";
            this.ckbx_PL.Size = new System.Drawing.Size(320, 19);
            this.ckbx_PL.TabIndex = 3;
            this.ckbx_PL.Text = "消除亚音";
            this.ckbx_PL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbx_PL.UseVisualStyleBackColor = true;
            this.ckbx_PL.CheckedChanged += new System.EventHandler(this.ckbx_PL_CheckedChanged);
            // 
            // numUpDown_TxOffsetTime
            // 
            this.numUpDown_TxOffsetTime.Location = new System.Drawing.Point(471, 101);
            this.numUpDown_TxOffsetTime.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numUpDown_TxOffsetTime.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUpDown_TxOffsetTime.Name = "numUpDown_TxOffsetTime";
            this.numUpDown_TxOffsetTime.Size = new System.Drawing.Size(120, 25);
            this.numUpDown_TxOffsetTime.TabIndex = 2;
            this.numUpDown_TxOffsetTime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUpDown_TxOffsetTime.Leave += new System.EventHandler(this.numUpDown_TxOffsetTime_Leave);
            // 
            // gbx_CWID
            // 
            this.gbx_CWID.Controls.Add(this.numUpDown_WPM);
            this.gbx_CWID.Controls.Add(this.numUpDown_Tone);
            this.gbx_CWID.Controls.Add(this.tbx_CWID);
            this.gbx_CWID.Controls.Add(this.lbl_WPM);
            this.gbx_CWID.Controls.Add(this.lbl_Tone);
            this.gbx_CWID.Controls.Add(this.lbl_CWID);
            this.gbx_CWID.Controls.Add(this.lbl_CWID_BackGround);
            this.gbx_CWID.Location = new System.Drawing.Point(123, 306);
            this.gbx_CWID.Name = "gbx_CWID";
            this.gbx_CWID.Size = new System.Drawing.Size(758, 206);
            this.gbx_CWID.TabIndex = 3;
            this.gbx_CWID.TabStop = false;
            this.gbx_CWID.Text = "CWID";
            // 
            // numUpDown_WPM
            // 
            this.numUpDown_WPM.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUpDown_WPM.Location = new System.Drawing.Point(203, 160);
            this.numUpDown_WPM.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numUpDown_WPM.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numUpDown_WPM.Name = "numUpDown_WPM";
            this.numUpDown_WPM.Size = new System.Drawing.Size(162, 25);
            this.numUpDown_WPM.TabIndex = 2;
            this.numUpDown_WPM.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numUpDown_WPM.Leave += new System.EventHandler(this.numUpDown_WPM_Leave);
            // 
            // numUpDown_Tone
            // 
            this.numUpDown_Tone.Increment = new decimal(new int[] { 200, 0, 0, 0 });
            this.numUpDown_Tone.Location = new System.Drawing.Point(203, 117);
            this.numUpDown_Tone.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.numUpDown_Tone.Minimum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numUpDown_Tone.Name = "numUpDown_Tone";
            this.numUpDown_Tone.Size = new System.Drawing.Size(162, 25);
            this.numUpDown_Tone.TabIndex = 2;
            this.numUpDown_Tone.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numUpDown_Tone.Leave += new System.EventHandler(this.numUpDown_Tone_Leave);
            // 
            // tbx_CWID
            // 
            this.tbx_CWID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbx_CWID.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_CWID.Location = new System.Drawing.Point(203, 34);
            this.tbx_CWID.MaxLength = 44;
            this.tbx_CWID.Multiline = true;
            this.tbx_CWID.Name = "tbx_CWID";
            this.tbx_CWID.Size = new System.Drawing.Size(424, 65);
            this.tbx_CWID.TabIndex = 1;
            this.tbx_CWID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_CWID_KeyPress);
            this.tbx_CWID.Leave += new System.EventHandler(this.tbx_CWID_Leave);
            // 
            // lbl_WPM
            // 
            this.lbl_WPM.Location = new System.Drawing.Point(24, 165);
            this.lbl_WPM.Name = "lbl_WPM";
            this.lbl_WPM.Size = new System.Drawing.Size(173, 15);
            this.lbl_WPM.TabIndex = 0;
            this.lbl_WPM.Text = "速率(字/分)";
            this.lbl_WPM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Tone
            // 
            this.lbl_Tone.Location = new System.Drawing.Point(24, 121);
            this.lbl_Tone.Name = "lbl_Tone";
            this.lbl_Tone.Size = new System.Drawing.Size(173, 15);
            this.lbl_Tone.TabIndex = 0;
            this.lbl_Tone.Text = "音频频率(Hz)";
            this.lbl_Tone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_CWID
            // 
            this.lbl_CWID.Location = new System.Drawing.Point(24, 54);
            this.lbl_CWID.Name = "lbl_CWID";
            this.lbl_CWID.Size = new System.Drawing.Size(173, 15);
            this.lbl_CWID.TabIndex = 0;
            this.lbl_CWID.Text = "身份标识ID";
            this.lbl_CWID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_CWID_BackGround
            // 
            this.lbl_CWID_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CWID_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_CWID_BackGround.Name = "lbl_CWID_BackGround";
            this.lbl_CWID_BackGround.Size = new System.Drawing.Size(752, 182);
            this.lbl_CWID_BackGround.TabIndex = 4;
            this.lbl_CWID_BackGround.Click += new System.EventHandler(this.lbl_CWID_BackGround_Click);
            // 
            // gbx_Voice
            // 
            this.gbx_Voice.Controls.Add(this.pgb_Voice);
            this.gbx_Voice.Controls.Add(this.btn_OpenFile);
            this.gbx_Voice.Controls.Add(this.lbl_VoiceConvert);
            this.gbx_Voice.Controls.Add(this.tbx_FileAddress);
            this.gbx_Voice.Controls.Add(this.lbl_Voice_BackGround);
            this.gbx_Voice.Location = new System.Drawing.Point(123, 174);
            this.gbx_Voice.Name = "gbx_Voice";
            this.gbx_Voice.Size = new System.Drawing.Size(758, 126);
            this.gbx_Voice.TabIndex = 2;
            this.gbx_Voice.TabStop = false;
            this.gbx_Voice.Text = "语音";
            // 
            // pgb_Voice
            // 
            this.pgb_Voice.Location = new System.Drawing.Point(24, 83);
            this.pgb_Voice.Name = "pgb_Voice";
            this.pgb_Voice.Size = new System.Drawing.Size(444, 23);
            this.pgb_Voice.TabIndex = 2;
            // 
            // btn_OpenFile
            // 
            this.btn_OpenFile.BackColor = System.Drawing.Color.Transparent;
            this.btn_OpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btn_OpenFile.Image")));
            this.btn_OpenFile.Location = new System.Drawing.Point(696, 24);
            this.btn_OpenFile.Name = "btn_OpenFile";
            this.btn_OpenFile.Size = new System.Drawing.Size(40, 40);
            this.btn_OpenFile.TabIndex = 1;
            this.btn_OpenFile.UseVisualStyleBackColor = false;
            this.btn_OpenFile.Click += new System.EventHandler(this.btn_OpenFile_Click);
            // 
            // lbl_VoiceConvert
            // 
            this.lbl_VoiceConvert.AutoSize = true;
            this.lbl_VoiceConvert.Font = new System.Drawing.Font("黑体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_VoiceConvert.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbl_VoiceConvert.Location = new System.Drawing.Point(474, 84);
            this.lbl_VoiceConvert.Name = "lbl_VoiceConvert";
            this.lbl_VoiceConvert.Size = new System.Drawing.Size(129, 19);
            this.lbl_VoiceConvert.TabIndex = 0;
            this.lbl_VoiceConvert.Text = "音频格式转换";
            // 
            // tbx_FileAddress
            // 
            this.tbx_FileAddress.Location = new System.Drawing.Point(24, 34);
            this.tbx_FileAddress.Name = "tbx_FileAddress";
            this.tbx_FileAddress.Size = new System.Drawing.Size(666, 25);
            this.tbx_FileAddress.TabIndex = 0;
            // 
            // lbl_Voice_BackGround
            // 
            this.lbl_Voice_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Voice_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_Voice_BackGround.Name = "lbl_Voice_BackGround";
            this.lbl_Voice_BackGround.Size = new System.Drawing.Size(752, 102);
            this.lbl_Voice_BackGround.TabIndex = 3;
            this.lbl_Voice_BackGround.Click += new System.EventHandler(this.lbl_Voice_BackGround_Click);
            // 
            // cbx_CWIDMode
            // 
            this.cbx_CWIDMode.FormattingEnabled = true;
            this.cbx_CWIDMode.Items.AddRange(new object[] {
            "无",
            "CWID",
            "语音"});
            this.cbx_CWIDMode.Location = new System.Drawing.Point(470, 59);
            this.cbx_CWIDMode.Name = "cbx_CWIDMode";
            this.cbx_CWIDMode.Size = new System.Drawing.Size(121, 23);
            this.cbx_CWIDMode.TabIndex = 1;
            this.cbx_CWIDMode.SelectedIndexChanged += new System.EventHandler(this.cbx_CWIDMode_SelectedIndexChanged);
            // 
            // lbl_TxOffsetTime
            // 
            this.lbl_TxOffsetTime.Location = new System.Drawing.Point(168, 106);
            this.lbl_TxOffsetTime.Name = "lbl_TxOffsetTime";
            this.lbl_TxOffsetTime.Size = new System.Drawing.Size(297, 15);
            this.lbl_TxOffsetTime.TabIndex = 0;
            this.lbl_TxOffsetTime.Text = "空闲发码间隔时间(分)";
            this.lbl_TxOffsetTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_CWIDMode
            // 
            this.lbl_CWIDMode.Location = new System.Drawing.Point(168, 62);
            this.lbl_CWIDMode.Name = "lbl_CWIDMode";
            this.lbl_CWIDMode.Size = new System.Drawing.Size(296, 15);
            this.lbl_CWIDMode.TabIndex = 0;
            this.lbl_CWIDMode.Text = "识别码选择方式";
            this.lbl_CWIDMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(997, 589);
            this.lbl_BackGround.TabIndex = 4;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_CWID);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1036, 619);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_DM_CWID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_CWID";
            this.Size = new System.Drawing.Size(1036, 619);
            this.gbx_DM_CWID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_TxOffsetTime)).EndInit();
            this.gbx_CWID.ResumeLayout(false);
            this.gbx_CWID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_WPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_Tone)).EndInit();
            this.gbx_Voice.ResumeLayout(false);
            this.gbx_Voice.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_CWID;
        private System.Windows.Forms.Label lbl_CWIDMode;
        private System.Windows.Forms.ComboBox cbx_CWIDMode;
        private System.Windows.Forms.GroupBox gbx_Voice;
        private System.Windows.Forms.TextBox tbx_FileAddress;
        private System.Windows.Forms.Button btn_OpenFile;
        private System.Windows.Forms.ProgressBar pgb_Voice;
        private System.Windows.Forms.Label lbl_VoiceConvert;
        private System.Windows.Forms.GroupBox gbx_CWID;
        private System.Windows.Forms.Label lbl_CWID;
        private System.Windows.Forms.TextBox tbx_CWID;
        private System.Windows.Forms.Label lbl_Tone;
        private System.Windows.Forms.NumericUpDown numUpDown_Tone;
        private System.Windows.Forms.Label lbl_TxOffsetTime;
        private System.Windows.Forms.NumericUpDown numUpDown_TxOffsetTime;
        private System.Windows.Forms.Label lbl_WPM;
        private System.Windows.Forms.NumericUpDown numUpDown_WPM;
        private System.Windows.Forms.CheckBox ckbx_PL;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_Voice_BackGround;
        private System.Windows.Forms.Label lbl_CWID_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
