namespace MiteDor.UserControls {
    partial class UI_StartUp {
        private System.Windows.Forms.Panel MyPanel;
        private System.Windows.Forms.Label lbl_Soft_Ver;
        private System.Windows.Forms.Label lbl_Table;
        private System.Windows.Forms.Label lbl_DB_Ver;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_StartUp));
            this.MyPanel = new System.Windows.Forms.Panel();
            this.lbl_DB_Ver = new System.Windows.Forms.Label();
            this.lbl_Soft_Ver = new System.Windows.Forms.Label();
            this.lbl_Table = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // MyPanel
            //
            this.MyPanel.Controls.Add(this.lbl_DB_Ver);
            this.MyPanel.Controls.Add(this.lbl_Soft_Ver);
            this.MyPanel.Controls.Add(this.lbl_Table);
            resources.ApplyResources(this.MyPanel, "MyPanel");
            this.MyPanel.Name = "MyPanel";
            //
            // lbl_DB_Ver
            //
            resources.ApplyResources(this.lbl_DB_Ver, "lbl_DB_Ver");
            this.lbl_DB_Ver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbl_DB_Ver.Name = "lbl_DB_Ver";
            //
            // lbl_Soft_Ver
            //
            resources.ApplyResources(this.lbl_Soft_Ver, "lbl_Soft_Ver");
            this.lbl_Soft_Ver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbl_Soft_Ver.Name = "lbl_Soft_Ver";
            //
            // lbl_Table
            //
            resources.ApplyResources(this.lbl_Table, "lbl_Table");
            this.lbl_Table.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lbl_Table.Name = "lbl_Table";
            //
            // UI_StartUp
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyPanel);
            this.Name = "UI_StartUp";
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
