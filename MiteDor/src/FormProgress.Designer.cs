namespace MiteDor
{
    partial class FormProgress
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
            this.pgb_ParaControl = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // pgb_ParaControl
            // 
            this.pgb_ParaControl.Location = new System.Drawing.Point(16, 15);
            this.pgb_ParaControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pgb_ParaControl.Name = "pgb_ParaControl";
            this.pgb_ParaControl.Size = new System.Drawing.Size(595, 25);
            this.pgb_ParaControl.Step = 1;
            this.pgb_ParaControl.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgb_ParaControl.TabIndex = 0;
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 77);
            this.ControlBox = false;
            this.Controls.Add(this.pgb_ParaControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormProgress";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ProgressBar pgb_ParaControl;
    }
}
