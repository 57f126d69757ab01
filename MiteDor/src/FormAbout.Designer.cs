namespace MiteDor
{
    partial class FormAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.lbl_SoftwareName = new System.Windows.Forms.Label();
            this.lbl_Copyright = new System.Windows.Forms.Label();
            this.lbl_CompanyName = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_SoftwareName
            // 
            resources.ApplyResources(this.lbl_SoftwareName, "lbl_SoftwareName");
            this.lbl_SoftwareName.Name = "lbl_SoftwareName";
            // 
            // lbl_Copyright
            // 
            resources.ApplyResources(this.lbl_Copyright, "lbl_Copyright");
            this.lbl_Copyright.Name = "lbl_Copyright";
            // 
            // lbl_CompanyName
            // 
            resources.ApplyResources(this.lbl_CompanyName, "lbl_CompanyName");
            this.lbl_CompanyName.Name = "lbl_CompanyName";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btn_Ok
            // 
            resources.ApplyResources(this.btn_Ok, "btn_Ok");
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FormAbout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_CompanyName);
            this.Controls.Add(this.lbl_Copyright);
            this.Controls.Add(this.lbl_SoftwareName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_SoftwareName;
        private System.Windows.Forms.Label lbl_Copyright;
        private System.Windows.Forms.Label lbl_CompanyName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_Ok;
    }
}
