namespace MiteDor.UserControls
{
    partial class UI_DM_N_PreMess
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_N_PreMess));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_DM_N_PreMess = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加快捷文本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除快捷文本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除全部快捷文本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_DMPreMess = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_PreMess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_Background = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_N_PreMess.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DMPreMess)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_N_PreMess
            // 
            this.gbx_DM_N_PreMess.Controls.Add(this.btn_DelAll);
            this.gbx_DM_N_PreMess.Controls.Add(this.btn_Del);
            this.gbx_DM_N_PreMess.Controls.Add(this.btn_Add);
            this.gbx_DM_N_PreMess.Controls.Add(this.dgv_DMPreMess);
            this.gbx_DM_N_PreMess.Controls.Add(this.lbl_Background);
            resources.ApplyResources(this.gbx_DM_N_PreMess, "gbx_DM_N_PreMess");
            this.gbx_DM_N_PreMess.Name = "gbx_DM_N_PreMess";
            this.gbx_DM_N_PreMess.TabStop = false;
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
            this.添加快捷文本ToolStripMenuItem,
            this.删除快捷文本ToolStripMenuItem,
            this.删除全部快捷文本ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // 添加快捷文本ToolStripMenuItem
            // 
            this.添加快捷文本ToolStripMenuItem.Name = "添加快捷文本ToolStripMenuItem";
            resources.ApplyResources(this.添加快捷文本ToolStripMenuItem, "添加快捷文本ToolStripMenuItem");
            this.添加快捷文本ToolStripMenuItem.Click += new System.EventHandler(this.添加快捷文本ToolStripMenuItem_Click);
            // 
            // 删除快捷文本ToolStripMenuItem
            // 
            this.删除快捷文本ToolStripMenuItem.Name = "删除快捷文本ToolStripMenuItem";
            resources.ApplyResources(this.删除快捷文本ToolStripMenuItem, "删除快捷文本ToolStripMenuItem");
            this.删除快捷文本ToolStripMenuItem.Click += new System.EventHandler(this.删除快捷文本ToolStripMenuItem_Click);
            // 
            // 删除全部快捷文本ToolStripMenuItem
            // 
            this.删除全部快捷文本ToolStripMenuItem.Name = "删除全部快捷文本ToolStripMenuItem";
            resources.ApplyResources(this.删除全部快捷文本ToolStripMenuItem, "删除全部快捷文本ToolStripMenuItem");
            this.删除全部快捷文本ToolStripMenuItem.Click += new System.EventHandler(this.删除全部快捷文本ToolStripMenuItem_Click);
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
            // dgv_DMPreMess
            // 
            this.dgv_DMPreMess.AllowUserToAddRows = false;
            this.dgv_DMPreMess.AllowUserToResizeColumns = false;
            this.dgv_DMPreMess.AllowUserToResizeRows = false;
            this.dgv_DMPreMess.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_DMPreMess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_DMPreMess.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DMPreMess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv_DMPreMess, "dgv_DMPreMess");
            this.dgv_DMPreMess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DMPreMess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_PreMess});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DMPreMess.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_DMPreMess.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_DMPreMess.EnableHeadersVisualStyles = false;
            this.dgv_DMPreMess.MultiSelect = false;
            this.dgv_DMPreMess.Name = "dgv_DMPreMess";
            this.dgv_DMPreMess.RowTemplate.Height = 23;
            this.dgv_DMPreMess.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DMPreMess_CellLeave);
            this.dgv_DMPreMess.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DMPreMess_CellMouseDown);
            this.dgv_DMPreMess.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DMPreMess_CellMouseLeave);
            this.dgv_DMPreMess.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DMPreMess_CellMouseMove);
            this.dgv_DMPreMess.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_DMPreMess_MouseClick);
            // 
            // clm_Index
            // 
            resources.ApplyResources(this.clm_Index, "clm_Index");
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_PreMess
            // 
            resources.ApplyResources(this.clm_PreMess, "clm_PreMess");
            this.clm_PreMess.MaxInputLength = 60;
            this.clm_PreMess.Name = "clm_PreMess";
            this.clm_PreMess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbl_Background
            // 
            resources.ApplyResources(this.lbl_Background, "lbl_Background");
            this.lbl_Background.Name = "lbl_Background";
            this.lbl_Background.Click += new System.EventHandler(this.lbl_Background_Click);
            // 
            // Panel_Ctrl
            // 
            resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_N_PreMess);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_DM_N_PreMess
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_N_PreMess";
            this.gbx_DM_N_PreMess.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DMPreMess)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_N_PreMess;
        private System.Windows.Forms.DataGridView dgv_DMPreMess;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_PreMess;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 添加快捷文本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除快捷文本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部快捷文本ToolStripMenuItem;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label lbl_Background;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
