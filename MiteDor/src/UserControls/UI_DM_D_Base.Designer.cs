namespace MiteDor.UserControls
{
    partial class UI_DM_D_Base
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_D_Base));
            this.gbx_DM_D_Base = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_UserID = new System.Windows.Forms.GroupBox();
            this.lbl_LocalID = new System.Windows.Forms.Label();
            this.tbx_LocalID = new System.Windows.Forms.TextBox();
            this.lbl_UserID_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.lbl_Sub_Preamble_Ms = new System.Windows.Forms.Label();
            this.lbl_Sub_Preamble = new System.Windows.Forms.Label();
            this.lbl_PreambleNum = new System.Windows.Forms.Label();
            this.numUD_PreambleNum = new System.Windows.Forms.NumericUpDown();
            this.tbx_SleepTime = new System.Windows.Forms.TextBox();
            this.lbl_SleepTime = new System.Windows.Forms.Label();
            this.tbx_CallHoldTime = new System.Windows.Forms.TextBox();
            this.lbl_CallHoldTime = new System.Windows.Forms.Label();
            this.tbx_LimitBanDail = new System.Windows.Forms.TextBox();
            this.lbl_LimitBanDail = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_Sub_Echo = new System.Windows.Forms.GroupBox();
            this.cbx_DisplayMode = new System.Windows.Forms.ComboBox();
            this.lbl_DisplayMode = new System.Windows.Forms.Label();
            this.gbx_DM_D_Base.SuspendLayout();
            this.gbx_Sub_UserID.SuspendLayout();
            this.gbx_Sub_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PreambleNum)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.gbx_Sub_Echo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_D_Base
            // 
            this.gbx_DM_D_Base.Controls.Add(this.gbx_Sub_Echo);
            this.gbx_DM_D_Base.Controls.Add(this.gbx_Sub_UserID);
            this.gbx_DM_D_Base.Controls.Add(this.gbx_Sub_Base);
            this.gbx_DM_D_Base.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DM_D_Base, "gbx_DM_D_Base");
            this.gbx_DM_D_Base.Name = "gbx_DM_D_Base";
            this.gbx_DM_D_Base.TabStop = false;
            // 
            // gbx_Sub_UserID
            // 
            this.gbx_Sub_UserID.Controls.Add(this.lbl_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.tbx_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_UserID_BackGround);
            resources.ApplyResources(this.gbx_Sub_UserID, "gbx_Sub_UserID");
            this.gbx_Sub_UserID.Name = "gbx_Sub_UserID";
            this.gbx_Sub_UserID.TabStop = false;
            // 
            // lbl_LocalID
            // 
            resources.ApplyResources(this.lbl_LocalID, "lbl_LocalID");
            this.lbl_LocalID.Name = "lbl_LocalID";
            // 
            // tbx_LocalID
            // 
            resources.ApplyResources(this.tbx_LocalID, "tbx_LocalID");
            this.tbx_LocalID.Name = "tbx_LocalID";
            this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LocalID_KeyPress);
            this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
            // 
            // lbl_UserID_BackGround
            // 
            resources.ApplyResources(this.lbl_UserID_BackGround, "lbl_UserID_BackGround");
            this.lbl_UserID_BackGround.Name = "lbl_UserID_BackGround";
            this.lbl_UserID_BackGround.Click += new System.EventHandler(this.lbl_UserID_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.lbl_Sub_Preamble_Ms);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Sub_Preamble);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PreambleNum);
            this.gbx_Sub_Base.Controls.Add(this.numUD_PreambleNum);
            this.gbx_Sub_Base.Controls.Add(this.tbx_SleepTime);
            this.gbx_Sub_Base.Controls.Add(this.lbl_SleepTime);
            this.gbx_Sub_Base.Controls.Add(this.tbx_CallHoldTime);
            this.gbx_Sub_Base.Controls.Add(this.lbl_CallHoldTime);
            this.gbx_Sub_Base.Controls.Add(this.tbx_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            resources.ApplyResources(this.gbx_Sub_Base, "gbx_Sub_Base");
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.TabStop = false;
            // 
            // lbl_Sub_Preamble_Ms
            // 
            resources.ApplyResources(this.lbl_Sub_Preamble_Ms, "lbl_Sub_Preamble_Ms");
            this.lbl_Sub_Preamble_Ms.Name = "lbl_Sub_Preamble_Ms";
            // 
            // lbl_Sub_Preamble
            // 
            this.lbl_Sub_Preamble.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lbl_Sub_Preamble, "lbl_Sub_Preamble");
            this.lbl_Sub_Preamble.Name = "lbl_Sub_Preamble";
            // 
            // lbl_PreambleNum
            // 
            resources.ApplyResources(this.lbl_PreambleNum, "lbl_PreambleNum");
            this.lbl_PreambleNum.Name = "lbl_PreambleNum";
            // 
            // numUD_PreambleNum
            // 
            resources.ApplyResources(this.numUD_PreambleNum, "numUD_PreambleNum");
            this.numUD_PreambleNum.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numUD_PreambleNum.Name = "numUD_PreambleNum";
            this.numUD_PreambleNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_PreambleNum.ValueChanged += new System.EventHandler(this.numUD_PreambleNum_ValueChanged);
            this.numUD_PreambleNum.Leave += new System.EventHandler(this.numUD_PreambleNum_Leave);
            // 
            // tbx_SleepTime
            // 
            resources.ApplyResources(this.tbx_SleepTime, "tbx_SleepTime");
            this.tbx_SleepTime.Name = "tbx_SleepTime";
            this.tbx_SleepTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_SleepTime_KeyPress);
            this.tbx_SleepTime.Leave += new System.EventHandler(this.tbx_SleepTime_Leave);
            // 
            // lbl_SleepTime
            // 
            resources.ApplyResources(this.lbl_SleepTime, "lbl_SleepTime");
            this.lbl_SleepTime.Name = "lbl_SleepTime";
            this.lbl_SleepTime.Click += new System.EventHandler(this.lbl_SleepTime_Click);
            // 
            // tbx_CallHoldTime
            // 
            resources.ApplyResources(this.tbx_CallHoldTime, "tbx_CallHoldTime");
            this.tbx_CallHoldTime.Name = "tbx_CallHoldTime";
            this.tbx_CallHoldTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_CallHoldTime_KeyPress);
            this.tbx_CallHoldTime.Leave += new System.EventHandler(this.tbx_CallHoldTime_Leave);
            // 
            // lbl_CallHoldTime
            // 
            resources.ApplyResources(this.lbl_CallHoldTime, "lbl_CallHoldTime");
            this.lbl_CallHoldTime.Name = "lbl_CallHoldTime";
            this.lbl_CallHoldTime.Click += new System.EventHandler(this.lbl_CallHoldTime_Click);
            // 
            // tbx_LimitBanDail
            // 
            resources.ApplyResources(this.tbx_LimitBanDail, "tbx_LimitBanDail");
            this.tbx_LimitBanDail.Name = "tbx_LimitBanDail";
            this.tbx_LimitBanDail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LimitBanDail_KeyPress);
            this.tbx_LimitBanDail.Leave += new System.EventHandler(this.tbx_LimitBanDail_Leave);
            // 
            // lbl_LimitBanDail
            // 
            resources.ApplyResources(this.lbl_LimitBanDail, "lbl_LimitBanDail");
            this.lbl_LimitBanDail.Name = "lbl_LimitBanDail";
            this.lbl_LimitBanDail.Click += new System.EventHandler(this.lbl_LimitBanDail_Click);
            // 
            // lbl_Base_BackGround
            // 
            resources.ApplyResources(this.lbl_Base_BackGround, "lbl_Base_BackGround");
            this.lbl_Base_BackGround.Name = "lbl_Base_BackGround";
            this.lbl_Base_BackGround.Click += new System.EventHandler(this.lbl_Base_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            resources.ApplyResources(this.lbl_BackGround, "lbl_BackGround");
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_Base);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // gbx_Sub_Echo
            // 
            this.gbx_Sub_Echo.Controls.Add(this.cbx_DisplayMode);
            this.gbx_Sub_Echo.Controls.Add(this.lbl_DisplayMode);
            resources.ApplyResources(this.gbx_Sub_Echo, "gbx_Sub_Echo");
            this.gbx_Sub_Echo.Name = "gbx_Sub_Echo";
            this.gbx_Sub_Echo.TabStop = false;
            // 
            // cbx_DisplayMode
            // 
            this.cbx_DisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_DisplayMode.FormattingEnabled = true;
            this.cbx_DisplayMode.Items.AddRange(new object[] {
            resources.GetString("cbx_DisplayMode.Items"),
            resources.GetString("cbx_DisplayMode.Items1"),
            resources.GetString("cbx_DisplayMode.Items2"),
            resources.GetString("cbx_DisplayMode.Items3")});
            resources.ApplyResources(this.cbx_DisplayMode, "cbx_DisplayMode");
            this.cbx_DisplayMode.Name = "cbx_DisplayMode";
            this.cbx_DisplayMode.SelectedIndexChanged += new System.EventHandler(this.cbx_DisplayMode_SelectedIndexChanged);
            // 
            // lbl_DisplayMode
            // 
            resources.ApplyResources(this.lbl_DisplayMode, "lbl_DisplayMode");
            this.lbl_DisplayMode.Name = "lbl_DisplayMode";
            // 
            // UI_DM_D_Base
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_Base";
            this.gbx_DM_D_Base.ResumeLayout(false);
            this.gbx_Sub_UserID.ResumeLayout(false);
            this.gbx_Sub_UserID.PerformLayout();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_PreambleNum)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.gbx_Sub_Echo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_D_Base;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.TextBox tbx_LimitBanDail;
        private System.Windows.Forms.Label lbl_LimitBanDail;
        private System.Windows.Forms.Label lbl_Base_BackGround;
        private System.Windows.Forms.TextBox tbx_SleepTime;
        private System.Windows.Forms.Label lbl_SleepTime;
        private System.Windows.Forms.TextBox tbx_CallHoldTime;
        private System.Windows.Forms.Label lbl_CallHoldTime;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_UserID;
        private System.Windows.Forms.Label lbl_LocalID;
        private System.Windows.Forms.TextBox tbx_LocalID;
        private System.Windows.Forms.Label lbl_UserID_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
        private System.Windows.Forms.Label lbl_PreambleNum;
        private System.Windows.Forms.NumericUpDown numUD_PreambleNum;
        private System.Windows.Forms.Label lbl_Sub_Preamble;
        private System.Windows.Forms.Label lbl_Sub_Preamble_Ms;
        private System.Windows.Forms.GroupBox gbx_Sub_Echo;
        private System.Windows.Forms.ComboBox cbx_DisplayMode;
        private System.Windows.Forms.Label lbl_DisplayMode;
    }
}
