namespace MiteDor.UserControls
{
    partial class UI_TM_Key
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
            this.gbx_TM_Key = new System.Windows.Forms.GroupBox();
            this.cbx_SK2_Long = new System.Windows.Forms.ComboBox();
            this.lbl_SK2_Long = new System.Windows.Forms.Label();
            this.cbx_SK2_Short = new System.Windows.Forms.ComboBox();
            this.lbl_SK2_Short = new System.Windows.Forms.Label();
            this.cbx_SK1_Long = new System.Windows.Forms.ComboBox();
            this.lbl_SK1_Long = new System.Windows.Forms.Label();
            this.cbx_SK1_Short = new System.Windows.Forms.ComboBox();
            this.lbl_SK1_Short = new System.Windows.Forms.Label();
            this.cbx_TK_Long = new System.Windows.Forms.ComboBox();
            this.lbl_TK_Long = new System.Windows.Forms.Label();
            this.cbx_TK_Short = new System.Windows.Forms.ComboBox();
            this.lbl_TK_Short = new System.Windows.Forms.Label();
            this.lbl_Background = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_Key.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_Key
            // 
            this.gbx_TM_Key.Controls.Add(this.cbx_SK2_Long);
            this.gbx_TM_Key.Controls.Add(this.lbl_SK2_Long);
            this.gbx_TM_Key.Controls.Add(this.cbx_SK2_Short);
            this.gbx_TM_Key.Controls.Add(this.lbl_SK2_Short);
            this.gbx_TM_Key.Controls.Add(this.cbx_SK1_Long);
            this.gbx_TM_Key.Controls.Add(this.lbl_SK1_Long);
            this.gbx_TM_Key.Controls.Add(this.cbx_SK1_Short);
            this.gbx_TM_Key.Controls.Add(this.lbl_SK1_Short);
            this.gbx_TM_Key.Controls.Add(this.cbx_TK_Long);
            this.gbx_TM_Key.Controls.Add(this.lbl_TK_Long);
            this.gbx_TM_Key.Controls.Add(this.cbx_TK_Short);
            this.gbx_TM_Key.Controls.Add(this.lbl_TK_Short);
            this.gbx_TM_Key.Controls.Add(this.lbl_Background);
            this.gbx_TM_Key.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_Key.Name = "gbx_TM_Key";
            this.gbx_TM_Key.Size = new System.Drawing.Size(966, 627);
            this.gbx_TM_Key.TabIndex = 0;
            this.gbx_TM_Key.TabStop = false;
            this.gbx_TM_Key.Text = "集群模式按键设置";
            // 
            // cbx_SK2_Long
            // 
            this.cbx_SK2_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_SK2_Long.FormattingEnabled = true;
            this.cbx_SK2_Long.Location = new System.Drawing.Point(624, 226);
            this.cbx_SK2_Long.Name = "cbx_SK2_Long";
            this.cbx_SK2_Long.Size = new System.Drawing.Size(223, 23);
            this.cbx_SK2_Long.TabIndex = 23;
            this.cbx_SK2_Long.SelectedIndexChanged += new System.EventHandler(this.cbx_SK2_Long_SelectedIndexChanged);
            // 
            // lbl_SK2_Long
            // 
            this.lbl_SK2_Long.Location = new System.Drawing.Point(468, 229);
            this.lbl_SK2_Long.Name = "lbl_SK2_Long";
            this.lbl_SK2_Long.Size = new System.Drawing.Size(150, 15);
            this.lbl_SK2_Long.TabIndex = 22;
            this.lbl_SK2_Long.Text = "SK2 长按键";
            this.lbl_SK2_Long.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_SK2_Short
            // 
            this.cbx_SK2_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_SK2_Short.FormattingEnabled = true;
            this.cbx_SK2_Short.Location = new System.Drawing.Point(228, 226);
            this.cbx_SK2_Short.Name = "cbx_SK2_Short";
            this.cbx_SK2_Short.Size = new System.Drawing.Size(223, 23);
            this.cbx_SK2_Short.TabIndex = 21;
            this.cbx_SK2_Short.SelectedIndexChanged += new System.EventHandler(this.cbx_SK2_Short_SelectedIndexChanged);
            // 
            // lbl_SK2_Short
            // 
            this.lbl_SK2_Short.Location = new System.Drawing.Point(73, 229);
            this.lbl_SK2_Short.Name = "lbl_SK2_Short";
            this.lbl_SK2_Short.Size = new System.Drawing.Size(150, 15);
            this.lbl_SK2_Short.TabIndex = 20;
            this.lbl_SK2_Short.Text = "SK2 短按键";
            this.lbl_SK2_Short.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_SK1_Long
            // 
            this.cbx_SK1_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_SK1_Long.FormattingEnabled = true;
            this.cbx_SK1_Long.Location = new System.Drawing.Point(624, 173);
            this.cbx_SK1_Long.Name = "cbx_SK1_Long";
            this.cbx_SK1_Long.Size = new System.Drawing.Size(223, 23);
            this.cbx_SK1_Long.TabIndex = 19;
            this.cbx_SK1_Long.SelectedIndexChanged += new System.EventHandler(this.cbx_SK1_Long_SelectedIndexChanged);
            // 
            // lbl_SK1_Long
            // 
            this.lbl_SK1_Long.Location = new System.Drawing.Point(465, 176);
            this.lbl_SK1_Long.Name = "lbl_SK1_Long";
            this.lbl_SK1_Long.Size = new System.Drawing.Size(153, 15);
            this.lbl_SK1_Long.TabIndex = 18;
            this.lbl_SK1_Long.Text = "SK1 长按键";
            this.lbl_SK1_Long.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_SK1_Short
            // 
            this.cbx_SK1_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_SK1_Short.FormattingEnabled = true;
            this.cbx_SK1_Short.Location = new System.Drawing.Point(228, 173);
            this.cbx_SK1_Short.Name = "cbx_SK1_Short";
            this.cbx_SK1_Short.Size = new System.Drawing.Size(223, 23);
            this.cbx_SK1_Short.TabIndex = 17;
            this.cbx_SK1_Short.SelectedIndexChanged += new System.EventHandler(this.cbx_SK1_Short_SelectedIndexChanged);
            // 
            // lbl_SK1_Short
            // 
            this.lbl_SK1_Short.Location = new System.Drawing.Point(70, 176);
            this.lbl_SK1_Short.Name = "lbl_SK1_Short";
            this.lbl_SK1_Short.Size = new System.Drawing.Size(153, 15);
            this.lbl_SK1_Short.TabIndex = 16;
            this.lbl_SK1_Short.Text = "SK1 短按键";
            this.lbl_SK1_Short.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_TK_Long
            // 
            this.cbx_TK_Long.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_TK_Long.FormattingEnabled = true;
            this.cbx_TK_Long.Location = new System.Drawing.Point(624, 121);
            this.cbx_TK_Long.Name = "cbx_TK_Long";
            this.cbx_TK_Long.Size = new System.Drawing.Size(223, 23);
            this.cbx_TK_Long.TabIndex = 15;
            this.cbx_TK_Long.SelectedIndexChanged += new System.EventHandler(this.cbx_TK_Long_SelectedIndexChanged);
            // 
            // lbl_TK_Long
            // 
            this.lbl_TK_Long.Location = new System.Drawing.Point(462, 124);
            this.lbl_TK_Long.Name = "lbl_TK_Long";
            this.lbl_TK_Long.Size = new System.Drawing.Size(156, 15);
            this.lbl_TK_Long.TabIndex = 14;
            this.lbl_TK_Long.Text = "TK 长按键";
            this.lbl_TK_Long.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_TK_Short
            // 
            this.cbx_TK_Short.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_TK_Short.FormattingEnabled = true;
            this.cbx_TK_Short.Location = new System.Drawing.Point(228, 121);
            this.cbx_TK_Short.Name = "cbx_TK_Short";
            this.cbx_TK_Short.Size = new System.Drawing.Size(223, 23);
            this.cbx_TK_Short.TabIndex = 13;
            this.cbx_TK_Short.SelectedIndexChanged += new System.EventHandler(this.cbx_TK_Short_SelectedIndexChanged);
            // 
            // lbl_TK_Short
            // 
            this.lbl_TK_Short.Location = new System.Drawing.Point(67, 124);
            this.lbl_TK_Short.Name = "lbl_TK_Short";
            this.lbl_TK_Short.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_TK_Short.Size = new System.Drawing.Size(156, 15);
            this.lbl_TK_Short.TabIndex = 12;
            this.lbl_TK_Short.Text = "TK 短按键";
            this.lbl_TK_Short.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Background
            // 
            this.lbl_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Background.Location = new System.Drawing.Point(3, 21);
            this.lbl_Background.Name = "lbl_Background";
            this.lbl_Background.Size = new System.Drawing.Size(960, 603);
            this.lbl_Background.TabIndex = 24;
            this.lbl_Background.Click += new System.EventHandler(this.lbl_Background_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_Key);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(996, 634);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_TM_Key
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_Key";
            this.Size = new System.Drawing.Size(996, 634);
            this.gbx_TM_Key.ResumeLayout(false);
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbx_TM_Key;
        private System.Windows.Forms.ComboBox cbx_SK2_Long;
        private System.Windows.Forms.Label lbl_SK2_Long;
        private System.Windows.Forms.ComboBox cbx_SK2_Short;
        private System.Windows.Forms.Label lbl_SK2_Short;
        private System.Windows.Forms.ComboBox cbx_SK1_Long;
        private System.Windows.Forms.Label lbl_SK1_Long;
        private System.Windows.Forms.ComboBox cbx_SK1_Short;
        private System.Windows.Forms.Label lbl_SK1_Short;
        private System.Windows.Forms.ComboBox cbx_TK_Long;
        private System.Windows.Forms.Label lbl_TK_Long;
        private System.Windows.Forms.ComboBox cbx_TK_Short;
        private System.Windows.Forms.Label lbl_TK_Short;
        private System.Windows.Forms.Label lbl_Background;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
