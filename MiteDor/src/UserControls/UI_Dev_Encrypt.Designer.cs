namespace MiteDor.UserControls
{
    partial class UI_Dev_Encrypt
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_Dev_Encrypt = new System.Windows.Forms.GroupBox();
            this.btn_DelAll = new System.Windows.Forms.Button();
            this.btn_Del = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.dgv_DevEncrypt = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_EncryptName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_EncryptKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_EncryptType = new System.Windows.Forms.Label();
            this.cbx_EncryptType = new System.Windows.Forms.ComboBox();
            this.lbl_Background = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_Dev_Encrypt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DevEncrypt)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_Dev_Encrypt
            // 
            this.gbx_Dev_Encrypt.Controls.Add(this.lbl_EncryptType);
            this.gbx_Dev_Encrypt.Controls.Add(this.cbx_EncryptType);
            this.gbx_Dev_Encrypt.Controls.Add(this.btn_DelAll);
            this.gbx_Dev_Encrypt.Controls.Add(this.btn_Del);
            this.gbx_Dev_Encrypt.Controls.Add(this.btn_Add);
            this.gbx_Dev_Encrypt.Controls.Add(this.dgv_DevEncrypt);
            this.gbx_Dev_Encrypt.Controls.Add(this.lbl_Background);
            this.gbx_Dev_Encrypt.Location = new System.Drawing.Point(3, 2);
            this.gbx_Dev_Encrypt.Name = "gbx_Dev_Encrypt";
            this.gbx_Dev_Encrypt.Size = new System.Drawing.Size(1091, 884);
            this.gbx_Dev_Encrypt.TabIndex = 1;
            this.gbx_Dev_Encrypt.TabStop = false;
            this.gbx_Dev_Encrypt.Text = "加密参数设置";
            // 
            // lbl_EncryptType
            // 
            this.lbl_EncryptType.Location = new System.Drawing.Point(58, 45);
            this.lbl_EncryptType.Name = "lbl_EncryptType";
            this.lbl_EncryptType.Size = new System.Drawing.Size(100, 23);
            this.lbl_EncryptType.TabIndex = 6;
            this.lbl_EncryptType.Text = "加密方式";
            this.lbl_EncryptType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_EncryptType
            // 
            this.cbx_EncryptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_EncryptType.FormattingEnabled = true;
            this.cbx_EncryptType.Items.AddRange(new object[] {
            "普通加密",
            "ARC4加密",
            "AES加密"});
            this.cbx_EncryptType.Location = new System.Drawing.Point(164, 45);
            this.cbx_EncryptType.Name = "cbx_EncryptType";
            this.cbx_EncryptType.Size = new System.Drawing.Size(223, 23);
            this.cbx_EncryptType.TabIndex = 0;
            this.cbx_EncryptType.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptType_SelectedIndexChanged);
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
            // dgv_DevEncrypt
            // 
            this.dgv_DevEncrypt.AllowUserToAddRows = false;
            this.dgv_DevEncrypt.AllowUserToResizeColumns = false;
            this.dgv_DevEncrypt.AllowUserToResizeRows = false;
            this.dgv_DevEncrypt.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgv_DevEncrypt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_DevEncrypt.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DevEncrypt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DevEncrypt.ColumnHeadersHeight = 24;
            this.dgv_DevEncrypt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_DevEncrypt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_EncryptName,
            this.clm_EncryptKey});
            this.dgv_DevEncrypt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_DevEncrypt.EnableHeadersVisualStyles = false;
            this.dgv_DevEncrypt.Location = new System.Drawing.Point(58, 85);
            this.dgv_DevEncrypt.MultiSelect = false;
            this.dgv_DevEncrypt.Name = "dgv_DevEncrypt";
            this.dgv_DevEncrypt.RowTemplate.Height = 23;
            this.dgv_DevEncrypt.Size = new System.Drawing.Size(751, 684);
            this.dgv_DevEncrypt.TabIndex = 1;
            this.dgv_DevEncrypt.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DevEncrypt_CellLeave);
            this.dgv_DevEncrypt.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DevEncrypt_CellMouseDown);
            this.dgv_DevEncrypt.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_DevEncrypt_CellMouseLeave);
            this.dgv_DevEncrypt.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_DevEncrypt_CellMouseMove);
            this.dgv_DevEncrypt.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_DevEncrypt_EditingControlShowing);
            this.dgv_DevEncrypt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_DevEncrypt_MouseClick);
            // 
            // clm_Index
            // 
            this.clm_Index.HeaderText = "序号";
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_Index.Width = 40;
            // 
            // clm_EncryptName
            // 
            this.clm_EncryptName.HeaderText = "密钥名称";
            this.clm_EncryptName.MaxInputLength = 16;
            this.clm_EncryptName.Name = "clm_EncryptName";
            this.clm_EncryptName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_EncryptName.Width = 160;
            // 
            // clm_EncryptKey
            // 
            this.clm_EncryptKey.HeaderText = "密钥";
            this.clm_EncryptKey.MaxInputLength = 10;
            this.clm_EncryptKey.Name = "clm_EncryptKey";
            this.clm_EncryptKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_EncryptKey.Width = 500;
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
            this.Panel_Ctrl.Controls.Add(this.gbx_Dev_Encrypt);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1120, 890);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_Dev_Encrypt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_Dev_Encrypt";
            this.Size = new System.Drawing.Size(1120, 890);
            this.gbx_Dev_Encrypt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DevEncrypt)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_Dev_Encrypt;
        private System.Windows.Forms.DataGridView dgv_DevEncrypt;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_EncryptName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_EncryptKey;
        private System.Windows.Forms.Button btn_DelAll;
        private System.Windows.Forms.Button btn_Del;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Label lbl_EncryptType;
        private System.Windows.Forms.ComboBox cbx_EncryptType;
        private System.Windows.Forms.Label lbl_Background;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
