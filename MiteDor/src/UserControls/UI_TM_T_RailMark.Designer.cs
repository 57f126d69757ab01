namespace MiteDor.UserControls
{
    partial class UI_TM_T_RailMark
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            gbx_TM_T_RailMark = new System.Windows.Forms.GroupBox();
            btn_DelAll = new System.Windows.Forms.Button();
            btn_Del = new System.Windows.Forms.Button();
            btn_Add = new System.Windows.Forms.Button();
            dgv_TMRailMark = new System.Windows.Forms.DataGridView();
            clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clm_LineID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clm_LineName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clm_KMMark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            clm_isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            lbl_BackGround = new System.Windows.Forms.Label();
            Panel_Ctrl = new System.Windows.Forms.Panel();
            gbx_TM_T_RailMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_TMRailMark).BeginInit();
            Panel_Ctrl.SuspendLayout();
            SuspendLayout();
            // 
            // gbx_TM_T_RailMark
            // 
            gbx_TM_T_RailMark.Controls.Add(btn_DelAll);
            gbx_TM_T_RailMark.Controls.Add(btn_Del);
            gbx_TM_T_RailMark.Controls.Add(btn_Add);
            gbx_TM_T_RailMark.Controls.Add(dgv_TMRailMark);
            gbx_TM_T_RailMark.Controls.Add(lbl_BackGround);
            gbx_TM_T_RailMark.Location = new System.Drawing.Point(3, 2);
            gbx_TM_T_RailMark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gbx_TM_T_RailMark.Name = "gbx_TM_T_RailMark";
            gbx_TM_T_RailMark.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gbx_TM_T_RailMark.Size = new System.Drawing.Size(977, 806);
            gbx_TM_T_RailMark.TabIndex = 4;
            gbx_TM_T_RailMark.TabStop = false;
            gbx_TM_T_RailMark.Text = "公里标参数";
            // 
            // btn_DelAll
            // 
            btn_DelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_DelAll.Location = new System.Drawing.Point(657, 631);
            btn_DelAll.Name = "btn_DelAll";
            btn_DelAll.Size = new System.Drawing.Size(103, 36);
            btn_DelAll.TabIndex = 2;
            btn_DelAll.Text = "删除全部";
            btn_DelAll.UseVisualStyleBackColor = true;
            btn_DelAll.Click += btn_DelAll_Click;
            // 
            // btn_Del
            // 
            btn_Del.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_Del.Location = new System.Drawing.Point(657, 589);
            btn_Del.Name = "btn_Del";
            btn_Del.Size = new System.Drawing.Size(103, 36);
            btn_Del.TabIndex = 2;
            btn_Del.Text = "删除";
            btn_Del.UseVisualStyleBackColor = true;
            btn_Del.Click += btn_Del_Click;
            // 
            // btn_Add
            // 
            btn_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btn_Add.Location = new System.Drawing.Point(657, 547);
            btn_Add.Name = "btn_Add";
            btn_Add.Size = new System.Drawing.Size(103, 36);
            btn_Add.TabIndex = 2;
            btn_Add.Text = "添加";
            btn_Add.UseVisualStyleBackColor = true;
            btn_Add.Click += btn_Add_Click;
            // 
            // dgv_TMRailMark
            // 
            dgv_TMRailMark.AllowUserToAddRows = false;
            dgv_TMRailMark.AllowUserToResizeColumns = false;
            dgv_TMRailMark.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgv_TMRailMark.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv_TMRailMark.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            dgv_TMRailMark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv_TMRailMark.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv_TMRailMark.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv_TMRailMark.ColumnHeadersHeight = 24;
            dgv_TMRailMark.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_TMRailMark.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { clm_Index, clm_LineID, clm_LineName, clm_KMMark, clm_isCheck });
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_TMRailMark.DefaultCellStyle = dataGridViewCellStyle4;
            dgv_TMRailMark.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgv_TMRailMark.EnableHeadersVisualStyles = false;
            dgv_TMRailMark.Location = new System.Drawing.Point(42, 53);
            dgv_TMRailMark.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dgv_TMRailMark.MultiSelect = false;
            dgv_TMRailMark.Name = "dgv_TMRailMark";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgv_TMRailMark.RowsDefaultCellStyle = dataGridViewCellStyle5;
            dgv_TMRailMark.RowTemplate.Height = 23;
            dgv_TMRailMark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgv_TMRailMark.Size = new System.Drawing.Size(560, 724);
            dgv_TMRailMark.TabIndex = 1;
            dgv_TMRailMark.CellLeave += dgv_TMRailMark_CellLeave;
            dgv_TMRailMark.CellMouseDown += dgv_TMRailMark_CellMouseDown;
            dgv_TMRailMark.CellMouseLeave += dgv_TMRailMark_CellMouseLeave;
            dgv_TMRailMark.CellMouseMove += dgv_TMRailMark_CellMouseMove;
            dgv_TMRailMark.CellMouseUp += dgv_TMRailMark_CellMouseUp;
            dgv_TMRailMark.EditingControlShowing += dgv_TMRailMark_EditingControlShowing;
            dgv_TMRailMark.Sorted += dgv_TMRailMark_Sorted;
            dgv_TMRailMark.MouseClick += dgv_TMRailMark_MouseClick;
            // 
            // clm_Index
            // 
            clm_Index.HeaderText = "序号";
            clm_Index.MaxInputLength = 3;
            clm_Index.Name = "clm_Index";
            clm_Index.ReadOnly = true;
            clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clm_Index.Width = 40;
            // 
            // clm_LineID
            // 
            clm_LineID.HeaderText = "  线路ID";
            clm_LineID.MaxInputLength = 2;
            clm_LineID.Name = "clm_LineID";
            clm_LineID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clm_LineID.Width = 60;
            // 
            // clm_LineName
            // 
            clm_LineName.HeaderText = "  线路名称";
            clm_LineName.MaxInputLength = 10;
            clm_LineName.Name = "clm_LineName";
            clm_LineName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clm_LineName.Width = 120;
            // 
            // clm_KMMark
            // 
            clm_KMMark.HeaderText = "  公里标";
            clm_KMMark.MaxInputLength = 6;
            clm_KMMark.Name = "clm_KMMark";
            clm_KMMark.Width = 80;
            // 
            // clm_isCheck
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = false;
            clm_isCheck.DefaultCellStyle = dataGridViewCellStyle3;
            clm_isCheck.HeaderText = "是否选择";
            clm_isCheck.Name = "clm_isCheck";
            clm_isCheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            clm_isCheck.Width = 70;
            // 
            // lbl_BackGround
            // 
            lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbl_BackGround.Location = new System.Drawing.Point(3, 20);
            lbl_BackGround.Name = "lbl_BackGround";
            lbl_BackGround.Size = new System.Drawing.Size(971, 784);
            lbl_BackGround.TabIndex = 3;
            lbl_BackGround.Click += lbl_BackGround_Click;
            // 
            // Panel_Ctrl
            // 
            Panel_Ctrl.AutoScroll = true;
            Panel_Ctrl.Controls.Add(gbx_TM_T_RailMark);
            Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            Panel_Ctrl.Name = "Panel_Ctrl";
            Panel_Ctrl.Size = new System.Drawing.Size(1008, 816);
            Panel_Ctrl.TabIndex = 5;
            // 
            // UI_TM_T_RailMark
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Panel_Ctrl);
            Name = "UI_TM_T_RailMark";
            Size = new System.Drawing.Size(1008, 816);
            gbx_TM_T_RailMark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgv_TMRailMark).EndInit();
            Panel_Ctrl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_T_RailMark;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridView dgv_TMRailMark;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LineID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LineName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_KMMark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clm_isCheck;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
