namespace MiteDor.UserControls
{
    partial class UI_DM_DTMF
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.gbx_DM_DTMF = new System.Windows.Forms.GroupBox();
            this.numUD_DTMF_FrameTime = new System.Windows.Forms.NumericUpDown();
            this.numUD_DTMF_OffsetTime = new System.Windows.Forms.NumericUpDown();
            this.numUD_DTMF_HoldTime = new System.Windows.Forms.NumericUpDown();
            this.tbx_DTMF_DataBuf = new System.Windows.Forms.TextBox();
            this.lbl_DTMF_FrameTime = new System.Windows.Forms.Label();
            this.lbl_DTMF_OffsetTime = new System.Windows.Forms.Label();
            this.lbl_Tips = new System.Windows.Forms.Label();
            this.lbl_DTMF_HoldTime = new System.Windows.Forms.Label();
            this.lbl_DTMF_DataBuf = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_DTMF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DTMF_FrameTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DTMF_OffsetTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DTMF_HoldTime)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_DTMF
            // 
            this.gbx_DM_DTMF.Controls.Add(this.numUD_DTMF_FrameTime);
            this.gbx_DM_DTMF.Controls.Add(this.numUD_DTMF_OffsetTime);
            this.gbx_DM_DTMF.Controls.Add(this.numUD_DTMF_HoldTime);
            this.gbx_DM_DTMF.Controls.Add(this.tbx_DTMF_DataBuf);
            this.gbx_DM_DTMF.Controls.Add(this.lbl_DTMF_FrameTime);
            this.gbx_DM_DTMF.Controls.Add(this.lbl_DTMF_OffsetTime);
            this.gbx_DM_DTMF.Controls.Add(this.lbl_Tips);
            this.gbx_DM_DTMF.Controls.Add(this.lbl_DTMF_HoldTime);
            this.gbx_DM_DTMF.Controls.Add(this.lbl_DTMF_DataBuf);
            this.gbx_DM_DTMF.Controls.Add(this.lbl_BackGround);
            this.gbx_DM_DTMF.Location = new System.Drawing.Point(3, 3);
            this.gbx_DM_DTMF.Name = "gbx_DM_DTMF";
            this.gbx_DM_DTMF.Size = new System.Drawing.Size(966, 700);
            this.gbx_DM_DTMF.TabIndex = 0;
            this.gbx_DM_DTMF.TabStop = false;
            this.gbx_DM_DTMF.Text = "常规模式DTMF设置";
            // 
            // numUD_DTMF_FrameTime
            // 
            this.numUD_DTMF_FrameTime.Location = new System.Drawing.Point(318, 256);
            this.numUD_DTMF_FrameTime.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numUD_DTMF_FrameTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUD_DTMF_FrameTime.Name = "numUD_DTMF_FrameTime";
            this.numUD_DTMF_FrameTime.Size = new System.Drawing.Size(129, 25);
            this.numUD_DTMF_FrameTime.TabIndex = 2;
            this.numUD_DTMF_FrameTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUD_DTMF_FrameTime.ValueChanged += new System.EventHandler(this.numUD_DTMF_FrameTime_ValueChanged);
            // 
            // numUD_DTMF_OffsetTime
            // 
            this.numUD_DTMF_OffsetTime.Location = new System.Drawing.Point(318, 213);
            this.numUD_DTMF_OffsetTime.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUD_DTMF_OffsetTime.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_DTMF_OffsetTime.Name = "numUD_DTMF_OffsetTime";
            this.numUD_DTMF_OffsetTime.Size = new System.Drawing.Size(129, 25);
            this.numUD_DTMF_OffsetTime.TabIndex = 2;
            this.numUD_DTMF_OffsetTime.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numUD_DTMF_OffsetTime.ValueChanged += new System.EventHandler(this.numUD_DTMF_OffsetTime_ValueChanged);
            // 
            // numUD_DTMF_HoldTime
            // 
            this.numUD_DTMF_HoldTime.Location = new System.Drawing.Point(318, 167);
            this.numUD_DTMF_HoldTime.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUD_DTMF_HoldTime.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUD_DTMF_HoldTime.Name = "numUD_DTMF_HoldTime";
            this.numUD_DTMF_HoldTime.Size = new System.Drawing.Size(129, 25);
            this.numUD_DTMF_HoldTime.TabIndex = 2;
            this.numUD_DTMF_HoldTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numUD_DTMF_HoldTime.ValueChanged += new System.EventHandler(this.numUD_DTMF_HoldTime_ValueChanged);
            // 
            // tbx_DTMF_DataBuf
            // 
            this.tbx_DTMF_DataBuf.Location = new System.Drawing.Point(318, 123);
            this.tbx_DTMF_DataBuf.MaxLength = 30;
            this.tbx_DTMF_DataBuf.Name = "tbx_DTMF_DataBuf";
            this.tbx_DTMF_DataBuf.Size = new System.Drawing.Size(556, 25);
            this.tbx_DTMF_DataBuf.TabIndex = 1;
            this.tbx_DTMF_DataBuf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_DTMF_DataBuf_KeyPress);
            this.tbx_DTMF_DataBuf.Leave += new System.EventHandler(this.tbx_DTMF_DataBuf_Leave);
            // 
            // lbl_DTMF_FrameTime
            // 
            this.lbl_DTMF_FrameTime.Location = new System.Drawing.Point(69, 258);
            this.lbl_DTMF_FrameTime.Name = "lbl_DTMF_FrameTime";
            this.lbl_DTMF_FrameTime.Size = new System.Drawing.Size(242, 15);
            this.lbl_DTMF_FrameTime.TabIndex = 0;
            this.lbl_DTMF_FrameTime.Text = "帧间隔时间(20Ms)：";
            this.lbl_DTMF_FrameTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DTMF_OffsetTime
            // 
            this.lbl_DTMF_OffsetTime.Location = new System.Drawing.Point(69, 215);
            this.lbl_DTMF_OffsetTime.Name = "lbl_DTMF_OffsetTime";
            this.lbl_DTMF_OffsetTime.Size = new System.Drawing.Size(242, 15);
            this.lbl_DTMF_OffsetTime.TabIndex = 0;
            this.lbl_DTMF_OffsetTime.Text = "码间隔时间(20Ms)：";
            this.lbl_DTMF_OffsetTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Tips
            // 
            this.lbl_Tips.Location = new System.Drawing.Point(453, 172);
            this.lbl_Tips.Name = "lbl_Tips";
            this.lbl_Tips.Size = new System.Drawing.Size(476, 66);
            this.lbl_Tips.TabIndex = 0;
            this.lbl_Tips.Text = "注：时间均以20Ms间隔计数，即所设数值乘以20为实际时间(Ms)";
            // 
            // lbl_DTMF_HoldTime
            // 
            this.lbl_DTMF_HoldTime.Location = new System.Drawing.Point(69, 172);
            this.lbl_DTMF_HoldTime.Name = "lbl_DTMF_HoldTime";
            this.lbl_DTMF_HoldTime.Size = new System.Drawing.Size(242, 15);
            this.lbl_DTMF_HoldTime.TabIndex = 0;
            this.lbl_DTMF_HoldTime.Text = "码持续时间(20Ms)：";
            this.lbl_DTMF_HoldTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DTMF_DataBuf
            // 
            this.lbl_DTMF_DataBuf.Location = new System.Drawing.Point(66, 123);
            this.lbl_DTMF_DataBuf.Name = "lbl_DTMF_DataBuf";
            this.lbl_DTMF_DataBuf.Size = new System.Drawing.Size(245, 23);
            this.lbl_DTMF_DataBuf.TabIndex = 0;
            this.lbl_DTMF_DataBuf.Text = "DTMF号码：";
            this.lbl_DTMF_DataBuf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(960, 676);
            this.lbl_BackGround.TabIndex = 13;
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_DTMF);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(997, 710);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_DM_DTMF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_DTMF";
            this.Size = new System.Drawing.Size(997, 710);
            this.gbx_DM_DTMF.ResumeLayout(false);
            this.gbx_DM_DTMF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DTMF_FrameTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DTMF_OffsetTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_DTMF_HoldTime)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_DTMF;
        private System.Windows.Forms.Label lbl_DTMF_DataBuf;
        private System.Windows.Forms.Label lbl_DTMF_HoldTime;
        private System.Windows.Forms.Label lbl_DTMF_FrameTime;
        private System.Windows.Forms.Label lbl_DTMF_OffsetTime;
        private System.Windows.Forms.NumericUpDown numUD_DTMF_FrameTime;
        private System.Windows.Forms.NumericUpDown numUD_DTMF_OffsetTime;
        private System.Windows.Forms.NumericUpDown numUD_DTMF_HoldTime;
        private System.Windows.Forms.TextBox tbx_DTMF_DataBuf;
        private System.Windows.Forms.Label lbl_Tips;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
