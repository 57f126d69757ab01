namespace MiteDor.UserControls
{
    partial class UI_DM_D_StateMess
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_DM_D_StateMess = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_DMStateMess = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_StateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_StateMess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加状态短消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除状态短消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除全部状态短消息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Background = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_D_StateMess.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DMStateMess)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_D_StateMess
            // 
            this.gbx_DM_D_StateMess.Controls.Add(this.btn_DelAll);
            this.gbx_DM_D_StateMess.Controls.Add(this.btn_Del);
            this.gbx_DM_D_StateMess.Controls.Add(this.btn_Add);
            this.gbx_DM_D_StateMess.Controls.Add(this.dgv_DMStateMess);
            this.gbx_DM_D_StateMess.Controls.Add(this.lbl_Background);
            this.gbx_DM_D_StateMess.Location = new System.Drawing.Point(3, 2);
            this.gbx_DM_D_StateMess.Name = "gbx_DM_D_StateMess";
            this.gbx_DM_D_StateMess.Size = new System.Drawing.Size(1091, 884);
            this.gbx_DM_D_StateMess.TabIndex = 1;
            this.gbx_DM_D_StateMess.TabStop = false;
            this.gbx_DM_D_StateMess.Text = "状态短消息参数设置";
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Location = new System.Drawing.Point(905, 663);
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(103, 36);
            this.btn_DelAll.TabIndex = 4;
            this.btn_DelAll.Text = "删除全部";
            this.btn_DelAll.UseVisualStyleBackColor = true;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Location = new System.Drawing.Point(905, 621);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(103, 36);
            this.btn_Del.TabIndex = 3;
            this.btn_Del.Text = "删除";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(905, 579);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(103, 36);
            this.btn_Add.TabIndex = 2;
            this.btn_Add.Text = "添加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // dgv_DMStateMess
            // 
            this.dgv_DMStateMess.AllowUserToAddRows = false;
            this.dgv_DMStateMess.AllowUserToResizeColumns = false;
            this.dgv_DMStateMess.AllowUserToResizeRows = false;
            this.dgv_DMStateMess.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_DMStateMess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_DMStateMess.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DMStateMess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DMStateMess.ColumnHeadersHeight = 24;
            this.dgv_DMStateMess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DMStateMess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_StateCode,
            this.clm_StateMess});
            this.dgv_DMStateMess.ContextMenuStrip = this.contextMenuStrip;
            this.dgv_DMStateMess.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_DMStateMess.EnableHeadersVisualStyles = false;
            this.dgv_DMStateMess.Location = new System.Drawing.Point(58, 45);
            this.dgv_DMStateMess.MultiSelect = false;
            this.dgv_DMStateMess.Name = "dgv_DMStateMess";
            this.dgv_DMStateMess.RowTemplate.Height = 23;
            this.dgv_DMStateMess.Size = new System.Drawing.Size(751, 724);
            this.dgv_DMStateMess.TabIndex = 1;
            this.dgv_DMStateMess.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DMStateMess_CellLeave);
            this.dgv_DMStateMess.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DMStateMess_CellMouseDown);
            this.dgv_DMStateMess.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DMStateMess_CellMouseLeave);
            this.dgv_DMStateMess.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DMStateMess_CellMouseMove);
            this.dgv_DMStateMess.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_DMStateMess_EditingControlShowing);
            this.dgv_DMStateMess.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_DMStateMess_MouseClick);
            // 
            // clm_Index
            // 
            this.clm_Index.HeaderText = "序号";
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_Index.Width = 40;
            // 
            // clm_StateCode
            // 
            dataGridViewCellStyle2.NullValue = "0";
            this.clm_StateCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.clm_StateCode.HeaderText = "状态码";
            this.clm_StateCode.MaxInputLength = 2;
            this.clm_StateCode.Name = "clm_StateCode";
            this.clm_StateCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_StateCode.Width = 80;
            // 
            // clm_StateMess
            // 
            this.clm_StateMess.HeaderText = "状态短消息";
            this.clm_StateMess.MaxInputLength = 60;
            this.clm_StateMess.Name = "clm_StateMess";
            this.clm_StateMess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_StateMess.Width = 480;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加状态短消息ToolStripMenuItem,
            this.删除状态短消息ToolStripMenuItem,
            this.删除全部状态短消息ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(185, 70);
            // 
            // 添加状态短消息ToolStripMenuItem
            // 
            this.添加状态短消息ToolStripMenuItem.Name = "添加状态短消息ToolStripMenuItem";
            this.添加状态短消息ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.添加状态短消息ToolStripMenuItem.Text = "添加状态短消息";
            this.添加状态短消息ToolStripMenuItem.Click += new System.EventHandler(this.添加状态短消息ToolStripMenuItem_Click);
            // 
            // 删除状态短消息ToolStripMenuItem
            // 
            this.删除状态短消息ToolStripMenuItem.Name = "删除状态短消息ToolStripMenuItem";
            this.删除状态短消息ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除状态短消息ToolStripMenuItem.Text = "删除状态短消息";
            this.删除状态短消息ToolStripMenuItem.Click += new System.EventHandler(this.删除状态短消息ToolStripMenuItem_Click);
            // 
            // 删除全部状态短消息ToolStripMenuItem
            // 
            this.删除全部状态短消息ToolStripMenuItem.Name = "删除全部状态短消息ToolStripMenuItem";
            this.删除全部状态短消息ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.删除全部状态短消息ToolStripMenuItem.Text = "删除全部状态短消息";
            this.删除全部状态短消息ToolStripMenuItem.Click += new System.EventHandler(this.删除全部状态短消息ToolStripMenuItem_Click);
            // 
            // lbl_Background
            // 
            this.lbl_Background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Background.Location = new System.Drawing.Point(3, 20);
            this.lbl_Background.Name = "lbl_Background";
            this.lbl_Background.Size = new System.Drawing.Size(1085, 862);
            this.lbl_Background.TabIndex = 5;
            this.lbl_Background.Click += new System.EventHandler(this.lbl_Background_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_StateMess);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1120, 890);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_DM_D_StateMess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_StateMess";
            this.Size = new System.Drawing.Size(1120, 890);
            this.gbx_DM_D_StateMess.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DMStateMess)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_D_StateMess;
        private System.Windows.Forms.DataGridView dgv_DMStateMess;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_StateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_StateMess;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 添加状态短消息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除状态短消息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部状态短消息ToolStripMenuItem;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label lbl_Background;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
