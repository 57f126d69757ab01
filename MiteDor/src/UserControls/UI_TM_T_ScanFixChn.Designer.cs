namespace MiteDor.UserControls
{
    partial class UI_TM_T_ScanFixChn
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_TM_T_ScanFixChn = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_FixChnMode = new System.Windows.Forms.GroupBox();
            this.lbl_ScanStopChn = new System.Windows.Forms.Label();
            this.lbl_ScanStartChn = new System.Windows.Forms.Label();
            this.numUD_ScanStopChn = new System.Windows.Forms.NumericUpDown();
            this.numUD_ScanStartChn = new System.Windows.Forms.NumericUpDown();
            this.lbl_ScanMode = new System.Windows.Forms.Label();
            this.cbx_ScanMode = new System.Windows.Forms.ComboBox();
            this.lbl_FixChnMode_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_FixChnList = new System.Windows.Forms.GroupBox();
            this.btn_ChnUp = new System.Windows.Forms.Button();
            this.btn_ChnDel = new System.Windows.Forms.Button();
            this.btn_ChnInsert = new System.Windows.Forms.Button();
            this.btn_ChnAdd = new System.Windows.Forms.Button();
            this.btn_ChnDown = new System.Windows.Forms.Button();
            this.dgv_ScanList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_ScanNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_RcvFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_SendFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_FixChnList_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_FixChnPara = new System.Windows.Forms.GroupBox();
            this.tbx_Tx_RefFreq = new System.Windows.Forms.TextBox();
            this.tbx_Rx_RefFreq = new System.Windows.Forms.TextBox();
            this.lbl_Tx_RefFreq = new System.Windows.Forms.Label();
            this.lbl_Rx_RefFreq = new System.Windows.Forms.Label();
            this.lbl_FixChnPara_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_T_ScanFixChn.SuspendLayout();
            this.gbx_Sub_FixChnMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ScanStopChn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ScanStartChn)).BeginInit();
            this.gbx_Sub_FixChnList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ScanList)).BeginInit();
            this.gbx_Sub_FixChnPara.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_T_ScanFixChn
            // 
            this.gbx_TM_T_ScanFixChn.Controls.Add(this.gbx_Sub_FixChnMode);
            this.gbx_TM_T_ScanFixChn.Controls.Add(this.gbx_Sub_FixChnList);
            this.gbx_TM_T_ScanFixChn.Controls.Add(this.gbx_Sub_FixChnPara);
            this.gbx_TM_T_ScanFixChn.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_T_ScanFixChn.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_T_ScanFixChn.Name = "gbx_TM_T_ScanFixChn";
            this.gbx_TM_T_ScanFixChn.Size = new System.Drawing.Size(1182, 940);
            this.gbx_TM_T_ScanFixChn.TabIndex = 0;
            this.gbx_TM_T_ScanFixChn.TabStop = false;
            this.gbx_TM_T_ScanFixChn.Text = "固定信道参数设置";
            // 
            // gbx_Sub_FixChnMode
            // 
            this.gbx_Sub_FixChnMode.Controls.Add(this.lbl_ScanStopChn);
            this.gbx_Sub_FixChnMode.Controls.Add(this.lbl_ScanStartChn);
            this.gbx_Sub_FixChnMode.Controls.Add(this.numUD_ScanStopChn);
            this.gbx_Sub_FixChnMode.Controls.Add(this.numUD_ScanStartChn);
            this.gbx_Sub_FixChnMode.Controls.Add(this.lbl_ScanMode);
            this.gbx_Sub_FixChnMode.Controls.Add(this.cbx_ScanMode);
            this.gbx_Sub_FixChnMode.Controls.Add(this.lbl_FixChnMode_BackGround);
            this.gbx_Sub_FixChnMode.Location = new System.Drawing.Point(142, 41);
            this.gbx_Sub_FixChnMode.Name = "gbx_Sub_FixChnMode";
            this.gbx_Sub_FixChnMode.Size = new System.Drawing.Size(853, 120);
            this.gbx_Sub_FixChnMode.TabIndex = 1;
            this.gbx_Sub_FixChnMode.TabStop = false;
            this.gbx_Sub_FixChnMode.Text = "扫描模式";
            // 
            // lbl_ScanStopChn
            // 
            this.lbl_ScanStopChn.Location = new System.Drawing.Point(591, 78);
            this.lbl_ScanStopChn.Name = "lbl_ScanStopChn";
            this.lbl_ScanStopChn.Size = new System.Drawing.Size(191, 15);
            this.lbl_ScanStopChn.TabIndex = 47;
            this.lbl_ScanStopChn.Text = "全面扫描终止信道";
            this.lbl_ScanStopChn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ScanStartChn
            // 
            this.lbl_ScanStartChn.Location = new System.Drawing.Point(242, 78);
            this.lbl_ScanStartChn.Name = "lbl_ScanStartChn";
            this.lbl_ScanStartChn.Size = new System.Drawing.Size(176, 15);
            this.lbl_ScanStartChn.TabIndex = 47;
            this.lbl_ScanStartChn.Text = "全面扫描起始信道";
            this.lbl_ScanStartChn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUD_ScanStopChn
            // 
            this.numUD_ScanStopChn.Location = new System.Drawing.Point(433, 74);
            this.numUD_ScanStopChn.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_ScanStopChn.Name = "numUD_ScanStopChn";
            this.numUD_ScanStopChn.Size = new System.Drawing.Size(152, 25);
            this.numUD_ScanStopChn.TabIndex = 46;
            this.numUD_ScanStopChn.Leave += new System.EventHandler(this.numUD_ScanStopChn_Leave);
            // 
            // numUD_ScanStartChn
            // 
            this.numUD_ScanStartChn.Location = new System.Drawing.Point(84, 74);
            this.numUD_ScanStartChn.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUD_ScanStartChn.Name = "numUD_ScanStartChn";
            this.numUD_ScanStartChn.Size = new System.Drawing.Size(152, 25);
            this.numUD_ScanStartChn.TabIndex = 46;
            this.numUD_ScanStartChn.Leave += new System.EventHandler(this.numUD_ScanStartChn_Leave);
            // 
            // lbl_ScanMode
            // 
            this.lbl_ScanMode.Location = new System.Drawing.Point(242, 37);
            this.lbl_ScanMode.Name = "lbl_ScanMode";
            this.lbl_ScanMode.Size = new System.Drawing.Size(166, 15);
            this.lbl_ScanMode.TabIndex = 45;
            this.lbl_ScanMode.Text = "扫描模式";
            this.lbl_ScanMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_ScanMode
            // 
            this.cbx_ScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ScanMode.FormattingEnabled = true;
            this.cbx_ScanMode.Location = new System.Drawing.Point(84, 33);
            this.cbx_ScanMode.Name = "cbx_ScanMode";
            this.cbx_ScanMode.Size = new System.Drawing.Size(152, 23);
            this.cbx_ScanMode.TabIndex = 44;
            this.cbx_ScanMode.SelectedIndexChanged += new System.EventHandler(this.cbx_ScanMode_SelectedIndexChanged);
            this.cbx_ScanMode.Click += new System.EventHandler(this.cbx_ScanMode_Click);
            // 
            // lbl_FixChnMode_BackGround
            // 
            this.lbl_FixChnMode_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FixChnMode_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_FixChnMode_BackGround.Name = "lbl_FixChnMode_BackGround";
            this.lbl_FixChnMode_BackGround.Size = new System.Drawing.Size(847, 96);
            this.lbl_FixChnMode_BackGround.TabIndex = 48;
            this.lbl_FixChnMode_BackGround.Click += new System.EventHandler(this.lbl_FixChnMode_BackGround_Click);
            // 
            // gbx_Sub_FixChnList
            // 
            this.gbx_Sub_FixChnList.Controls.Add(this.btn_ChnUp);
            this.gbx_Sub_FixChnList.Controls.Add(this.btn_ChnDel);
            this.gbx_Sub_FixChnList.Controls.Add(this.btn_ChnInsert);
            this.gbx_Sub_FixChnList.Controls.Add(this.btn_ChnAdd);
            this.gbx_Sub_FixChnList.Controls.Add(this.btn_ChnDown);
            this.gbx_Sub_FixChnList.Controls.Add(this.dgv_ScanList);
            this.gbx_Sub_FixChnList.Controls.Add(this.lbl_FixChnList_BackGround);
            this.gbx_Sub_FixChnList.Location = new System.Drawing.Point(142, 256);
            this.gbx_Sub_FixChnList.Name = "gbx_Sub_FixChnList";
            this.gbx_Sub_FixChnList.Size = new System.Drawing.Size(853, 617);
            this.gbx_Sub_FixChnList.TabIndex = 1;
            this.gbx_Sub_FixChnList.TabStop = false;
            this.gbx_Sub_FixChnList.Text = "固定信道列表";
            // 
            // btn_ChnUp
            // 
            this.btn_ChnUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ChnUp.Location = new System.Drawing.Point(704, 251);
            this.btn_ChnUp.Name = "btn_ChnUp";
            this.btn_ChnUp.Size = new System.Drawing.Size(103, 36);
            this.btn_ChnUp.TabIndex = 7;
            this.btn_ChnUp.Text = "上移";
            this.btn_ChnUp.UseVisualStyleBackColor = true;
            this.btn_ChnUp.Click += new System.EventHandler(this.btn_ChnUp_Click);
            // 
            // btn_ChnDel
            // 
            this.btn_ChnDel.Location = new System.Drawing.Point(704, 526);
            this.btn_ChnDel.Name = "btn_ChnDel";
            this.btn_ChnDel.Size = new System.Drawing.Size(103, 36);
            this.btn_ChnDel.TabIndex = 6;
            this.btn_ChnDel.Text = "删除";
            this.btn_ChnDel.UseVisualStyleBackColor = true;
            this.btn_ChnDel.Click += new System.EventHandler(this.btn_ChnDel_Click);
            // 
            // btn_ChnInsert
            // 
            this.btn_ChnInsert.Location = new System.Drawing.Point(704, 477);
            this.btn_ChnInsert.Name = "btn_ChnInsert";
            this.btn_ChnInsert.Size = new System.Drawing.Size(103, 36);
            this.btn_ChnInsert.TabIndex = 5;
            this.btn_ChnInsert.Text = "插入";
            this.btn_ChnInsert.UseVisualStyleBackColor = true;
            this.btn_ChnInsert.Click += new System.EventHandler(this.btn_ChnInsert_Click);
            // 
            // btn_ChnAdd
            // 
            this.btn_ChnAdd.Location = new System.Drawing.Point(704, 425);
            this.btn_ChnAdd.Name = "btn_ChnAdd";
            this.btn_ChnAdd.Size = new System.Drawing.Size(103, 36);
            this.btn_ChnAdd.TabIndex = 4;
            this.btn_ChnAdd.Text = "增加";
            this.btn_ChnAdd.UseVisualStyleBackColor = true;
            this.btn_ChnAdd.Click += new System.EventHandler(this.btn_ChnAdd_Click);
            // 
            // btn_ChnDown
            // 
            this.btn_ChnDown.Location = new System.Drawing.Point(704, 303);
            this.btn_ChnDown.Name = "btn_ChnDown";
            this.btn_ChnDown.Size = new System.Drawing.Size(103, 36);
            this.btn_ChnDown.TabIndex = 3;
            this.btn_ChnDown.Text = "下移";
            this.btn_ChnDown.UseVisualStyleBackColor = true;
            this.btn_ChnDown.Click += new System.EventHandler(this.btn_ChnDown_Click);
            // 
            // dgv_ScanList
            // 
            this.dgv_ScanList.AllowUserToAddRows = false;
            this.dgv_ScanList.AllowUserToResizeColumns = false;
            this.dgv_ScanList.AllowUserToResizeRows = false;
            this.dgv_ScanList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_ScanList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_ScanList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ScanList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ScanList.ColumnHeadersHeight = 24;
            this.dgv_ScanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_ScanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.clm_ScanNum,
            this.clm_RcvFreq,
            this.clm_SendFreq});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ScanList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ScanList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_ScanList.EnableHeadersVisualStyles = false;
            this.dgv_ScanList.Location = new System.Drawing.Point(21, 35);
            this.dgv_ScanList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv_ScanList.MultiSelect = false;
            this.dgv_ScanList.Name = "dgv_ScanList";
            this.dgv_ScanList.RowTemplate.Height = 23;
            this.dgv_ScanList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_ScanList.Size = new System.Drawing.Size(647, 558);
            this.dgv_ScanList.TabIndex = 1;
            this.dgv_ScanList.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ScanList_CellLeave);
            this.dgv_ScanList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ScanList_CellMouseDown);
            this.dgv_ScanList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ScanList_CellMouseLeave);
            this.dgv_ScanList.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ScanList_CellMouseMove);
            this.dgv_ScanList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_ScanList_EditingControlShowing);
            this.dgv_ScanList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_ScanList_MouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // clm_ScanNum
            // 
            this.clm_ScanNum.HeaderText = "扫描信道号";
            this.clm_ScanNum.MaxInputLength = 4;
            this.clm_ScanNum.Name = "clm_ScanNum";
            this.clm_ScanNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_ScanNum.Width = 80;
            // 
            // clm_RcvFreq
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clm_RcvFreq.DefaultCellStyle = dataGridViewCellStyle3;
            this.clm_RcvFreq.HeaderText = "  接收频率(兆赫兹)";
            this.clm_RcvFreq.Name = "clm_RcvFreq";
            this.clm_RcvFreq.ReadOnly = true;
            this.clm_RcvFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_RcvFreq.Width = 150;
            // 
            // clm_SendFreq
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clm_SendFreq.DefaultCellStyle = dataGridViewCellStyle4;
            this.clm_SendFreq.HeaderText = "  发射频率(兆赫兹)";
            this.clm_SendFreq.Name = "clm_SendFreq";
            this.clm_SendFreq.ReadOnly = true;
            this.clm_SendFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_SendFreq.Width = 150;
            // 
            // lbl_FixChnList_BackGround
            // 
            this.lbl_FixChnList_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FixChnList_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_FixChnList_BackGround.Name = "lbl_FixChnList_BackGround";
            this.lbl_FixChnList_BackGround.Size = new System.Drawing.Size(847, 593);
            this.lbl_FixChnList_BackGround.TabIndex = 8;
            this.lbl_FixChnList_BackGround.Click += new System.EventHandler(this.lbl_FixChnList_BackGround_Click);
            // 
            // gbx_Sub_FixChnPara
            // 
            this.gbx_Sub_FixChnPara.Controls.Add(this.tbx_Tx_RefFreq);
            this.gbx_Sub_FixChnPara.Controls.Add(this.tbx_Rx_RefFreq);
            this.gbx_Sub_FixChnPara.Controls.Add(this.lbl_Tx_RefFreq);
            this.gbx_Sub_FixChnPara.Controls.Add(this.lbl_Rx_RefFreq);
            this.gbx_Sub_FixChnPara.Controls.Add(this.lbl_FixChnPara_BackGround);
            this.gbx_Sub_FixChnPara.Location = new System.Drawing.Point(142, 167);
            this.gbx_Sub_FixChnPara.Name = "gbx_Sub_FixChnPara";
            this.gbx_Sub_FixChnPara.Size = new System.Drawing.Size(853, 83);
            this.gbx_Sub_FixChnPara.TabIndex = 0;
            this.gbx_Sub_FixChnPara.TabStop = false;
            this.gbx_Sub_FixChnPara.Text = "基频";
            // 
            // tbx_Tx_RefFreq
            // 
            this.tbx_Tx_RefFreq.Location = new System.Drawing.Point(433, 31);
            this.tbx_Tx_RefFreq.Name = "tbx_Tx_RefFreq";
            this.tbx_Tx_RefFreq.Size = new System.Drawing.Size(152, 25);
            this.tbx_Tx_RefFreq.TabIndex = 25;
            this.tbx_Tx_RefFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Tx_RefFreq_KeyPress);
            this.tbx_Tx_RefFreq.Leave += new System.EventHandler(this.tbx_Tx_RefFreq_Leave);
            // 
            // tbx_Rx_RefFreq
            // 
            this.tbx_Rx_RefFreq.Location = new System.Drawing.Point(84, 31);
            this.tbx_Rx_RefFreq.Name = "tbx_Rx_RefFreq";
            this.tbx_Rx_RefFreq.Size = new System.Drawing.Size(152, 25);
            this.tbx_Rx_RefFreq.TabIndex = 26;
            this.tbx_Rx_RefFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Rx_RefFreq_KeyPress);
            this.tbx_Rx_RefFreq.Leave += new System.EventHandler(this.tbx_Rx_RefFreq_Leave);
            // 
            // lbl_Tx_RefFreq
            // 
            this.lbl_Tx_RefFreq.AutoSize = true;
            this.lbl_Tx_RefFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Tx_RefFreq.Location = new System.Drawing.Point(592, 36);
            this.lbl_Tx_RefFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Tx_RefFreq.Name = "lbl_Tx_RefFreq";
            this.lbl_Tx_RefFreq.Size = new System.Drawing.Size(107, 15);
            this.lbl_Tx_RefFreq.TabIndex = 27;
            this.lbl_Tx_RefFreq.Text = "发射基频(MHz)";
            // 
            // lbl_Rx_RefFreq
            // 
            this.lbl_Rx_RefFreq.AutoSize = true;
            this.lbl_Rx_RefFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Rx_RefFreq.Location = new System.Drawing.Point(242, 36);
            this.lbl_Rx_RefFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Rx_RefFreq.Name = "lbl_Rx_RefFreq";
            this.lbl_Rx_RefFreq.Size = new System.Drawing.Size(107, 15);
            this.lbl_Rx_RefFreq.TabIndex = 28;
            this.lbl_Rx_RefFreq.Text = "接收基频(MHz)";
            // 
            // lbl_FixChnPara_BackGround
            // 
            this.lbl_FixChnPara_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FixChnPara_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_FixChnPara_BackGround.Name = "lbl_FixChnPara_BackGround";
            this.lbl_FixChnPara_BackGround.Size = new System.Drawing.Size(847, 59);
            this.lbl_FixChnPara_BackGround.TabIndex = 29;
            this.lbl_FixChnPara_BackGround.Click += new System.EventHandler(this.lbl_FixChnPara_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1176, 916);
            this.lbl_BackGround.TabIndex = 2;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_T_ScanFixChn);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1220, 949);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_TM_T_ScanFixChn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_T_ScanFixChn";
            this.Size = new System.Drawing.Size(1220, 949);
            this.gbx_TM_T_ScanFixChn.ResumeLayout(false);
            this.gbx_Sub_FixChnMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ScanStopChn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_ScanStartChn)).EndInit();
            this.gbx_Sub_FixChnList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ScanList)).EndInit();
            this.gbx_Sub_FixChnPara.ResumeLayout(false);
            this.gbx_Sub_FixChnPara.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_T_ScanFixChn;
        private System.Windows.Forms.GroupBox gbx_Sub_FixChnPara;
        private System.Windows.Forms.GroupBox gbx_Sub_FixChnList;
        private System.Windows.Forms.GroupBox gbx_Sub_FixChnMode;
        private System.Windows.Forms.ComboBox cbx_ScanMode;
        private System.Windows.Forms.Label lbl_ScanMode;
        private System.Windows.Forms.Label lbl_ScanStopChn;
        private System.Windows.Forms.Label lbl_ScanStartChn;
        private System.Windows.Forms.NumericUpDown numUD_ScanStopChn;
        private System.Windows.Forms.NumericUpDown numUD_ScanStartChn;
        private System.Windows.Forms.TextBox tbx_Tx_RefFreq;
        private System.Windows.Forms.TextBox tbx_Rx_RefFreq;
        private System.Windows.Forms.Label lbl_Tx_RefFreq;
        private System.Windows.Forms.Label lbl_Rx_RefFreq;
        private System.Windows.Forms.DataGridView dgv_ScanList;
        private System.Windows.Forms.Button btn_ChnDel;
        private System.Windows.Forms.Button btn_ChnInsert;
        private System.Windows.Forms.Button btn_ChnAdd;
        private System.Windows.Forms.Button btn_ChnDown;
        private System.Windows.Forms.Button btn_ChnUp;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_FixChnMode_BackGround;
        private System.Windows.Forms.Label lbl_FixChnPara_BackGround;
        private System.Windows.Forms.Label lbl_FixChnList_BackGround;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_ScanNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_RcvFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_SendFreq;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
