namespace MiteDor.UserControls
{
    partial class UI_TM_Key_MD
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
            this.gbx_TM_Key_MD = new System.Windows.Forms.GroupBox();
            this.lbl_LongPressTime = new System.Windows.Forms.Label();
            this.numUD_LongPressTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_EmQuitLongPressTime = new System.Windows.Forms.Label();
            this.numUD_EmQuitLongPressTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_DefaultKeyRespond = new System.Windows.Forms.Label();
            this.numUD_DefaultKeyRespond = new System.Windows.Forms.NumericUpDown();
            this.lbl_OptionKnob = new System.Windows.Forms.Label();
            this.numUD_OptionKnob = new System.Windows.Forms.NumericUpDown();
            this.lbl_Background = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_Key_MD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LongPressTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_EmQuitLongPressTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DefaultKeyRespond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_OptionKnob)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_Key_MD
            // 
            this.gbx_TM_Key_MD.Controls.Add(this.lbl_LongPressTime);
            this.gbx_TM_Key_MD.Controls.Add(this.numUD_LongPressTime);
            this.gbx_TM_Key_MD.Controls.Add(this.lbl_EmQuitLongPressTime);
            this.gbx_TM_Key_MD.Controls.Add(this.numUD_EmQuitLongPressTime);
            this.gbx_TM_Key_MD.Controls.Add(this.lbl_DefaultKeyRespond);
            this.gbx_TM_Key_MD.Controls.Add(this.numUD_DefaultKeyRespond);
            this.gbx_TM_Key_MD.Controls.Add(this.lbl_OptionKnob);
            this.gbx_TM_Key_MD.Controls.Add(this.numUD_OptionKnob);
            this.gbx_TM_Key_MD.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_Key_MD.Name = "gbx_TM_Key_MD";
            this.gbx_TM_Key_MD.Size = new System.Drawing.Size(966, 679);
            this.gbx_TM_Key_MD.TabIndex = 0;
            this.gbx_TM_Key_MD.TabStop = false;
            this.gbx_TM_Key_MD.Text = "按键设置";
            // 
            // lbl_LongPressTime
            // 
            this.lbl_LongPressTime.Location = new System.Drawing.Point(64, 43);
            this.lbl_LongPressTime.Name = "lbl_LongPressTime";
            this.lbl_LongPressTime.Size = new System.Drawing.Size(156, 15);
            this.lbl_LongPressTime.TabIndex = 1;
            this.lbl_LongPressTime.Text = "长按时间(s)";
            this.lbl_LongPressTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUD_LongPressTime
            // 
            this.numUD_LongPressTime.Location = new System.Drawing.Point(225, 40);
            this.numUD_LongPressTime.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUD_LongPressTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_LongPressTime.Name = "numUD_LongPressTime";
            this.numUD_LongPressTime.Size = new System.Drawing.Size(80, 25);
            this.numUD_LongPressTime.TabIndex = 2;
            this.numUD_LongPressTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_LongPressTime.ValueChanged += new System.EventHandler(this.numUD_LongPressTime_ValueChanged);
            // 
            // lbl_EmQuitLongPressTime
            // 
            this.lbl_EmQuitLongPressTime.Location = new System.Drawing.Point(459, 43);
            this.lbl_EmQuitLongPressTime.Name = "lbl_EmQuitLongPressTime";
            this.lbl_EmQuitLongPressTime.Size = new System.Drawing.Size(156, 15);
            this.lbl_EmQuitLongPressTime.TabIndex = 3;
            this.lbl_EmQuitLongPressTime.Text = "紧急退出长按时间(s)";
            this.lbl_EmQuitLongPressTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUD_EmQuitLongPressTime
            // 
            this.numUD_EmQuitLongPressTime.Location = new System.Drawing.Point(621, 40);
            this.numUD_EmQuitLongPressTime.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUD_EmQuitLongPressTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_EmQuitLongPressTime.Name = "numUD_EmQuitLongPressTime";
            this.numUD_EmQuitLongPressTime.Size = new System.Drawing.Size(80, 25);
            this.numUD_EmQuitLongPressTime.TabIndex = 4;
            this.numUD_EmQuitLongPressTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_EmQuitLongPressTime.ValueChanged += new System.EventHandler(this.numUD_EmQuitLongPressTime_ValueChanged);
            // 
            // lbl_DefaultKeyRespond
            // 
            this.lbl_DefaultKeyRespond.Location = new System.Drawing.Point(64, 83);
            this.lbl_DefaultKeyRespond.Name = "lbl_DefaultKeyRespond";
            this.lbl_DefaultKeyRespond.Size = new System.Drawing.Size(156, 15);
            this.lbl_DefaultKeyRespond.TabIndex = 5;
            this.lbl_DefaultKeyRespond.Text = "默认按键响应";
            this.lbl_DefaultKeyRespond.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUD_DefaultKeyRespond
            // 
            this.numUD_DefaultKeyRespond.Location = new System.Drawing.Point(225, 80);
            this.numUD_DefaultKeyRespond.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_DefaultKeyRespond.Name = "numUD_DefaultKeyRespond";
            this.numUD_DefaultKeyRespond.Size = new System.Drawing.Size(80, 25);
            this.numUD_DefaultKeyRespond.TabIndex = 6;
            this.numUD_DefaultKeyRespond.ValueChanged += new System.EventHandler(this.numUD_DefaultKeyRespond_ValueChanged);
            // 
            // lbl_OptionKnob
            // 
            this.lbl_OptionKnob.Location = new System.Drawing.Point(459, 83);
            this.lbl_OptionKnob.Name = "lbl_OptionKnob";
            this.lbl_OptionKnob.Size = new System.Drawing.Size(156, 15);
            this.lbl_OptionKnob.TabIndex = 7;
            this.lbl_OptionKnob.Text = "旋钮选项";
            this.lbl_OptionKnob.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUD_OptionKnob
            // 
            this.numUD_OptionKnob.Location = new System.Drawing.Point(621, 80);
            this.numUD_OptionKnob.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_OptionKnob.Name = "numUD_OptionKnob";
            this.numUD_OptionKnob.Size = new System.Drawing.Size(80, 25);
            this.numUD_OptionKnob.TabIndex = 8;
            this.numUD_OptionKnob.ValueChanged += new System.EventHandler(this.numUD_OptionKnob_ValueChanged);
            // 
            // lbl_Background
            // 
            this.lbl_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Background.Location = new System.Drawing.Point(3, 21);
            this.lbl_Background.Name = "lbl_Background";
            this.lbl_Background.Size = new System.Drawing.Size(960, 654);
            this.lbl_Background.TabIndex = 60;
            this.lbl_Background.Click += new System.EventHandler(this.lbl_Background_Click);
            // 
            // 按键：每个按键一行，短按键、长按键各一个标签和下拉框，控件名为 lbl/cbx_按键名_Short/Long
            // 
            this.lbl_Keys = new System.Windows.Forms.Label[this.KeyNames.Length * 2];
            this.cbx_Keys = new System.Windows.Forms.ComboBox[this.KeyNames.Length * 2];
            for (int i = 0; i < this.cbx_Keys.Length; i++)
            {
                string key = this.KeyNames[i / 2] + ((i % 2 == 0) ? "_Short" : "_Long");
                this.lbl_Keys[i] = new System.Windows.Forms.Label();
                this.lbl_Keys[i].Location = new System.Drawing.Point((i % 2 == 0) ? 64 : 459, 138 + (i / 2) * 36);
                this.lbl_Keys[i].Name = "lbl_" + key;
                this.lbl_Keys[i].Size = new System.Drawing.Size(156, 15);
                this.lbl_Keys[i].TabIndex = 10 + i * 2;
                this.lbl_Keys[i].Text = this.KeyNames[i / 2].Replace("_", " ") + ((i % 2 == 0) ? " 短按键" : " 长按键");
                this.lbl_Keys[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.cbx_Keys[i] = new System.Windows.Forms.ComboBox();
                this.cbx_Keys[i].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbx_Keys[i].FormattingEnabled = true;
                this.cbx_Keys[i].Location = new System.Drawing.Point((i % 2 == 0) ? 225 : 621, 135 + (i / 2) * 36);
                this.cbx_Keys[i].Name = "cbx_" + key;
                this.cbx_Keys[i].Size = new System.Drawing.Size(223, 23);
                this.cbx_Keys[i].TabIndex = 11 + i * 2;
                this.cbx_Keys[i].SelectedIndexChanged += new System.EventHandler(this.cbx_Key_SelectedIndexChanged);
                this.gbx_TM_Key_MD.Controls.Add(this.lbl_Keys[i]);
                this.gbx_TM_Key_MD.Controls.Add(this.cbx_Keys[i]);
            }
            this.gbx_TM_Key_MD.Controls.Add(this.lbl_Background);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_Key_MD);
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(996, 637);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_TM_Key_MD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_Key_MD";
            this.Size = new System.Drawing.Size(996, 637);
            this.gbx_TM_Key_MD.ResumeLayout(false);
            this.Panel_Ctrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_LongPressTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_EmQuitLongPressTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DefaultKeyRespond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_OptionKnob)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_Key_MD;
        private System.Windows.Forms.Label lbl_LongPressTime;
        private System.Windows.Forms.NumericUpDown numUD_LongPressTime;
        private System.Windows.Forms.Label lbl_EmQuitLongPressTime;
        private System.Windows.Forms.NumericUpDown numUD_EmQuitLongPressTime;
        private System.Windows.Forms.Label lbl_DefaultKeyRespond;
        private System.Windows.Forms.NumericUpDown numUD_DefaultKeyRespond;
        private System.Windows.Forms.Label lbl_OptionKnob;
        private System.Windows.Forms.NumericUpDown numUD_OptionKnob;
        private System.Windows.Forms.Label lbl_Background;
        private System.Windows.Forms.Label[] lbl_Keys;
        private System.Windows.Forms.ComboBox[] cbx_Keys;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
