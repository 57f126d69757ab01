namespace MiteDor.UserControls
{
    partial class UI_DM_D_RcvGID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_D_RcvGID));
            this.gbx_DM_D_RcvGID = new System.Windows.Forms.GroupBox();
            this.btn_RcvGIDDown = new System.Windows.Forms.Button();
            this.btn_RcvGIDUp = new System.Windows.Forms.Button();
            this.btn_RcvGIDDel = new System.Windows.Forms.Button();
            this.btn_RcvGIDAdd = new System.Windows.Forms.Button();
            this.lvw_MemberRcvGIDList = new System.Windows.Forms.ListView();
            this.lbl_ZoneRcvGIDList = new System.Windows.Forms.Label();
            this.lbl_ValidRcvGIDList = new System.Windows.Forms.Label();
            this.lvw_ValidRcvGIDList = new System.Windows.Forms.ListView();
            this.tbx_RcvGIDName = new System.Windows.Forms.TextBox();
            this.lbl_RcvGIDName = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_D_RcvGID.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_D_RcvGID
            // 
            this.gbx_DM_D_RcvGID.Controls.Add(this.btn_RcvGIDDown);
            this.gbx_DM_D_RcvGID.Controls.Add(this.btn_RcvGIDUp);
            this.gbx_DM_D_RcvGID.Controls.Add(this.btn_RcvGIDDel);
            this.gbx_DM_D_RcvGID.Controls.Add(this.btn_RcvGIDAdd);
            this.gbx_DM_D_RcvGID.Controls.Add(this.lvw_MemberRcvGIDList);
            this.gbx_DM_D_RcvGID.Controls.Add(this.lbl_ZoneRcvGIDList);
            this.gbx_DM_D_RcvGID.Controls.Add(this.lbl_ValidRcvGIDList);
            this.gbx_DM_D_RcvGID.Controls.Add(this.lvw_ValidRcvGIDList);
            this.gbx_DM_D_RcvGID.Controls.Add(this.tbx_RcvGIDName);
            this.gbx_DM_D_RcvGID.Controls.Add(this.lbl_RcvGIDName);
            this.gbx_DM_D_RcvGID.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DM_D_RcvGID, "gbx_DM_D_RcvGID");
            this.gbx_DM_D_RcvGID.Name = "gbx_DM_D_RcvGID";
            this.gbx_DM_D_RcvGID.TabStop = false;
            // 
            // btn_RcvGIDDown
            // 
            resources.ApplyResources(this.btn_RcvGIDDown, "btn_RcvGIDDown");
            this.btn_RcvGIDDown.Name = "btn_RcvGIDDown";
            this.btn_RcvGIDDown.UseVisualStyleBackColor = true;
            this.btn_RcvGIDDown.Click += new System.EventHandler(this.btn_RcvGIDDown_Click);
            // 
            // btn_RcvGIDUp
            // 
            resources.ApplyResources(this.btn_RcvGIDUp, "btn_RcvGIDUp");
            this.btn_RcvGIDUp.Name = "btn_RcvGIDUp";
            this.btn_RcvGIDUp.UseVisualStyleBackColor = true;
            this.btn_RcvGIDUp.Click += new System.EventHandler(this.btn_RcvGIDUp_Click);
            // 
            // btn_RcvGIDDel
            // 
            resources.ApplyResources(this.btn_RcvGIDDel, "btn_RcvGIDDel");
            this.btn_RcvGIDDel.Name = "btn_RcvGIDDel";
            this.btn_RcvGIDDel.UseVisualStyleBackColor = true;
            this.btn_RcvGIDDel.Click += new System.EventHandler(this.btn_RcvGIDDel_Click);
            // 
            // btn_RcvGIDAdd
            // 
            resources.ApplyResources(this.btn_RcvGIDAdd, "btn_RcvGIDAdd");
            this.btn_RcvGIDAdd.Name = "btn_RcvGIDAdd";
            this.btn_RcvGIDAdd.UseVisualStyleBackColor = true;
            this.btn_RcvGIDAdd.Click += new System.EventHandler(this.btn_RcvGIDAdd_Click);
            // 
            // lvw_MemberRcvGIDList
            // 
            this.lvw_MemberRcvGIDList.FullRowSelect = true;
            this.lvw_MemberRcvGIDList.GridLines = true;
            this.lvw_MemberRcvGIDList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvw_MemberRcvGIDList, "lvw_MemberRcvGIDList");
            this.lvw_MemberRcvGIDList.MultiSelect = false;
            this.lvw_MemberRcvGIDList.Name = "lvw_MemberRcvGIDList";
            this.lvw_MemberRcvGIDList.UseCompatibleStateImageBehavior = false;
            this.lvw_MemberRcvGIDList.View = System.Windows.Forms.View.Details;
            this.lvw_MemberRcvGIDList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_MemberRcvGIDList_ColumnWidthChanging);
            this.lvw_MemberRcvGIDList.SelectedIndexChanged += new System.EventHandler(this.lvw_MemberRcvGIDList_SelectedIndexChanged);
            this.lvw_MemberRcvGIDList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_MemberRcvGIDList_MouseUp);
            // 
            // lbl_ZoneRcvGIDList
            // 
            resources.ApplyResources(this.lbl_ZoneRcvGIDList, "lbl_ZoneRcvGIDList");
            this.lbl_ZoneRcvGIDList.Name = "lbl_ZoneRcvGIDList";
            this.lbl_ZoneRcvGIDList.Click += new System.EventHandler(this.lbl_ZoneRcvGIDList_Click);
            // 
            // lbl_ValidRcvGIDList
            // 
            resources.ApplyResources(this.lbl_ValidRcvGIDList, "lbl_ValidRcvGIDList");
            this.lbl_ValidRcvGIDList.Name = "lbl_ValidRcvGIDList";
            this.lbl_ValidRcvGIDList.Click += new System.EventHandler(this.lbl_ValidRcvGIDList_Click);
            // 
            // lvw_ValidRcvGIDList
            // 
            this.lvw_ValidRcvGIDList.FullRowSelect = true;
            this.lvw_ValidRcvGIDList.GridLines = true;
            this.lvw_ValidRcvGIDList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvw_ValidRcvGIDList, "lvw_ValidRcvGIDList");
            this.lvw_ValidRcvGIDList.MultiSelect = false;
            this.lvw_ValidRcvGIDList.Name = "lvw_ValidRcvGIDList";
            this.lvw_ValidRcvGIDList.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidRcvGIDList.View = System.Windows.Forms.View.Details;
            this.lvw_ValidRcvGIDList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ValidRcvGIDList_ColumnWidthChanging);
            this.lvw_ValidRcvGIDList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_ValidRcvGIDList_DrawColumnHeader);
            this.lvw_ValidRcvGIDList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ValidRcvGIDList_MouseUp);
            // 
            // tbx_RcvGIDName
            // 
            resources.ApplyResources(this.tbx_RcvGIDName, "tbx_RcvGIDName");
            this.tbx_RcvGIDName.Name = "tbx_RcvGIDName";
            this.tbx_RcvGIDName.Leave += new System.EventHandler(this.tbx_RcvGIDName_Leave);
            // 
            // lbl_RcvGIDName
            // 
            resources.ApplyResources(this.lbl_RcvGIDName, "lbl_RcvGIDName");
            this.lbl_RcvGIDName.Name = "lbl_RcvGIDName";
            this.lbl_RcvGIDName.Click += new System.EventHandler(this.lbl_RcvGIDName_Click);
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
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_RcvGID);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_DM_D_RcvGID
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_RcvGID";
            this.gbx_DM_D_RcvGID.ResumeLayout(false);
            this.gbx_DM_D_RcvGID.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbx_DM_D_RcvGID;
        private System.Windows.Forms.Button btn_RcvGIDDown;
        private System.Windows.Forms.Button btn_RcvGIDUp;
        private System.Windows.Forms.Button btn_RcvGIDDel;
        private System.Windows.Forms.Button btn_RcvGIDAdd;
        private System.Windows.Forms.ListView lvw_MemberRcvGIDList;
        private System.Windows.Forms.Label lbl_ZoneRcvGIDList;
        private System.Windows.Forms.Label lbl_ValidRcvGIDList;
        private System.Windows.Forms.ListView lvw_ValidRcvGIDList;
        private System.Windows.Forms.TextBox tbx_RcvGIDName;
        private System.Windows.Forms.Label lbl_RcvGIDName;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
