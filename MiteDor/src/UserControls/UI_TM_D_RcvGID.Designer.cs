namespace MiteDor.UserControls
{
    partial class UI_TM_D_RcvGID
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
            this.gbx_TM_D_RcvGID = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_TMDRcvGID = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_GroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_GroupType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_D_RcvGID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMDRcvGID)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_D_RcvGID
            // 
            this.gbx_TM_D_RcvGID.Controls.Add(this.btn_DelAll);
            this.gbx_TM_D_RcvGID.Controls.Add(this.btn_Del);
            this.gbx_TM_D_RcvGID.Controls.Add(this.btn_Add);
            this.gbx_TM_D_RcvGID.Controls.Add(this.dgv_TMDRcvGID);
            this.gbx_TM_D_RcvGID.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_RcvGID.Location = new System.Drawing.Point(3, 2);
            this.gbx_TM_D_RcvGID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_RcvGID.Name = "gbx_TM_D_RcvGID";
            this.gbx_TM_D_RcvGID.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_RcvGID.Size = new System.Drawing.Size(1082, 806);
            this.gbx_TM_D_RcvGID.TabIndex = 1;
            this.gbx_TM_D_RcvGID.TabStop = false;
            this.gbx_TM_D_RcvGID.Text = "接收组参数设置";
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_DelAll.Location = new System.Drawing.Point(731, 645);
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(103, 36);
            this.btn_DelAll.TabIndex = 6;
            this.btn_DelAll.Text = "删除全部";
            this.btn_DelAll.UseVisualStyleBackColor = true;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Del.Location = new System.Drawing.Point(731, 603);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(103, 36);
            this.btn_Del.TabIndex = 7;
            this.btn_Del.Text = "删除";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_Add.Location = new System.Drawing.Point(731, 561);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(103, 36);
            this.btn_Add.TabIndex = 8;
            this.btn_Add.Text = "添加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // dgv_TMDRcvGID
            // 
            this.dgv_TMDRcvGID.AllowUserToAddRows = false;
            this.dgv_TMDRcvGID.AllowUserToResizeColumns = false;
            this.dgv_TMDRcvGID.AllowUserToResizeRows = false;
            this.dgv_TMDRcvGID.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_TMDRcvGID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_TMDRcvGID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_TMDRcvGID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_TMDRcvGID.ColumnHeadersHeight = 24;
            this.dgv_TMDRcvGID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_TMDRcvGID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_GroupID,
            this.clm_GroupName,
            this.clm_GroupType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_TMDRcvGID.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_TMDRcvGID.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_TMDRcvGID.EnableHeadersVisualStyles = false;
            this.dgv_TMDRcvGID.Location = new System.Drawing.Point(48, 49);
            this.dgv_TMDRcvGID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv_TMDRcvGID.MultiSelect = false;
            this.dgv_TMDRcvGID.Name = "dgv_TMDRcvGID";
            this.dgv_TMDRcvGID.RowTemplate.Height = 23;
            this.dgv_TMDRcvGID.Size = new System.Drawing.Size(639, 724);
            this.dgv_TMDRcvGID.TabIndex = 1;
            this.dgv_TMDRcvGID.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMDRcvGID_CellLeave);
            this.dgv_TMDRcvGID.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMDRcvGID_CellMouseDown);
            this.dgv_TMDRcvGID.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMDRcvGID_CellMouseLeave);
            this.dgv_TMDRcvGID.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMDRcvGID_CellMouseMove);
            this.dgv_TMDRcvGID.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_TMDRcvGID_EditingControlShowing);
            this.dgv_TMDRcvGID.Sorted += new System.EventHandler(this.dgv_TMDRcvGID_Sorted);
            this.dgv_TMDRcvGID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_TMDRcvGID_MouseClick);
            // 
            // clm_Index
            // 
            this.clm_Index.HeaderText = "序号";
            this.clm_Index.MaxInputLength = 3;
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_Index.Width = 40;
            // 
            // clm_GroupID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_GroupID.DefaultCellStyle = dataGridViewCellStyle3;
            this.clm_GroupID.HeaderText = "  组ID";
            this.clm_GroupID.MaxInputLength = 8;
            this.clm_GroupID.Name = "clm_GroupID";
            this.clm_GroupID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_GroupName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_GroupName.DefaultCellStyle = dataGridViewCellStyle4;
            this.clm_GroupName.HeaderText = "  组别名";
            this.clm_GroupName.MaxInputLength = 10;
            this.clm_GroupName.Name = "clm_GroupName";
            this.clm_GroupName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_GroupName.Width = 140;
            // 
            // clm_GroupType
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_GroupType.DefaultCellStyle = dataGridViewCellStyle5;
            this.clm_GroupType.HeaderText = " 组类型";
            this.clm_GroupType.Items.AddRange(new object[] {
            "参与组",
            "响应组",
            "背景组"});
            this.clm_GroupType.Name = "clm_GroupType";
            this.clm_GroupType.Width = 140;
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1076, 784);
            this.lbl_BackGround.TabIndex = 9;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_RcvGID);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1112, 813);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_TM_D_RcvGID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_RcvGID";
            this.Size = new System.Drawing.Size(1112, 813);
            this.gbx_TM_D_RcvGID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMDRcvGID)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_D_RcvGID;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridView dgv_TMDRcvGID;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_GroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_GroupName;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_GroupType;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
