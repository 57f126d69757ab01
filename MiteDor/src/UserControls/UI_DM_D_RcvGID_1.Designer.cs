namespace MiteDor.UserControls
{
    partial class UI_DM_D_RcvGID_1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_D_RcvGID_1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_DM_D_RcvGID_1 = new System.Windows.Forms.GroupBox();
            this.tbx_RcvGIDName = new System.Windows.Forms.TextBox();
            this.lbl_RcvGIDName = new System.Windows.Forms.Label();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_DM_D_RcvGID = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_IDType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_D_RcvGID_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DM_D_RcvGID)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_D_RcvGID_1
            // 
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.tbx_RcvGIDName);
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.lbl_RcvGIDName);
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.btn_DelAll);
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.btn_Del);
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.btn_Add);
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.dgv_DM_D_RcvGID);
            this.gbx_DM_D_RcvGID_1.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DM_D_RcvGID_1, "gbx_DM_D_RcvGID_1");
            this.gbx_DM_D_RcvGID_1.Name = "gbx_DM_D_RcvGID_1";
            this.gbx_DM_D_RcvGID_1.TabStop = false;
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
            // btn_DelAll
            // 
            resources.ApplyResources(this.btn_DelAll, "btn_DelAll");
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.UseVisualStyleBackColor = true;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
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
            // dgv_DM_D_RcvGID
            // 
            this.dgv_DM_D_RcvGID.AllowUserToAddRows = false;
            this.dgv_DM_D_RcvGID.AllowUserToResizeColumns = false;
            this.dgv_DM_D_RcvGID.AllowUserToResizeRows = false;
            this.dgv_DM_D_RcvGID.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_DM_D_RcvGID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_DM_D_RcvGID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DM_D_RcvGID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv_DM_D_RcvGID, "dgv_DM_D_RcvGID");
            this.dgv_DM_D_RcvGID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DM_D_RcvGID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_LinkManID,
            this.clm_IDType});
            this.dgv_DM_D_RcvGID.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_DM_D_RcvGID.EnableHeadersVisualStyles = false;
            this.dgv_DM_D_RcvGID.MultiSelect = false;
            this.dgv_DM_D_RcvGID.Name = "dgv_DM_D_RcvGID";
            this.dgv_DM_D_RcvGID.RowTemplate.Height = 23;
            this.dgv_DM_D_RcvGID.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DM_D_RcvGID_CellLeave);
            this.dgv_DM_D_RcvGID.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DM_D_RcvGID_CellMouseDown);
            this.dgv_DM_D_RcvGID.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DM_D_RcvGID_CellMouseLeave);
            this.dgv_DM_D_RcvGID.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DM_D_RcvGID_CellMouseMove);
            this.dgv_DM_D_RcvGID.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_DM_D_RcvGID_EditingControlShowing);
            this.dgv_DM_D_RcvGID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_DM_D_RcvGID_MouseClick);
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
            // clm_IDType
            // 
            this.clm_IDType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.clm_IDType, "clm_IDType");
            this.clm_IDType.Items.AddRange(new object[] {
            "组呼"});
            this.clm_IDType.Name = "clm_IDType";
            this.clm_IDType.ReadOnly = true;
            this.clm_IDType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_RcvGID_1);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_DM_D_RcvGID_1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_RcvGID_1";
            this.gbx_DM_D_RcvGID_1.ResumeLayout(false);
            this.gbx_DM_D_RcvGID_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DM_D_RcvGID)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_D_RcvGID_1;
        private System.Windows.Forms.DataGridView dgv_DM_D_RcvGID;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_RcvGIDName;
        private System.Windows.Forms.TextBox tbx_RcvGIDName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManID;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_IDType;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
