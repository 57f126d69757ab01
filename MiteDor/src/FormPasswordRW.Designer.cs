namespace MiteDor
{
    partial class FormPasswordRW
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lbl_Password = new System.Windows.Forms.Label();
            this.tbx_Password = new System.Windows.Forms.TextBox();
            this.lbl_PasswordTips = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 3000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lbl_Password
            // 
            this.lbl_Password.Location = new System.Drawing.Point(20, 33);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(100, 20);
            this.lbl_Password.TabIndex = 0;
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_Password
            // 
            this.tbx_Password.Location = new System.Drawing.Point(126, 28);
            this.tbx_Password.MaxLength = 6;
            this.tbx_Password.Name = "tbx_Password";
            this.tbx_Password.PasswordChar = '*';
            this.tbx_Password.Size = new System.Drawing.Size(150, 25);
            this.tbx_Password.TabIndex = 1;
            this.tbx_Password.UseSystemPasswordChar = true;
            this.tbx_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Password_KeyPress);
            // 
            // lbl_PasswordTips
            // 
            this.lbl_PasswordTips.AutoSize = true;
            this.lbl_PasswordTips.ForeColor = System.Drawing.Color.Red;
            this.lbl_PasswordTips.Location = new System.Drawing.Point(40, 70);
            this.lbl_PasswordTips.Name = "lbl_PasswordTips";
            this.lbl_PasswordTips.TabIndex = 2;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(60, 105);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(87, 33);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(190, 105);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(87, 33);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FormPasswordRW
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.tbx_Password);
            this.Controls.Add(this.lbl_PasswordTips);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordRW";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.TextBox tbx_Password;
        private System.Windows.Forms.Label lbl_PasswordTips;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
