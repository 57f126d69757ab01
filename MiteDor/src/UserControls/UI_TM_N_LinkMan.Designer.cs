namespace MiteDor.UserControls
{
    partial class UI_TM_N_LinkMan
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_TM_N_LinkMan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_TM_N_LinkMan = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加联系人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除联系人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除全部联系人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_TMLinkMan = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_N_LinkMan.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMLinkMan)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_N_LinkMan
            // 
            this.gbx_TM_N_LinkMan.Controls.Add(this.btn_DelAll);
            this.gbx_TM_N_LinkMan.Controls.Add(this.btn_Del);
            this.gbx_TM_N_LinkMan.Controls.Add(this.btn_Add);
            this.gbx_TM_N_LinkMan.Controls.Add(this.dgv_TMLinkMan);
            this.gbx_TM_N_LinkMan.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_TM_N_LinkMan, "gbx_TM_N_LinkMan");
            this.gbx_TM_N_LinkMan.Name = "gbx_TM_N_LinkMan";
            this.gbx_TM_N_LinkMan.TabStop = false;
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.ContextMenuStrip = this.contextMenuStrip;
            resources.ApplyResources(this.btn_DelAll, "btn_DelAll");
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.UseVisualStyleBackColor = true;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加联系人ToolStripMenuItem,
            this.删除联系人ToolStripMenuItem,
            this.删除全部联系人ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // 添加联系人ToolStripMenuItem
            // 
            this.添加联系人ToolStripMenuItem.Name = "添加联系人ToolStripMenuItem";
            resources.ApplyResources(this.添加联系人ToolStripMenuItem, "添加联系人ToolStripMenuItem");
            this.添加联系人ToolStripMenuItem.Click += new System.EventHandler(this.添加联系人ToolStripMenuItem_Click);
            // 
            // 删除联系人ToolStripMenuItem
            // 
            this.删除联系人ToolStripMenuItem.Name = "删除联系人ToolStripMenuItem";
            resources.ApplyResources(this.删除联系人ToolStripMenuItem, "删除联系人ToolStripMenuItem");
            this.删除联系人ToolStripMenuItem.Click += new System.EventHandler(this.删除联系人ToolStripMenuItem_Click);
            // 
            // 删除全部联系人ToolStripMenuItem
            // 
            this.删除全部联系人ToolStripMenuItem.Name = "删除全部联系人ToolStripMenuItem";
            resources.ApplyResources(this.删除全部联系人ToolStripMenuItem, "删除全部联系人ToolStripMenuItem");
            this.删除全部联系人ToolStripMenuItem.Click += new System.EventHandler(this.删除全部联系人ToolStripMenuItem_Click);
            // 
            // btn_Del
            // 
            resources.ApplyResources(this.btn_Del, "btn_Del");
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            resources.ApplyResources(this.btn_Add, "btn_Add");
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // dgv_TMLinkMan
            // 
            this.dgv_TMLinkMan.AllowUserToAddRows = false;
            this.dgv_TMLinkMan.AllowUserToResizeColumns = false;
            this.dgv_TMLinkMan.AllowUserToResizeRows = false;
            this.dgv_TMLinkMan.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_TMLinkMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_TMLinkMan.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_TMLinkMan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv_TMLinkMan, "dgv_TMLinkMan");
            this.dgv_TMLinkMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_TMLinkMan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_LinkManID,
            this.clm_LinkManName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_TMLinkMan.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_TMLinkMan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_TMLinkMan.EnableHeadersVisualStyles = false;
            this.dgv_TMLinkMan.MultiSelect = false;
            this.dgv_TMLinkMan.Name = "dgv_TMLinkMan";
            this.dgv_TMLinkMan.RowTemplate.Height = 23;
            this.dgv_TMLinkMan.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMLinkMan_CellLeave);
            this.dgv_TMLinkMan.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMLinkMan_CellMouseDown);
            this.dgv_TMLinkMan.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMLinkMan_CellMouseLeave);
            this.dgv_TMLinkMan.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMLinkMan_CellMouseMove);
            this.dgv_TMLinkMan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_TMLinkMan_EditingControlShowing);
            this.dgv_TMLinkMan.Sorted += new System.EventHandler(this.dgv_TMLinkMan_Sorted);
            this.dgv_TMLinkMan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_TMLinkMan_MouseClick);
            // 
            // clm_Index
            // 
            resources.ApplyResources(this.clm_Index, "clm_Index");
            this.clm_Index.MaxInputLength = 3;
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_LinkManID
            // 
            resources.ApplyResources(this.clm_LinkManID, "clm_LinkManID");
            this.clm_LinkManID.MaxInputLength = 8;
            this.clm_LinkManID.Name = "clm_LinkManID";
            this.clm_LinkManID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_LinkManName
            // 
            resources.ApplyResources(this.clm_LinkManName, "clm_LinkManName");
            this.clm_LinkManName.MaxInputLength = 10;
            this.clm_LinkManName.Name = "clm_LinkManName";
            this.clm_LinkManName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_N_LinkMan);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_TM_N_LinkMan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_N_LinkMan";
            this.gbx_TM_N_LinkMan.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMLinkMan)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_TM_N_LinkMan;
        private System.Windows.Forms.DataGridView dgv_TMLinkMan;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 添加联系人ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除联系人ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部联系人ToolStripMenuItem;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManName;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
