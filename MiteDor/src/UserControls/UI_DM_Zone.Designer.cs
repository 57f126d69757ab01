namespace MiteDor.UserControls
{
    partial class UI_DM_Zone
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_Zone));
            this.gbx_DM_Zone = new System.Windows.Forms.GroupBox();
            this.btn_ZoneDown = new System.Windows.Forms.Button();
            this.btn_ZoneUp = new System.Windows.Forms.Button();
            this.btn_ZoneDel = new System.Windows.Forms.Button();
            this.btn_ZoneAdd = new System.Windows.Forms.Button();
            this.lvw_ZoneChnList = new System.Windows.Forms.ListView();
            this.lbl_ZoneChnList = new System.Windows.Forms.Label();
            this.lbl_ValidChnList = new System.Windows.Forms.Label();
            this.lvw_ValidChnList = new System.Windows.Forms.ListView();
            this.tbx_ZoneName = new System.Windows.Forms.TextBox();
            this.lbl_ZoneName = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_Zone.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_Zone
            // 
            this.gbx_DM_Zone.Controls.Add(this.btn_ZoneDown);
            this.gbx_DM_Zone.Controls.Add(this.btn_ZoneUp);
            this.gbx_DM_Zone.Controls.Add(this.btn_ZoneDel);
            this.gbx_DM_Zone.Controls.Add(this.btn_ZoneAdd);
            this.gbx_DM_Zone.Controls.Add(this.lvw_ZoneChnList);
            this.gbx_DM_Zone.Controls.Add(this.lbl_ZoneChnList);
            this.gbx_DM_Zone.Controls.Add(this.lbl_ValidChnList);
            this.gbx_DM_Zone.Controls.Add(this.lvw_ValidChnList);
            this.gbx_DM_Zone.Controls.Add(this.tbx_ZoneName);
            this.gbx_DM_Zone.Controls.Add(this.lbl_ZoneName);
            this.gbx_DM_Zone.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DM_Zone, "gbx_DM_Zone");
            this.gbx_DM_Zone.Name = "gbx_DM_Zone";
            this.gbx_DM_Zone.TabStop = false;
            // 
            // btn_ZoneDown
            // 
            resources.ApplyResources(this.btn_ZoneDown, "btn_ZoneDown");
            this.btn_ZoneDown.Name = "btn_ZoneDown";
            this.btn_ZoneDown.UseVisualStyleBackColor = true;
            this.btn_ZoneDown.Click += new System.EventHandler(this.btn_ZoneDown_Click);
            // 
            // btn_ZoneUp
            // 
            resources.ApplyResources(this.btn_ZoneUp, "btn_ZoneUp");
            this.btn_ZoneUp.Name = "btn_ZoneUp";
            this.btn_ZoneUp.UseVisualStyleBackColor = true;
            this.btn_ZoneUp.Click += new System.EventHandler(this.btn_ZoneUp_Click);
            // 
            // btn_ZoneDel
            // 
            resources.ApplyResources(this.btn_ZoneDel, "btn_ZoneDel");
            this.btn_ZoneDel.Name = "btn_ZoneDel";
            this.btn_ZoneDel.UseVisualStyleBackColor = true;
            this.btn_ZoneDel.Click += new System.EventHandler(this.btn_ZoneDel_Click);
            // 
            // btn_ZoneAdd
            // 
            resources.ApplyResources(this.btn_ZoneAdd, "btn_ZoneAdd");
            this.btn_ZoneAdd.Name = "btn_ZoneAdd";
            this.btn_ZoneAdd.UseVisualStyleBackColor = true;
            this.btn_ZoneAdd.Click += new System.EventHandler(this.btn_ZoneAdd_Click);
            // 
            // lvw_ZoneChnList
            // 
            this.lvw_ZoneChnList.FullRowSelect = true;
            this.lvw_ZoneChnList.GridLines = true;
            this.lvw_ZoneChnList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvw_ZoneChnList, "lvw_ZoneChnList");
            this.lvw_ZoneChnList.MultiSelect = false;
            this.lvw_ZoneChnList.Name = "lvw_ZoneChnList";
            this.lvw_ZoneChnList.UseCompatibleStateImageBehavior = false;
            this.lvw_ZoneChnList.View = System.Windows.Forms.View.Details;
            this.lvw_ZoneChnList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ZoneChnList_ColumnWidthChanging);
            this.lvw_ZoneChnList.SelectedIndexChanged += new System.EventHandler(this.lvw_ZoneChnList_SelectedIndexChanged);
            this.lvw_ZoneChnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ZoneChnList_MouseUp);
            // 
            // lbl_ZoneChnList
            // 
            resources.ApplyResources(this.lbl_ZoneChnList, "lbl_ZoneChnList");
            this.lbl_ZoneChnList.Name = "lbl_ZoneChnList";
            this.lbl_ZoneChnList.Click += new System.EventHandler(this.lbl_ZoneChnList_Click);
            // 
            // lbl_ValidChnList
            // 
            resources.ApplyResources(this.lbl_ValidChnList, "lbl_ValidChnList");
            this.lbl_ValidChnList.Name = "lbl_ValidChnList";
            this.lbl_ValidChnList.Click += new System.EventHandler(this.lbl_ValidChnList_Click);
            // 
            // lvw_ValidChnList
            // 
            this.lvw_ValidChnList.FullRowSelect = true;
            this.lvw_ValidChnList.GridLines = true;
            this.lvw_ValidChnList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvw_ValidChnList, "lvw_ValidChnList");
            this.lvw_ValidChnList.MultiSelect = false;
            this.lvw_ValidChnList.Name = "lvw_ValidChnList";
            this.lvw_ValidChnList.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidChnList.View = System.Windows.Forms.View.Details;
            this.lvw_ValidChnList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ValidChnList_ColumnWidthChanging);
            this.lvw_ValidChnList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_ValidChnList_DrawColumnHeader);
            this.lvw_ValidChnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ValidChnList_MouseUp);
            // 
            // tbx_ZoneName
            // 
            resources.ApplyResources(this.tbx_ZoneName, "tbx_ZoneName");
            this.tbx_ZoneName.Name = "tbx_ZoneName";
            this.tbx_ZoneName.Leave += new System.EventHandler(this.tbx_ZoneName_Leave);
            // 
            // lbl_ZoneName
            // 
            resources.ApplyResources(this.lbl_ZoneName, "lbl_ZoneName");
            this.lbl_ZoneName.Name = "lbl_ZoneName";
            this.lbl_ZoneName.Click += new System.EventHandler(this.lbl_ZoneName_Click);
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
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_Zone);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_DM_Zone
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_Zone";
            this.gbx_DM_Zone.ResumeLayout(false);
            this.gbx_DM_Zone.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_Zone;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_ZoneName;
        private System.Windows.Forms.TextBox tbx_ZoneName;
        private System.Windows.Forms.Button btn_ZoneDown;
        private System.Windows.Forms.Button btn_ZoneUp;
        private System.Windows.Forms.Button btn_ZoneDel;
        private System.Windows.Forms.Button btn_ZoneAdd;
        private System.Windows.Forms.ListView lvw_ZoneChnList;
        private System.Windows.Forms.Label lbl_ZoneChnList;
        private System.Windows.Forms.Label lbl_ValidChnList;
        private System.Windows.Forms.ListView lvw_ValidChnList;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
