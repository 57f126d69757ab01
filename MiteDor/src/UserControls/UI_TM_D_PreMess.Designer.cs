namespace MiteDor.UserControls
{
    partial class UI_TM_D_PreMess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_TM_D_PreMess = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_TMPreMess = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_PreMess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_D_PreMess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMPreMess)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_D_PreMess
            // 
            this.gbx_TM_D_PreMess.Controls.Add(this.btn_DelAll);
            this.gbx_TM_D_PreMess.Controls.Add(this.btn_Del);
            this.gbx_TM_D_PreMess.Controls.Add(this.btn_Add);
            this.gbx_TM_D_PreMess.Controls.Add(this.dgv_TMPreMess);
            this.gbx_TM_D_PreMess.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_PreMess.Location = new System.Drawing.Point(3, 2);
            this.gbx_TM_D_PreMess.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_PreMess.Name = "gbx_TM_D_PreMess";
            this.gbx_TM_D_PreMess.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_TM_D_PreMess.Size = new System.Drawing.Size(1091, 884);
            this.gbx_TM_D_PreMess.TabIndex = 1;
            this.gbx_TM_D_PreMess.TabStop = false;
            this.gbx_TM_D_PreMess.Text = "快捷文本参数设置";
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_DelAll.Location = new System.Drawing.Point(905, 663);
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
            this.btn_Del.Location = new System.Drawing.Point(905, 621);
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
            this.btn_Add.Location = new System.Drawing.Point(905, 579);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(103, 36);
            this.btn_Add.TabIndex = 8;
            this.btn_Add.Text = "添加";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // dgv_TMPreMess
            // 
            this.dgv_TMPreMess.AllowUserToAddRows = false;
            this.dgv_TMPreMess.AllowUserToResizeColumns = false;
            this.dgv_TMPreMess.AllowUserToResizeRows = false;
            this.dgv_TMPreMess.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_TMPreMess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_TMPreMess.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_TMPreMess.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_TMPreMess.ColumnHeadersHeight = 24;
            this.dgv_TMPreMess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_TMPreMess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_PreMess});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_TMPreMess.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_TMPreMess.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_TMPreMess.EnableHeadersVisualStyles = false;
            this.dgv_TMPreMess.Location = new System.Drawing.Point(58, 45);
            this.dgv_TMPreMess.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv_TMPreMess.MultiSelect = false;
            this.dgv_TMPreMess.Name = "dgv_TMPreMess";
            this.dgv_TMPreMess.RowTemplate.Height = 23;
            this.dgv_TMPreMess.Size = new System.Drawing.Size(751, 724);
            this.dgv_TMPreMess.TabIndex = 1;
            this.dgv_TMPreMess.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMPreMess_CellLeave);
            this.dgv_TMPreMess.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMPreMess_CellMouseDown);
            this.dgv_TMPreMess.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_TMPreMess_CellMouseLeave);
            this.dgv_TMPreMess.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_TMPreMess_CellMouseMove);
            this.dgv_TMPreMess.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_TMPreMess_MouseClick);
            // 
            // clm_Index
            // 
            this.clm_Index.HeaderText = "序号";
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_Index.Width = 40;
            // 
            // clm_PreMess
            // 
            this.clm_PreMess.HeaderText = " 快捷文本";
            this.clm_PreMess.MaxInputLength = 60;
            this.clm_PreMess.Name = "clm_PreMess";
            this.clm_PreMess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_PreMess.Width = 480;
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1085, 862);
            this.lbl_BackGround.TabIndex = 9;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_PreMess);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1120, 890);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_TM_D_PreMess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_PreMess";
            this.Size = new System.Drawing.Size(1120, 890);
            this.gbx_TM_D_PreMess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_TMPreMess)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_D_PreMess;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.DataGridView dgv_TMPreMess;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_PreMess;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;

    }
}
