namespace MiteDor.UserControls
{
    partial class UI_Dev_MIC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbx_Dev_MIC = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_Sound = new System.Windows.Forms.GroupBox();
            this.ckbx_isDigVoiceOut = new System.Windows.Forms.CheckBox();
            this.numUpDown_SoundOut_Gain = new System.Windows.Forms.NumericUpDown();
            this.lbl_SoundOut_Gain = new System.Windows.Forms.Label();
            this.lbl_Sound_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Vox = new System.Windows.Forms.GroupBox();
            this.numUpDown_VoiceCtrlHoldTime = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_OutLayMicVoiceCtrlGain = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_InLayMicVoiceCtrlGain = new System.Windows.Forms.NumericUpDown();
            this.lbl_VoiceCtrlHoldTime = new System.Windows.Forms.Label();
            this.lbl_InLayMicVoiceCtrlGain = new System.Windows.Forms.Label();
            this.lbl_OutLayMicVoiceCtrlGain = new System.Windows.Forms.Label();
            this.lbl_Vox_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_MIC = new System.Windows.Forms.GroupBox();
            this.numUpDown_OutLayMicGain = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_InLayMicGain = new System.Windows.Forms.NumericUpDown();
            this.lbl_OutLayMicGain = new System.Windows.Forms.Label();
            this.lbl_InLayMicGain = new System.Windows.Forms.Label();
            this.lbl_MIC_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_Dev_MIC.SuspendLayout();
            this.gbx_Sub_Sound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_SoundOut_Gain)).BeginInit();
            this.gbx_Sub_Vox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_VoiceCtrlHoldTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_OutLayMicVoiceCtrlGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_InLayMicVoiceCtrlGain)).BeginInit();
            this.gbx_Sub_MIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_OutLayMicGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_InLayMicGain)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_Dev_MIC
            // 
            this.gbx_Dev_MIC.Controls.Add(this.gbx_Sub_Sound);
            this.gbx_Dev_MIC.Controls.Add(this.gbx_Sub_Vox);
            this.gbx_Dev_MIC.Controls.Add(this.gbx_Sub_MIC);
            this.gbx_Dev_MIC.Controls.Add(this.lbl_BackGround);
            this.gbx_Dev_MIC.Location = new System.Drawing.Point(3, 3);
            this.gbx_Dev_MIC.Name = "gbx_Dev_MIC";
            this.gbx_Dev_MIC.Size = new System.Drawing.Size(924, 606);
            this.gbx_Dev_MIC.TabIndex = 1;
            this.gbx_Dev_MIC.TabStop = false;
            this.gbx_Dev_MIC.Text = "麦克风/声控参数设置";
            // 
            // gbx_Sub_Sound
            // 
            this.gbx_Sub_Sound.Controls.Add(this.numUpDown_SoundOut_Gain);
            this.gbx_Sub_Sound.Controls.Add(this.lbl_SoundOut_Gain);
            this.gbx_Sub_Sound.Controls.Add(this.lbl_Sound_BackGround);
            this.gbx_Sub_Sound.Location = new System.Drawing.Point(102, 396);
            this.gbx_Sub_Sound.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Sound.Name = "gbx_Sub_Sound";
            this.gbx_Sub_Sound.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Sound.Size = new System.Drawing.Size(739, 89);
            this.gbx_Sub_Sound.TabIndex = 27;
            this.gbx_Sub_Sound.TabStop = false;
            this.gbx_Sub_Sound.Text = "音频";
            // 
            // ckbx_isDigVoiceOut
            // 
            this.ckbx_isDigVoiceOut.AutoSize = true;
            this.ckbx_isDigVoiceOut.Location = new System.Drawing.Point(154, 114);
            this.ckbx_isDigVoiceOut.Name = "ckbx_isDigVoiceOut";
            this.ckbx_isDigVoiceOut.Size = new System.Drawing.Size(179, 19);
            this.ckbx_isDigVoiceOut.TabIndex = 27;
            this.ckbx_isDigVoiceOut.Text = "尾插是否输出数字音频";
            this.ckbx_isDigVoiceOut.UseVisualStyleBackColor = true;
            this.ckbx_isDigVoiceOut.CheckedChanged += new System.EventHandler(this.ckbx_isDigVoiceOut_CheckedChanged);
            // 
            // numUpDown_SoundOut_Gain
            // 
            this.numUpDown_SoundOut_Gain.Location = new System.Drawing.Point(410, 37);
            this.numUpDown_SoundOut_Gain.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDown_SoundOut_Gain.Name = "numUpDown_SoundOut_Gain";
            this.numUpDown_SoundOut_Gain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_SoundOut_Gain.TabIndex = 26;
            this.numUpDown_SoundOut_Gain.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numUpDown_SoundOut_Gain.ValueChanged += new System.EventHandler(this.numUpDown_SoundOut_Gain_ValueChanged);
            // 
            // lbl_SoundOut_Gain
            // 
            this.lbl_SoundOut_Gain.AutoSize = true;
            this.lbl_SoundOut_Gain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SoundOut_Gain.Location = new System.Drawing.Point(151, 41);
            this.lbl_SoundOut_Gain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SoundOut_Gain.Name = "lbl_SoundOut_Gain";
            this.lbl_SoundOut_Gain.Size = new System.Drawing.Size(143, 15);
            this.lbl_SoundOut_Gain.TabIndex = 20;
            this.lbl_SoundOut_Gain.Text = "尾插音频增益(分贝)";
            // 
            // lbl_Sound_BackGround
            // 
            this.lbl_Sound_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Sound_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Sound_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_Sound_BackGround.Name = "lbl_Sound_BackGround";
            this.lbl_Sound_BackGround.Size = new System.Drawing.Size(733, 67);
            this.lbl_Sound_BackGround.TabIndex = 23;
            this.lbl_Sound_BackGround.Click += new System.EventHandler(this.lbl_Sound_BackGround_Click);
            // 
            // gbx_Sub_Vox
            // 
            this.gbx_Sub_Vox.Controls.Add(this.numUpDown_VoiceCtrlHoldTime);
            this.gbx_Sub_Vox.Controls.Add(this.numUpDown_OutLayMicVoiceCtrlGain);
            this.gbx_Sub_Vox.Controls.Add(this.numUpDown_InLayMicVoiceCtrlGain);
            this.gbx_Sub_Vox.Controls.Add(this.lbl_VoiceCtrlHoldTime);
            this.gbx_Sub_Vox.Controls.Add(this.lbl_InLayMicVoiceCtrlGain);
            this.gbx_Sub_Vox.Controls.Add(this.lbl_OutLayMicVoiceCtrlGain);
            this.gbx_Sub_Vox.Controls.Add(this.lbl_Vox_BackGround);
            this.gbx_Sub_Vox.Location = new System.Drawing.Point(102, 236);
            this.gbx_Sub_Vox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Vox.Name = "gbx_Sub_Vox";
            this.gbx_Sub_Vox.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Vox.Size = new System.Drawing.Size(739, 156);
            this.gbx_Sub_Vox.TabIndex = 25;
            this.gbx_Sub_Vox.TabStop = false;
            this.gbx_Sub_Vox.Text = "声控";
            // 
            // numUpDown_VoiceCtrlHoldTime
            // 
            this.numUpDown_VoiceCtrlHoldTime.Location = new System.Drawing.Point(410, 108);
            this.numUpDown_VoiceCtrlHoldTime.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDown_VoiceCtrlHoldTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_VoiceCtrlHoldTime.Name = "numUpDown_VoiceCtrlHoldTime";
            this.numUpDown_VoiceCtrlHoldTime.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_VoiceCtrlHoldTime.TabIndex = 29;
            this.numUpDown_VoiceCtrlHoldTime.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUpDown_VoiceCtrlHoldTime.ValueChanged += new System.EventHandler(this.numUpDown_VoiceCtrlHoldTime_ValueChanged);
            // 
            // numUpDown_OutLayMicVoiceCtrlGain
            // 
            this.numUpDown_OutLayMicVoiceCtrlGain.Location = new System.Drawing.Point(410, 71);
            this.numUpDown_OutLayMicVoiceCtrlGain.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numUpDown_OutLayMicVoiceCtrlGain.Name = "numUpDown_OutLayMicVoiceCtrlGain";
            this.numUpDown_OutLayMicVoiceCtrlGain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_OutLayMicVoiceCtrlGain.TabIndex = 29;
            this.numUpDown_OutLayMicVoiceCtrlGain.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUpDown_OutLayMicVoiceCtrlGain.ValueChanged += new System.EventHandler(this.numUpDown_OutLayMicVoiceCtrlGain_ValueChanged);
            // 
            // numUpDown_InLayMicVoiceCtrlGain
            // 
            this.numUpDown_InLayMicVoiceCtrlGain.Location = new System.Drawing.Point(410, 34);
            this.numUpDown_InLayMicVoiceCtrlGain.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numUpDown_InLayMicVoiceCtrlGain.Name = "numUpDown_InLayMicVoiceCtrlGain";
            this.numUpDown_InLayMicVoiceCtrlGain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_InLayMicVoiceCtrlGain.TabIndex = 30;
            this.numUpDown_InLayMicVoiceCtrlGain.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUpDown_InLayMicVoiceCtrlGain.ValueChanged += new System.EventHandler(this.numUpDown_InLayMicVoiceCtrlGain_ValueChanged);
            // 
            // lbl_VoiceCtrlHoldTime
            // 
            this.lbl_VoiceCtrlHoldTime.AutoSize = true;
            this.lbl_VoiceCtrlHoldTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_VoiceCtrlHoldTime.Location = new System.Drawing.Point(151, 113);
            this.lbl_VoiceCtrlHoldTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_VoiceCtrlHoldTime.Name = "lbl_VoiceCtrlHoldTime";
            this.lbl_VoiceCtrlHoldTime.Size = new System.Drawing.Size(128, 15);
            this.lbl_VoiceCtrlHoldTime.TabIndex = 27;
            this.lbl_VoiceCtrlHoldTime.Text = "声控保持时间(秒)";
            // 
            // lbl_InLayMicVoiceCtrlGain
            // 
            this.lbl_InLayMicVoiceCtrlGain.AutoSize = true;
            this.lbl_InLayMicVoiceCtrlGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_InLayMicVoiceCtrlGain.Location = new System.Drawing.Point(151, 39);
            this.lbl_InLayMicVoiceCtrlGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_InLayMicVoiceCtrlGain.Name = "lbl_InLayMicVoiceCtrlGain";
            this.lbl_InLayMicVoiceCtrlGain.Size = new System.Drawing.Size(172, 15);
            this.lbl_InLayMicVoiceCtrlGain.TabIndex = 28;
            this.lbl_InLayMicVoiceCtrlGain.Text = "内部麦克风声控增益级别";
            // 
            // lbl_OutLayMicVoiceCtrlGain
            // 
            this.lbl_OutLayMicVoiceCtrlGain.AutoSize = true;
            this.lbl_OutLayMicVoiceCtrlGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_OutLayMicVoiceCtrlGain.Location = new System.Drawing.Point(151, 76);
            this.lbl_OutLayMicVoiceCtrlGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_OutLayMicVoiceCtrlGain.Name = "lbl_OutLayMicVoiceCtrlGain";
            this.lbl_OutLayMicVoiceCtrlGain.Size = new System.Drawing.Size(172, 15);
            this.lbl_OutLayMicVoiceCtrlGain.TabIndex = 27;
            this.lbl_OutLayMicVoiceCtrlGain.Text = "外部麦克风声控增益级别";
            // 
            // lbl_Vox_BackGround
            // 
            this.lbl_Vox_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Vox_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Vox_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_Vox_BackGround.Name = "lbl_Vox_BackGround";
            this.lbl_Vox_BackGround.Size = new System.Drawing.Size(733, 134);
            this.lbl_Vox_BackGround.TabIndex = 23;
            this.lbl_Vox_BackGround.Click += new System.EventHandler(this.lbl_Vox_BackGround_Click);
            // 
            // gbx_Sub_MIC
            // 
            this.gbx_Sub_MIC.Controls.Add(this.ckbx_isDigVoiceOut);
            this.gbx_Sub_MIC.Controls.Add(this.numUpDown_OutLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.numUpDown_InLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.lbl_OutLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.lbl_InLayMicGain);
            this.gbx_Sub_MIC.Controls.Add(this.lbl_MIC_BackGround);
            this.gbx_Sub_MIC.Location = new System.Drawing.Point(102, 70);
            this.gbx_Sub_MIC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_MIC.Name = "gbx_Sub_MIC";
            this.gbx_Sub_MIC.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_MIC.Size = new System.Drawing.Size(739, 162);
            this.gbx_Sub_MIC.TabIndex = 25;
            this.gbx_Sub_MIC.TabStop = false;
            this.gbx_Sub_MIC.Text = "麦克风";
            // 
            // numUpDown_OutLayMicGain
            // 
            this.numUpDown_OutLayMicGain.Location = new System.Drawing.Point(410, 69);
            this.numUpDown_OutLayMicGain.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numUpDown_OutLayMicGain.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.numUpDown_OutLayMicGain.Name = "numUpDown_OutLayMicGain";
            this.numUpDown_OutLayMicGain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_OutLayMicGain.TabIndex = 26;
            this.numUpDown_OutLayMicGain.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numUpDown_OutLayMicGain.ValueChanged += new System.EventHandler(this.numUpDown_OutLayMicGain_ValueChanged);
            // 
            // numUpDown_InLayMicGain
            // 
            this.numUpDown_InLayMicGain.Location = new System.Drawing.Point(410, 32);
            this.numUpDown_InLayMicGain.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.numUpDown_InLayMicGain.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.numUpDown_InLayMicGain.Name = "numUpDown_InLayMicGain";
            this.numUpDown_InLayMicGain.Size = new System.Drawing.Size(133, 25);
            this.numUpDown_InLayMicGain.TabIndex = 26;
            this.numUpDown_InLayMicGain.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numUpDown_InLayMicGain.ValueChanged += new System.EventHandler(this.numUpDown_InLayMicGain_ValueChanged);
            // 
            // lbl_OutLayMicGain
            // 
            this.lbl_OutLayMicGain.AutoSize = true;
            this.lbl_OutLayMicGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_OutLayMicGain.Location = new System.Drawing.Point(151, 74);
            this.lbl_OutLayMicGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_OutLayMicGain.Name = "lbl_OutLayMicGain";
            this.lbl_OutLayMicGain.Size = new System.Drawing.Size(158, 15);
            this.lbl_OutLayMicGain.TabIndex = 20;
            this.lbl_OutLayMicGain.Text = "外置麦克风增益(分贝)";
            // 
            // lbl_InLayMicGain
            // 
            this.lbl_InLayMicGain.AutoSize = true;
            this.lbl_InLayMicGain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_InLayMicGain.Location = new System.Drawing.Point(151, 37);
            this.lbl_InLayMicGain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_InLayMicGain.Name = "lbl_InLayMicGain";
            this.lbl_InLayMicGain.Size = new System.Drawing.Size(158, 15);
            this.lbl_InLayMicGain.TabIndex = 20;
            this.lbl_InLayMicGain.Text = "内置麦克风增益(分贝)";
            // 
            // lbl_MIC_BackGround
            // 
            this.lbl_MIC_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MIC_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MIC_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_MIC_BackGround.Name = "lbl_MIC_BackGround";
            this.lbl_MIC_BackGround.Size = new System.Drawing.Size(733, 140);
            this.lbl_MIC_BackGround.TabIndex = 23;
            this.lbl_MIC_BackGround.Click += new System.EventHandler(this.lbl_MIC_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(918, 582);
            this.lbl_BackGround.TabIndex = 26;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_Dev_MIC);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(966, 627);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_Dev_MIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_Dev_MIC";
            this.Size = new System.Drawing.Size(966, 627);
            this.gbx_Dev_MIC.ResumeLayout(false);
            this.gbx_Sub_Sound.ResumeLayout(false);
            this.gbx_Sub_Sound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_SoundOut_Gain)).EndInit();
            this.gbx_Sub_Vox.ResumeLayout(false);
            this.gbx_Sub_Vox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_VoiceCtrlHoldTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_OutLayMicVoiceCtrlGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_InLayMicVoiceCtrlGain)).EndInit();
            this.gbx_Sub_MIC.ResumeLayout(false);
            this.gbx_Sub_MIC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_OutLayMicGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_InLayMicGain)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_Dev_MIC;
        private System.Windows.Forms.GroupBox gbx_Sub_Vox;
        private System.Windows.Forms.Label lbl_Vox_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_MIC;
        private System.Windows.Forms.NumericUpDown numUpDown_OutLayMicGain;
        private System.Windows.Forms.NumericUpDown numUpDown_InLayMicGain;
        private System.Windows.Forms.Label lbl_OutLayMicGain;
        private System.Windows.Forms.Label lbl_InLayMicGain;
        private System.Windows.Forms.Label lbl_MIC_BackGround;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.NumericUpDown numUpDown_OutLayMicVoiceCtrlGain;
        private System.Windows.Forms.NumericUpDown numUpDown_InLayMicVoiceCtrlGain;
        private System.Windows.Forms.Label lbl_InLayMicVoiceCtrlGain;
        private System.Windows.Forms.Label lbl_OutLayMicVoiceCtrlGain;
        private System.Windows.Forms.NumericUpDown numUpDown_VoiceCtrlHoldTime;
        private System.Windows.Forms.Label lbl_VoiceCtrlHoldTime;
        private System.Windows.Forms.GroupBox gbx_Sub_Sound;
        private System.Windows.Forms.NumericUpDown numUpDown_SoundOut_Gain;
        private System.Windows.Forms.Label lbl_SoundOut_Gain;
        private System.Windows.Forms.Label lbl_Sound_BackGround;
        private System.Windows.Forms.CheckBox ckbx_isDigVoiceOut;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
