namespace MiteDor
{
    partial class FormIPConfig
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
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIPConfig));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.tbx_DevNumber = new System.Windows.Forms.TextBox();
            this.tbx_Password = new System.Windows.Forms.TextBox();
            this.tbx_UserName = new System.Windows.Forms.TextBox();
            this.tbx_Port = new System.Windows.Forms.TextBox();
            this.tbx_ServerIP = new System.Windows.Forms.TextBox();
            this.lbl_DevNumber = new System.Windows.Forms.Label();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.lbl_UserName = new System.Windows.Forms.Label();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.lbl_ServerIP = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Connect
            // 
            resources.ApplyResources(this.btn_Connect, "btn_Connect");
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // tbx_DevNumber
            // 
            resources.ApplyResources(this.tbx_DevNumber, "tbx_DevNumber");
            this.tbx_DevNumber.Name = "tbx_DevNumber";
            this.tbx_DevNumber.ReadOnly = true;
            // 
            // tbx_Password
            // 
            resources.ApplyResources(this.tbx_Password, "tbx_Password");
            this.tbx_Password.Name = "tbx_Password";
            this.tbx_Password.ReadOnly = true;
            // 
            // tbx_UserName
            // 
            resources.ApplyResources(this.tbx_UserName, "tbx_UserName");
            this.tbx_UserName.Name = "tbx_UserName";
            this.tbx_UserName.ReadOnly = true;
            // 
            // tbx_Port
            // 
            resources.ApplyResources(this.tbx_Port, "tbx_Port");
            this.tbx_Port.Name = "tbx_Port";
            this.tbx_Port.ReadOnly = true;
            // 
            // tbx_ServerIP
            // 
            resources.ApplyResources(this.tbx_ServerIP, "tbx_ServerIP");
            this.tbx_ServerIP.Name = "tbx_ServerIP";
            // 
            // lbl_DevNumber
            // 
            resources.ApplyResources(this.lbl_DevNumber, "lbl_DevNumber");
            this.lbl_DevNumber.Name = "lbl_DevNumber";
            // 
            // lbl_Password
            // 
            resources.ApplyResources(this.lbl_Password, "lbl_Password");
            this.lbl_Password.Name = "lbl_Password";
            // 
            // lbl_UserName
            // 
            resources.ApplyResources(this.lbl_UserName, "lbl_UserName");
            this.lbl_UserName.Name = "lbl_UserName";
            // 
            // lbl_Port
            // 
            resources.ApplyResources(this.lbl_Port, "lbl_Port");
            this.lbl_Port.Name = "lbl_Port";
            // 
            // lbl_ServerIP
            // 
            resources.ApplyResources(this.lbl_ServerIP, "lbl_ServerIP");
            this.lbl_ServerIP.Name = "lbl_ServerIP";
            // 
            // FormIPConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.tbx_DevNumber);
            this.Controls.Add(this.tbx_Password);
            this.Controls.Add(this.tbx_UserName);
            this.Controls.Add(this.tbx_Port);
            this.Controls.Add(this.tbx_ServerIP);
            this.Controls.Add(this.lbl_DevNumber);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.lbl_UserName);
            this.Controls.Add(this.lbl_Port);
            this.Controls.Add(this.lbl_ServerIP);
            this.Name = "FormIPConfig";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.TextBox tbx_DevNumber;
        private System.Windows.Forms.TextBox tbx_Password;
        private System.Windows.Forms.TextBox tbx_UserName;
        private System.Windows.Forms.TextBox tbx_Port;
        private System.Windows.Forms.TextBox tbx_ServerIP;
        private System.Windows.Forms.Label lbl_DevNumber;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.Label lbl_ServerIP;
    }
}
