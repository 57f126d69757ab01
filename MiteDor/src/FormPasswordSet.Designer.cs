namespace MiteDor
{
    partial class FormPasswordSet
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
            this.gbx_NewKeySet = new System.Windows.Forms.GroupBox();
            this.btn_ClearPassword = new System.Windows.Forms.Button();
            this.tbx_OldKeySet = new System.Windows.Forms.TextBox();
            this.lbl_OldKey = new System.Windows.Forms.Label();
            this.lbl_NewKeyTips = new System.Windows.Forms.Label();
            this.tbx_NewKeyConfirm = new System.Windows.Forms.TextBox();
            this.btn_NewKeySet = new System.Windows.Forms.Button();
            this.lbl_NewKeyConfirm = new System.Windows.Forms.Label();
            this.tbx_NewKeySet = new System.Windows.Forms.TextBox();
            this.lbl_NeyKey = new System.Windows.Forms.Label();
            this.gbx_NewKeySet.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_NewKeySet
            // 
            this.gbx_NewKeySet.Controls.Add(this.btn_ClearPassword);
            this.gbx_NewKeySet.Controls.Add(this.tbx_OldKeySet);
            this.gbx_NewKeySet.Controls.Add(this.lbl_OldKey);
            this.gbx_NewKeySet.Controls.Add(this.lbl_NewKeyTips);
            this.gbx_NewKeySet.Controls.Add(this.tbx_NewKeyConfirm);
            this.gbx_NewKeySet.Controls.Add(this.btn_NewKeySet);
            this.gbx_NewKeySet.Controls.Add(this.lbl_NewKeyConfirm);
            this.gbx_NewKeySet.Controls.Add(this.tbx_NewKeySet);
            this.gbx_NewKeySet.Controls.Add(this.lbl_NeyKey);
            this.gbx_NewKeySet.Location = new System.Drawing.Point(60, 36);
            this.gbx_NewKeySet.Name = "gbx_NewKeySet";
            this.gbx_NewKeySet.Size = new System.Drawing.Size(480, 259);
            this.gbx_NewKeySet.TabIndex = 1;
            this.gbx_NewKeySet.TabStop = false;
            this.gbx_NewKeySet.Text = "新密码设置";
            // 
            // btn_ClearPassword
            // 
            this.btn_ClearPassword.Location = new System.Drawing.Point(350, 42);
            this.btn_ClearPassword.Name = "btn_ClearPassword";
            this.btn_ClearPassword.Size = new System.Drawing.Size(87, 33);
            this.btn_ClearPassword.TabIndex = 4;
            this.btn_ClearPassword.Text = "清除密码";
            this.btn_ClearPassword.UseVisualStyleBackColor = true;
            this.btn_ClearPassword.Click += new System.EventHandler(this.btn_ClearPassword_Click);
            // 
            // tbx_OldKeySet
            // 
            this.tbx_OldKeySet.Location = new System.Drawing.Point(171, 45);
            this.tbx_OldKeySet.MaxLength = 6;
            this.tbx_OldKeySet.Name = "tbx_OldKeySet";
            this.tbx_OldKeySet.PasswordChar = '*';
            this.tbx_OldKeySet.Size = new System.Drawing.Size(150, 25);
            this.tbx_OldKeySet.TabIndex = 1;
            this.tbx_OldKeySet.UseSystemPasswordChar = true;
            this.tbx_OldKeySet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_OldKeySet_KeyPress);
            // 
            // lbl_OldKey
            // 
            this.lbl_OldKey.Location = new System.Drawing.Point(21, 50);
            this.lbl_OldKey.Name = "lbl_OldKey";
            this.lbl_OldKey.Size = new System.Drawing.Size(144, 20);
            this.lbl_OldKey.TabIndex = 0;
            this.lbl_OldKey.Text = "旧密码：";
            this.lbl_OldKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_NewKeyTips
            // 
            this.lbl_NewKeyTips.AutoSize = true;
            this.lbl_NewKeyTips.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_NewKeyTips.ForeColor = System.Drawing.Color.Red;
            this.lbl_NewKeyTips.Location = new System.Drawing.Point(45, 203);
            this.lbl_NewKeyTips.Name = "lbl_NewKeyTips";
            this.lbl_NewKeyTips.Size = new System.Drawing.Size(204, 20);
            this.lbl_NewKeyTips.TabIndex = 3;
            this.lbl_NewKeyTips.Text = "注：密码为6位以内数字/字母";
            // 
            // tbx_NewKeyConfirm
            // 
            this.tbx_NewKeyConfirm.Location = new System.Drawing.Point(171, 147);
            this.tbx_NewKeyConfirm.MaxLength = 6;
            this.tbx_NewKeyConfirm.Name = "tbx_NewKeyConfirm";
            this.tbx_NewKeyConfirm.PasswordChar = '*';
            this.tbx_NewKeyConfirm.Size = new System.Drawing.Size(150, 25);
            this.tbx_NewKeyConfirm.TabIndex = 1;
            this.tbx_NewKeyConfirm.UseSystemPasswordChar = true;
            this.tbx_NewKeyConfirm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_NewKeyConfirm_KeyPress);
            // 
            // btn_NewKeySet
            // 
            this.btn_NewKeySet.Location = new System.Drawing.Point(350, 143);
            this.btn_NewKeySet.Name = "btn_NewKeySet";
            this.btn_NewKeySet.Size = new System.Drawing.Size(87, 33);
            this.btn_NewKeySet.TabIndex = 2;
            this.btn_NewKeySet.Text = "设置";
            this.btn_NewKeySet.UseVisualStyleBackColor = true;
            this.btn_NewKeySet.Click += new System.EventHandler(this.btn_NewKeySet_Click);
            // 
            // lbl_NewKeyConfirm
            // 
            this.lbl_NewKeyConfirm.Location = new System.Drawing.Point(15, 152);
            this.lbl_NewKeyConfirm.Name = "lbl_NewKeyConfirm";
            this.lbl_NewKeyConfirm.Size = new System.Drawing.Size(150, 20);
            this.lbl_NewKeyConfirm.TabIndex = 0;
            this.lbl_NewKeyConfirm.Text = "新密码确认：";
            this.lbl_NewKeyConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_NewKeySet
            // 
            this.tbx_NewKeySet.Location = new System.Drawing.Point(171, 96);
            this.tbx_NewKeySet.MaxLength = 6;
            this.tbx_NewKeySet.Name = "tbx_NewKeySet";
            this.tbx_NewKeySet.PasswordChar = '*';
            this.tbx_NewKeySet.Size = new System.Drawing.Size(150, 25);
            this.tbx_NewKeySet.TabIndex = 1;
            this.tbx_NewKeySet.UseSystemPasswordChar = true;
            this.tbx_NewKeySet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_NewKeySet_KeyPress);
            // 
            // lbl_NeyKey
            // 
            this.lbl_NeyKey.Location = new System.Drawing.Point(18, 101);
            this.lbl_NeyKey.Name = "lbl_NeyKey";
            this.lbl_NeyKey.Size = new System.Drawing.Size(147, 20);
            this.lbl_NeyKey.TabIndex = 0;
            this.lbl_NeyKey.Text = "新密码：";
            this.lbl_NeyKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormPasswordSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 341);
            this.Controls.Add(this.gbx_NewKeySet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPasswordSet";
            this.Text = "密码设置";
            this.gbx_NewKeySet.ResumeLayout(false);
            this.gbx_NewKeySet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_NewKeySet;
        private System.Windows.Forms.Label lbl_NewKeyTips;
        private System.Windows.Forms.TextBox tbx_NewKeyConfirm;
        private System.Windows.Forms.Button btn_NewKeySet;
        private System.Windows.Forms.Label lbl_NewKeyConfirm;
        private System.Windows.Forms.TextBox tbx_NewKeySet;
        private System.Windows.Forms.Label lbl_NeyKey;
        private System.Windows.Forms.TextBox tbx_OldKeySet;
        private System.Windows.Forms.Label lbl_OldKey;
        private System.Windows.Forms.Button btn_ClearPassword;
    }
}
