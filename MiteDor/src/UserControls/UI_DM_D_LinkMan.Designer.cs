namespace MiteDor.UserControls
{
    partial class UI_DM_D_LinkMan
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_D_LinkMan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_DM_D_LinkMan = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_DMLinkMan = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_LinkManName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_IDType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_DM_D_LinkMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DMLinkMan)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_D_LinkMan
            // 
            this.gbx_DM_D_LinkMan.Controls.Add(this.btn_DelAll);
            this.gbx_DM_D_LinkMan.Controls.Add(this.btn_Del);
            this.gbx_DM_D_LinkMan.Controls.Add(this.btn_Add);
            this.gbx_DM_D_LinkMan.Controls.Add(this.dgv_DMLinkMan);
            this.gbx_DM_D_LinkMan.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_DM_D_LinkMan, "gbx_DM_D_LinkMan");
            this.gbx_DM_D_LinkMan.Name = "gbx_DM_D_LinkMan";
            this.gbx_DM_D_LinkMan.TabStop = false;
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
            // dgv_DMLinkMan
            // 
            this.dgv_DMLinkMan.AllowUserToAddRows = false;
            this.dgv_DMLinkMan.AllowUserToResizeColumns = false;
            this.dgv_DMLinkMan.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_DMLinkMan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DMLinkMan.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_DMLinkMan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_DMLinkMan.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DMLinkMan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgv_DMLinkMan, "dgv_DMLinkMan");
            this.dgv_DMLinkMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DMLinkMan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_LinkManID,
            this.clm_LinkManName,
            this.clm_IDType});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_DMLinkMan.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_DMLinkMan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_DMLinkMan.EnableHeadersVisualStyles = false;
            this.dgv_DMLinkMan.MultiSelect = false;
            this.dgv_DMLinkMan.Name = "dgv_DMLinkMan";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_DMLinkMan.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_DMLinkMan.RowTemplate.Height = 23;
            this.dgv_DMLinkMan.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DMLinkMan_CellLeave);
            this.dgv_DMLinkMan.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DMLinkMan_CellMouseDown);
            this.dgv_DMLinkMan.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DMLinkMan_CellMouseLeave);
            this.dgv_DMLinkMan.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DMLinkMan_CellMouseMove);
            this.dgv_DMLinkMan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_DMLinkMan_EditingControlShowing);
            this.dgv_DMLinkMan.Sorted += new System.EventHandler(this.dgv_DMLinkMan_Sorted);
            this.dgv_DMLinkMan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_DMLinkMan_MouseClick);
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
            // clm_IDType
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_IDType.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.clm_IDType, "clm_IDType");
            this.clm_IDType.Items.AddRange(new object[] {
            "单呼",
            "组呼",
            "全呼"});
            this.clm_IDType.Name = "clm_IDType";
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
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_LinkMan);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_DM_D_LinkMan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_LinkMan";
            this.gbx_DM_D_LinkMan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DMLinkMan)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_DM_D_LinkMan;
        private System.Windows.Forms.DataGridView dgv_DMLinkMan;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_LinkManName;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_IDType;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
