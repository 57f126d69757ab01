namespace MiteDor.UserControls
{
    partial class UI_TM_D_Base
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_TM_D_Base = new System.Windows.Forms.GroupBox();
            this.gbx_ScanList = new System.Windows.Forms.GroupBox();
            this.dgv_ScanList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_ScanNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_ScanType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clm_ScanSwitch = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ctmnStrip_ScanList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加扫描信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除扫描信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除全部扫描信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_GroupID = new System.Windows.Forms.GroupBox();
            this.dgv_GroupID = new System.Windows.Forms.DataGridView();
            this.clm_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clm_GroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctmnStrip_GroupID = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加归属组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除归属组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除全部归属组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbx_Sub_Handover = new System.Windows.Forms.GroupBox();
            this.tbx_HOJudgeRssi = new System.Windows.Forms.TextBox();
            this.tbx_HOStartRssi = new System.Windows.Forms.TextBox();
            this.lbl_HOJudgeRssi = new System.Windows.Forms.Label();
            this.lbl_HOStartRssi = new System.Windows.Forms.Label();
            this.lbl_Handover_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_RefFreq = new System.Windows.Forms.GroupBox();
            this.tbx_Tx_RefFreq = new System.Windows.Forms.TextBox();
            this.tbx_Rx_RefFreq = new System.Windows.Forms.TextBox();
            this.lbl_Tx_RefFreq = new System.Windows.Forms.Label();
            this.lbl_Rx_RefFreq = new System.Windows.Forms.Label();
            this.lbl_RefFreq_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.ckbx_isEncrypt = new System.Windows.Forms.CheckBox();
            this.lbl_EncryptKey = new System.Windows.Forms.Label();
            this.cbx_EncryptKey = new System.Windows.Forms.ComboBox();
            this.cbx_MonitorGrpType = new System.Windows.Forms.ComboBox();
            this.lbl_MonitorGrpType = new System.Windows.Forms.Label();
            this.ckbx_isGrpAttatch = new System.Windows.Forms.CheckBox();
            this.ckbx_isUseLastStation = new System.Windows.Forms.CheckBox();
            this.ckbx_isHOEnable = new System.Windows.Forms.CheckBox();
            this.lbl_SigMarkTimeOut = new System.Windows.Forms.Label();
            this.tbx_SigMarkTimeOut = new System.Windows.Forms.TextBox();
            this.lbl_LimitBanDail = new System.Windows.Forms.Label();
            this.tbx_LimitBanDail = new System.Windows.Forms.TextBox();
            this.cbx_PowerLevel = new System.Windows.Forms.ComboBox();
            this.lbl_PowerLevel = new System.Windows.Forms.Label();
            this.tbx_SlowScanTimeOut = new System.Windows.Forms.TextBox();
            this.lbl_SlowScanTimeOut = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_UserID = new System.Windows.Forms.GroupBox();
            this.tbx_LocalID = new System.Windows.Forms.TextBox();
            this.lbl_LocalID = new System.Windows.Forms.Label();
            this.lbl_UserID_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_D_Base.SuspendLayout();
            this.gbx_ScanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ScanList)).BeginInit();
            this.ctmnStrip_ScanList.SuspendLayout();
            this.gbx_GroupID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupID)).BeginInit();
            this.ctmnStrip_GroupID.SuspendLayout();
            this.gbx_Sub_Handover.SuspendLayout();
            this.gbx_Sub_RefFreq.SuspendLayout();
            this.gbx_Sub_Base.SuspendLayout();
            this.gbx_Sub_UserID.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_D_Base
            // 
            this.gbx_TM_D_Base.Controls.Add(this.gbx_ScanList);
            this.gbx_TM_D_Base.Controls.Add(this.gbx_GroupID);
            this.gbx_TM_D_Base.Controls.Add(this.gbx_Sub_Handover);
            this.gbx_TM_D_Base.Controls.Add(this.gbx_Sub_RefFreq);
            this.gbx_TM_D_Base.Controls.Add(this.gbx_Sub_Base);
            this.gbx_TM_D_Base.Controls.Add(this.gbx_Sub_UserID);
            this.gbx_TM_D_Base.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_Base.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_D_Base.Name = "gbx_TM_D_Base";
            this.gbx_TM_D_Base.Size = new System.Drawing.Size(1150, 1000);
            this.gbx_TM_D_Base.TabIndex = 0;
            this.gbx_TM_D_Base.TabStop = false;
            this.gbx_TM_D_Base.Text = "集群模式基本参数";
            // 
            // gbx_ScanList
            // 
            this.gbx_ScanList.Controls.Add(this.dgv_ScanList);
            this.gbx_ScanList.Location = new System.Drawing.Point(409, 511);
            this.gbx_ScanList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbx_ScanList.Name = "gbx_ScanList";
            this.gbx_ScanList.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbx_ScanList.Size = new System.Drawing.Size(592, 390);
            this.gbx_ScanList.TabIndex = 29;
            this.gbx_ScanList.TabStop = false;
            this.gbx_ScanList.Text = "扫描信道列表";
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
            this.clm_ScanType,
            this.clm_ScanSwitch});
            this.dgv_ScanList.ContextMenuStrip = this.ctmnStrip_ScanList;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ScanList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ScanList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ScanList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_ScanList.EnableHeadersVisualStyles = false;
            this.dgv_ScanList.Location = new System.Drawing.Point(4, 21);
            this.dgv_ScanList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv_ScanList.MultiSelect = false;
            this.dgv_ScanList.Name = "dgv_ScanList";
            this.dgv_ScanList.RowTemplate.Height = 23;
            this.dgv_ScanList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_ScanList.Size = new System.Drawing.Size(584, 366);
            this.dgv_ScanList.TabIndex = 0;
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
            // clm_ScanType
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_ScanType.DefaultCellStyle = dataGridViewCellStyle3;
            this.clm_ScanType.HeaderText = "扫描类型";
            this.clm_ScanType.Items.AddRange(new object[] {
            "普通扫描",
            "优先扫描"});
            this.clm_ScanType.Name = "clm_ScanType";
            this.clm_ScanType.Width = 95;
            // 
            // clm_ScanSwitch
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_ScanSwitch.DefaultCellStyle = dataGridViewCellStyle4;
            this.clm_ScanSwitch.HeaderText = "扫描开关";
            this.clm_ScanSwitch.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.clm_ScanSwitch.Name = "clm_ScanSwitch";
            this.clm_ScanSwitch.Width = 80;
            // 
            // ctmnStrip_ScanList
            // 
            this.ctmnStrip_ScanList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_ScanList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加扫描信道ToolStripMenuItem,
            this.删除扫描信道ToolStripMenuItem,
            this.删除全部扫描信道ToolStripMenuItem});
            this.ctmnStrip_ScanList.Name = "ctmnStrip_ScanList";
            this.ctmnStrip_ScanList.Size = new System.Drawing.Size(199, 76);
            // 
            // 添加扫描信道ToolStripMenuItem
            // 
            this.添加扫描信道ToolStripMenuItem.Name = "添加扫描信道ToolStripMenuItem";
            this.添加扫描信道ToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.添加扫描信道ToolStripMenuItem.Text = "添加扫描信道";
            this.添加扫描信道ToolStripMenuItem.Click += new System.EventHandler(this.添加扫描信道ToolStripMenuItem_Click);
            // 
            // 删除扫描信道ToolStripMenuItem
            // 
            this.删除扫描信道ToolStripMenuItem.Name = "删除扫描信道ToolStripMenuItem";
            this.删除扫描信道ToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.删除扫描信道ToolStripMenuItem.Text = "删除扫描信道";
            this.删除扫描信道ToolStripMenuItem.Click += new System.EventHandler(this.删除扫描信道ToolStripMenuItem_Click);
            // 
            // 删除全部扫描信道ToolStripMenuItem
            // 
            this.删除全部扫描信道ToolStripMenuItem.Name = "删除全部扫描信道ToolStripMenuItem";
            this.删除全部扫描信道ToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.删除全部扫描信道ToolStripMenuItem.Text = "删除全部扫描信道";
            this.删除全部扫描信道ToolStripMenuItem.Click += new System.EventHandler(this.删除全部扫描信道ToolStripMenuItem_Click);
            // 
            // gbx_GroupID
            // 
            this.gbx_GroupID.Controls.Add(this.dgv_GroupID);
            this.gbx_GroupID.Location = new System.Drawing.Point(148, 511);
            this.gbx_GroupID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbx_GroupID.Name = "gbx_GroupID";
            this.gbx_GroupID.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbx_GroupID.Size = new System.Drawing.Size(257, 390);
            this.gbx_GroupID.TabIndex = 28;
            this.gbx_GroupID.TabStop = false;
            this.gbx_GroupID.Text = "归属组号码";
            // 
            // dgv_GroupID
            // 
            this.dgv_GroupID.AllowUserToAddRows = false;
            this.dgv_GroupID.AllowUserToResizeColumns = false;
            this.dgv_GroupID.AllowUserToResizeRows = false;
            this.dgv_GroupID.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgv_GroupID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgv_GroupID.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_GroupID.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_GroupID.ColumnHeadersHeight = 24;
            this.dgv_GroupID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_GroupID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clm_Index,
            this.clm_GroupID});
            this.dgv_GroupID.ContextMenuStrip = this.ctmnStrip_GroupID;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_GroupID.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_GroupID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_GroupID.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_GroupID.EnableHeadersVisualStyles = false;
            this.dgv_GroupID.Location = new System.Drawing.Point(4, 21);
            this.dgv_GroupID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgv_GroupID.MultiSelect = false;
            this.dgv_GroupID.Name = "dgv_GroupID";
            this.dgv_GroupID.RowTemplate.Height = 23;
            this.dgv_GroupID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_GroupID.Size = new System.Drawing.Size(249, 366);
            this.dgv_GroupID.TabIndex = 18;
            this.dgv_GroupID.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GroupID_CellLeave);
            this.dgv_GroupID.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_GroupID_CellMouseDown);
            this.dgv_GroupID.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GroupID_CellMouseLeave);
            this.dgv_GroupID.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_GroupID_CellMouseMove);
            this.dgv_GroupID.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_GroupID_EditingControlShowing);
            this.dgv_GroupID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_GroupID_MouseClick);
            // 
            // clm_Index
            // 
            this.clm_Index.HeaderText = "序号";
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm_Index.Width = 40;
            // 
            // clm_GroupID
            // 
            this.clm_GroupID.HeaderText = "组号码";
            this.clm_GroupID.MaxInputLength = 8;
            this.clm_GroupID.Name = "clm_GroupID";
            this.clm_GroupID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ctmnStrip_GroupID
            // 
            this.ctmnStrip_GroupID.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_GroupID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加归属组ToolStripMenuItem,
            this.删除归属组ToolStripMenuItem,
            this.删除全部归属组ToolStripMenuItem});
            this.ctmnStrip_GroupID.Name = "ctmnStrip_GroupID";
            this.ctmnStrip_GroupID.Size = new System.Drawing.Size(184, 76);
            // 
            // 添加归属组ToolStripMenuItem
            // 
            this.添加归属组ToolStripMenuItem.Name = "添加归属组ToolStripMenuItem";
            this.添加归属组ToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.添加归属组ToolStripMenuItem.Text = "添加归属组";
            this.添加归属组ToolStripMenuItem.Click += new System.EventHandler(this.添加归属组ToolStripMenuItem_Click);
            // 
            // 删除归属组ToolStripMenuItem
            // 
            this.删除归属组ToolStripMenuItem.Name = "删除归属组ToolStripMenuItem";
            this.删除归属组ToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.删除归属组ToolStripMenuItem.Text = "删除归属组";
            this.删除归属组ToolStripMenuItem.Click += new System.EventHandler(this.删除归属组ToolStripMenuItem_Click);
            // 
            // 删除全部归属组ToolStripMenuItem
            // 
            this.删除全部归属组ToolStripMenuItem.Name = "删除全部归属组ToolStripMenuItem";
            this.删除全部归属组ToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.删除全部归属组ToolStripMenuItem.Text = "删除全部归属组";
            this.删除全部归属组ToolStripMenuItem.Click += new System.EventHandler(this.删除全部归属组ToolStripMenuItem_Click);
            // 
            // gbx_Sub_Handover
            // 
            this.gbx_Sub_Handover.Controls.Add(this.tbx_HOJudgeRssi);
            this.gbx_Sub_Handover.Controls.Add(this.tbx_HOStartRssi);
            this.gbx_Sub_Handover.Controls.Add(this.lbl_HOJudgeRssi);
            this.gbx_Sub_Handover.Controls.Add(this.lbl_HOStartRssi);
            this.gbx_Sub_Handover.Controls.Add(this.lbl_Handover_BackGround);
            this.gbx_Sub_Handover.Location = new System.Drawing.Point(148, 431);
            this.gbx_Sub_Handover.Name = "gbx_Sub_Handover";
            this.gbx_Sub_Handover.Size = new System.Drawing.Size(853, 74);
            this.gbx_Sub_Handover.TabIndex = 6;
            this.gbx_Sub_Handover.TabStop = false;
            this.gbx_Sub_Handover.Text = "越区";
            // 
            // tbx_HOJudgeRssi
            // 
            this.tbx_HOJudgeRssi.Location = new System.Drawing.Point(434, 29);
            this.tbx_HOJudgeRssi.Name = "tbx_HOJudgeRssi";
            this.tbx_HOJudgeRssi.Size = new System.Drawing.Size(131, 25);
            this.tbx_HOJudgeRssi.TabIndex = 0;
            this.tbx_HOJudgeRssi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_HOJudgeRssi_KeyPress);
            this.tbx_HOJudgeRssi.Leave += new System.EventHandler(this.tbx_HOJudgeRssi_Leave);
            // 
            // tbx_HOStartRssi
            // 
            this.tbx_HOStartRssi.Location = new System.Drawing.Point(42, 29);
            this.tbx_HOStartRssi.Name = "tbx_HOStartRssi";
            this.tbx_HOStartRssi.Size = new System.Drawing.Size(131, 25);
            this.tbx_HOStartRssi.TabIndex = 0;
            this.tbx_HOStartRssi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_HOStartRssi_KeyPress);
            this.tbx_HOStartRssi.Leave += new System.EventHandler(this.tbx_HOStartRssi_Leave);
            // 
            // lbl_HOJudgeRssi
            // 
            this.lbl_HOJudgeRssi.AutoSize = true;
            this.lbl_HOJudgeRssi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_HOJudgeRssi.Location = new System.Drawing.Point(573, 32);
            this.lbl_HOJudgeRssi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_HOJudgeRssi.Name = "lbl_HOJudgeRssi";
            this.lbl_HOJudgeRssi.Size = new System.Drawing.Size(217, 15);
            this.lbl_HOJudgeRssi.TabIndex = 24;
            this.lbl_HOJudgeRssi.Text = "越区判选场强(-75 - -120dBm)";
            // 
            // lbl_HOStartRssi
            // 
            this.lbl_HOStartRssi.AutoSize = true;
            this.lbl_HOStartRssi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_HOStartRssi.Location = new System.Drawing.Point(186, 34);
            this.lbl_HOStartRssi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_HOStartRssi.Name = "lbl_HOStartRssi";
            this.lbl_HOStartRssi.Size = new System.Drawing.Size(217, 15);
            this.lbl_HOStartRssi.TabIndex = 24;
            this.lbl_HOStartRssi.Text = "越区启动场强(-75 - -120dBm)";
            // 
            // lbl_Handover_BackGround
            // 
            this.lbl_Handover_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Handover_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_Handover_BackGround.Name = "lbl_Handover_BackGround";
            this.lbl_Handover_BackGround.Size = new System.Drawing.Size(847, 50);
            this.lbl_Handover_BackGround.TabIndex = 25;
            this.lbl_Handover_BackGround.Click += new System.EventHandler(this.lbl_Handover_BackGround_Click);
            // 
            // gbx_Sub_RefFreq
            // 
            this.gbx_Sub_RefFreq.Controls.Add(this.tbx_Tx_RefFreq);
            this.gbx_Sub_RefFreq.Controls.Add(this.tbx_Rx_RefFreq);
            this.gbx_Sub_RefFreq.Controls.Add(this.lbl_Tx_RefFreq);
            this.gbx_Sub_RefFreq.Controls.Add(this.lbl_Rx_RefFreq);
            this.gbx_Sub_RefFreq.Controls.Add(this.lbl_RefFreq_BackGround);
            this.gbx_Sub_RefFreq.Location = new System.Drawing.Point(148, 351);
            this.gbx_Sub_RefFreq.Name = "gbx_Sub_RefFreq";
            this.gbx_Sub_RefFreq.Size = new System.Drawing.Size(853, 74);
            this.gbx_Sub_RefFreq.TabIndex = 5;
            this.gbx_Sub_RefFreq.TabStop = false;
            this.gbx_Sub_RefFreq.Text = "基频";
            // 
            // tbx_Tx_RefFreq
            // 
            this.tbx_Tx_RefFreq.Location = new System.Drawing.Point(434, 29);
            this.tbx_Tx_RefFreq.Name = "tbx_Tx_RefFreq";
            this.tbx_Tx_RefFreq.Size = new System.Drawing.Size(131, 25);
            this.tbx_Tx_RefFreq.TabIndex = 0;
            this.tbx_Tx_RefFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Tx_RefFreq_KeyPress);
            this.tbx_Tx_RefFreq.Leave += new System.EventHandler(this.tbx_Tx_RefFreq_Leave);
            // 
            // tbx_Rx_RefFreq
            // 
            this.tbx_Rx_RefFreq.Location = new System.Drawing.Point(42, 29);
            this.tbx_Rx_RefFreq.Name = "tbx_Rx_RefFreq";
            this.tbx_Rx_RefFreq.Size = new System.Drawing.Size(131, 25);
            this.tbx_Rx_RefFreq.TabIndex = 0;
            this.tbx_Rx_RefFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Rx_RefFreq_KeyPress);
            this.tbx_Rx_RefFreq.Leave += new System.EventHandler(this.tbx_Rx_RefFreq_Leave);
            // 
            // lbl_Tx_RefFreq
            // 
            this.lbl_Tx_RefFreq.AutoSize = true;
            this.lbl_Tx_RefFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Tx_RefFreq.Location = new System.Drawing.Point(573, 32);
            this.lbl_Tx_RefFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Tx_RefFreq.Name = "lbl_Tx_RefFreq";
            this.lbl_Tx_RefFreq.Size = new System.Drawing.Size(107, 15);
            this.lbl_Tx_RefFreq.TabIndex = 24;
            this.lbl_Tx_RefFreq.Text = "发射基频(MHz)";
            // 
            // lbl_Rx_RefFreq
            // 
            this.lbl_Rx_RefFreq.AutoSize = true;
            this.lbl_Rx_RefFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Rx_RefFreq.Location = new System.Drawing.Point(186, 34);
            this.lbl_Rx_RefFreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_Rx_RefFreq.Name = "lbl_Rx_RefFreq";
            this.lbl_Rx_RefFreq.Size = new System.Drawing.Size(107, 15);
            this.lbl_Rx_RefFreq.TabIndex = 24;
            this.lbl_Rx_RefFreq.Text = "接收基频(MHz)";
            // 
            // lbl_RefFreq_BackGround
            // 
            this.lbl_RefFreq_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RefFreq_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_RefFreq_BackGround.Name = "lbl_RefFreq_BackGround";
            this.lbl_RefFreq_BackGround.Size = new System.Drawing.Size(847, 50);
            this.lbl_RefFreq_BackGround.TabIndex = 25;
            this.lbl_RefFreq_BackGround.Click += new System.EventHandler(this.lbl_RefFreq_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isEncrypt);
            this.gbx_Sub_Base.Controls.Add(this.lbl_EncryptKey);
            this.gbx_Sub_Base.Controls.Add(this.cbx_EncryptKey);
            this.gbx_Sub_Base.Controls.Add(this.cbx_MonitorGrpType);
            this.gbx_Sub_Base.Controls.Add(this.lbl_MonitorGrpType);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isGrpAttatch);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isUseLastStation);
            this.gbx_Sub_Base.Controls.Add(this.ckbx_isHOEnable);
            this.gbx_Sub_Base.Controls.Add(this.lbl_SigMarkTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.tbx_SigMarkTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.tbx_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.cbx_PowerLevel);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PowerLevel);
            this.gbx_Sub_Base.Controls.Add(this.tbx_SlowScanTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_SlowScanTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            this.gbx_Sub_Base.Location = new System.Drawing.Point(148, 112);
            this.gbx_Sub_Base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_Base.Size = new System.Drawing.Size(853, 234);
            this.gbx_Sub_Base.TabIndex = 4;
            this.gbx_Sub_Base.TabStop = false;
            this.gbx_Sub_Base.Text = "基本设置";
            // 
            // ckbx_isEncrypt
            // 
            this.ckbx_isEncrypt.AutoSize = true;
            this.ckbx_isEncrypt.Location = new System.Drawing.Point(433, 168);
            this.ckbx_isEncrypt.Name = "ckbx_isEncrypt";
            this.ckbx_isEncrypt.Size = new System.Drawing.Size(59, 19);
            this.ckbx_isEncrypt.TabIndex = 41;
            this.ckbx_isEncrypt.Text = "加密";
            this.ckbx_isEncrypt.UseVisualStyleBackColor = true;
            this.ckbx_isEncrypt.CheckedChanged += new System.EventHandler(this.ckbx_isEncrypt_CheckedChanged);
            // 
            // lbl_EncryptKey
            // 
            this.lbl_EncryptKey.AutoSize = true;
            this.lbl_EncryptKey.Location = new System.Drawing.Point(430, 132);
            this.lbl_EncryptKey.Name = "lbl_EncryptKey";
            this.lbl_EncryptKey.Size = new System.Drawing.Size(82, 15);
            this.lbl_EncryptKey.TabIndex = 40;
            this.lbl_EncryptKey.Text = "加密密钥：";
            // 
            // cbx_EncryptKey
            // 
            this.cbx_EncryptKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_EncryptKey.FormattingEnabled = true;
            this.cbx_EncryptKey.Location = new System.Drawing.Point(576, 129);
            this.cbx_EncryptKey.Name = "cbx_EncryptKey";
            this.cbx_EncryptKey.Size = new System.Drawing.Size(214, 23);
            this.cbx_EncryptKey.TabIndex = 39;
            this.cbx_EncryptKey.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptKey_SelectedIndexChanged);
            // 
            // cbx_MonitorGrpType
            // 
            this.cbx_MonitorGrpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_MonitorGrpType.FormattingEnabled = true;
            this.cbx_MonitorGrpType.Items.AddRange(new object[] {
            "当前组列表",
            "监听当前组",
            "组类型匹配"});
            this.cbx_MonitorGrpType.Location = new System.Drawing.Point(576, 39);
            this.cbx_MonitorGrpType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_MonitorGrpType.Name = "cbx_MonitorGrpType";
            this.cbx_MonitorGrpType.Size = new System.Drawing.Size(214, 23);
            this.cbx_MonitorGrpType.TabIndex = 38;
            this.cbx_MonitorGrpType.SelectedIndexChanged += new System.EventHandler(this.cbx_MonitorGrpType_SelectedIndexChanged);
            // 
            // lbl_MonitorGrpType
            // 
            this.lbl_MonitorGrpType.AutoSize = true;
            this.lbl_MonitorGrpType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_MonitorGrpType.Location = new System.Drawing.Point(430, 42);
            this.lbl_MonitorGrpType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_MonitorGrpType.Name = "lbl_MonitorGrpType";
            this.lbl_MonitorGrpType.Size = new System.Drawing.Size(97, 15);
            this.lbl_MonitorGrpType.TabIndex = 37;
            this.lbl_MonitorGrpType.Text = "组监听类型：";
            // 
            // ckbx_isGrpAttatch
            // 
            this.ckbx_isGrpAttatch.AutoSize = true;
            this.ckbx_isGrpAttatch.Location = new System.Drawing.Point(41, 201);
            this.ckbx_isGrpAttatch.Name = "ckbx_isGrpAttatch";
            this.ckbx_isGrpAttatch.Size = new System.Drawing.Size(74, 19);
            this.ckbx_isGrpAttatch.TabIndex = 36;
            this.ckbx_isGrpAttatch.Text = "组附着";
            this.ckbx_isGrpAttatch.UseVisualStyleBackColor = true;
            this.ckbx_isGrpAttatch.CheckedChanged += new System.EventHandler(this.ckbx_isGrpAttatch_CheckedChanged);
            // 
            // ckbx_isUseLastStation
            // 
            this.ckbx_isUseLastStation.AutoSize = true;
            this.ckbx_isUseLastStation.Location = new System.Drawing.Point(139, 168);
            this.ckbx_isUseLastStation.Name = "ckbx_isUseLastStation";
            this.ckbx_isUseLastStation.Size = new System.Drawing.Size(119, 19);
            this.ckbx_isUseLastStation.TabIndex = 36;
            this.ckbx_isUseLastStation.Text = "扫描上次站点";
            this.ckbx_isUseLastStation.UseVisualStyleBackColor = true;
            this.ckbx_isUseLastStation.CheckedChanged += new System.EventHandler(this.ckbx_isUseLastStation_CheckedChanged);
            // 
            // ckbx_isHOEnable
            // 
            this.ckbx_isHOEnable.AutoSize = true;
            this.ckbx_isHOEnable.Location = new System.Drawing.Point(42, 168);
            this.ckbx_isHOEnable.Name = "ckbx_isHOEnable";
            this.ckbx_isHOEnable.Size = new System.Drawing.Size(59, 19);
            this.ckbx_isHOEnable.TabIndex = 36;
            this.ckbx_isHOEnable.Text = "越区";
            this.ckbx_isHOEnable.UseVisualStyleBackColor = true;
            this.ckbx_isHOEnable.CheckedChanged += new System.EventHandler(this.ckbx_isHOEnable_CheckedChanged);
            // 
            // lbl_SigMarkTimeOut
            // 
            this.lbl_SigMarkTimeOut.AutoSize = true;
            this.lbl_SigMarkTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SigMarkTimeOut.Location = new System.Drawing.Point(573, 89);
            this.lbl_SigMarkTimeOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SigMarkTimeOut.Name = "lbl_SigMarkTimeOut";
            this.lbl_SigMarkTimeOut.Size = new System.Drawing.Size(185, 15);
            this.lbl_SigMarkTimeOut.TabIndex = 35;
            this.lbl_SigMarkTimeOut.Text = "信标接收超时(10 - 250s)";
            // 
            // tbx_SigMarkTimeOut
            // 
            this.tbx_SigMarkTimeOut.Location = new System.Drawing.Point(433, 84);
            this.tbx_SigMarkTimeOut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_SigMarkTimeOut.MaxLength = 3;
            this.tbx_SigMarkTimeOut.Name = "tbx_SigMarkTimeOut";
            this.tbx_SigMarkTimeOut.Size = new System.Drawing.Size(132, 25);
            this.tbx_SigMarkTimeOut.TabIndex = 34;
            this.tbx_SigMarkTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_SigMarkTimeOut_KeyPress);
            this.tbx_SigMarkTimeOut.Leave += new System.EventHandler(this.tbx_SigMarkTimeOut_Leave);
            // 
            // lbl_LimitBanDail
            // 
            this.lbl_LimitBanDail.AutoSize = true;
            this.lbl_LimitBanDail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_LimitBanDail.Location = new System.Drawing.Point(188, 129);
            this.lbl_LimitBanDail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_LimitBanDail.Name = "lbl_LimitBanDail";
            this.lbl_LimitBanDail.Size = new System.Drawing.Size(185, 15);
            this.lbl_LimitBanDail.TabIndex = 33;
            this.lbl_LimitBanDail.Text = "超时禁发时间(30 - 180s)";
            // 
            // tbx_LimitBanDail
            // 
            this.tbx_LimitBanDail.Location = new System.Drawing.Point(41, 125);
            this.tbx_LimitBanDail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_LimitBanDail.MaxLength = 3;
            this.tbx_LimitBanDail.Name = "tbx_LimitBanDail";
            this.tbx_LimitBanDail.Size = new System.Drawing.Size(132, 25);
            this.tbx_LimitBanDail.TabIndex = 32;
            this.tbx_LimitBanDail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LimitBanDail_KeyPress);
            this.tbx_LimitBanDail.Leave += new System.EventHandler(this.tbx_LimitBanDail_Leave);
            // 
            // cbx_PowerLevel
            // 
            this.cbx_PowerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PowerLevel.FormattingEnabled = true;
            this.cbx_PowerLevel.Items.AddRange(new object[] {
            "低功率",
            "中低功率",
            "中高功率",
            "高功率"});
            this.cbx_PowerLevel.Location = new System.Drawing.Point(188, 38);
            this.cbx_PowerLevel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbx_PowerLevel.Name = "cbx_PowerLevel";
            this.cbx_PowerLevel.Size = new System.Drawing.Size(214, 23);
            this.cbx_PowerLevel.TabIndex = 30;
            this.cbx_PowerLevel.SelectedIndexChanged += new System.EventHandler(this.cbx_PowerLevel_SelectedIndexChanged);
            // 
            // lbl_PowerLevel
            // 
            this.lbl_PowerLevel.AutoSize = true;
            this.lbl_PowerLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_PowerLevel.Location = new System.Drawing.Point(42, 42);
            this.lbl_PowerLevel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_PowerLevel.Name = "lbl_PowerLevel";
            this.lbl_PowerLevel.Size = new System.Drawing.Size(82, 15);
            this.lbl_PowerLevel.TabIndex = 28;
            this.lbl_PowerLevel.Text = "功率级别：";
            // 
            // tbx_SlowScanTimeOut
            // 
            this.tbx_SlowScanTimeOut.Location = new System.Drawing.Point(41, 82);
            this.tbx_SlowScanTimeOut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_SlowScanTimeOut.MaxLength = 2;
            this.tbx_SlowScanTimeOut.Name = "tbx_SlowScanTimeOut";
            this.tbx_SlowScanTimeOut.Size = new System.Drawing.Size(132, 25);
            this.tbx_SlowScanTimeOut.TabIndex = 27;
            this.tbx_SlowScanTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_SlowScanTimeOut_KeyPress);
            this.tbx_SlowScanTimeOut.Leave += new System.EventHandler(this.tbx_SlowScanTimeOut_Leave);
            // 
            // lbl_SlowScanTimeOut
            // 
            this.lbl_SlowScanTimeOut.AutoSize = true;
            this.lbl_SlowScanTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_SlowScanTimeOut.Location = new System.Drawing.Point(185, 87);
            this.lbl_SlowScanTimeOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_SlowScanTimeOut.Name = "lbl_SlowScanTimeOut";
            this.lbl_SlowScanTimeOut.Size = new System.Drawing.Size(139, 15);
            this.lbl_SlowScanTimeOut.TabIndex = 24;
            this.lbl_SlowScanTimeOut.Text = "扫描超时(2 - 20s)";
            // 
            // lbl_Base_BackGround
            // 
            this.lbl_Base_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Base_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Base_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_Base_BackGround.Name = "lbl_Base_BackGround";
            this.lbl_Base_BackGround.Size = new System.Drawing.Size(847, 212);
            this.lbl_Base_BackGround.TabIndex = 23;
            this.lbl_Base_BackGround.Click += new System.EventHandler(this.lbl_Base_BackGround_Click);
            // 
            // gbx_Sub_UserID
            // 
            this.gbx_Sub_UserID.Controls.Add(this.tbx_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_UserID_BackGround);
            this.gbx_Sub_UserID.Location = new System.Drawing.Point(148, 30);
            this.gbx_Sub_UserID.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_UserID.Name = "gbx_Sub_UserID";
            this.gbx_Sub_UserID.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbx_Sub_UserID.Size = new System.Drawing.Size(853, 77);
            this.gbx_Sub_UserID.TabIndex = 3;
            this.gbx_Sub_UserID.TabStop = false;
            this.gbx_Sub_UserID.Text = "用户指定ID";
            // 
            // tbx_LocalID
            // 
            this.tbx_LocalID.Location = new System.Drawing.Point(345, 32);
            this.tbx_LocalID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_LocalID.MaxLength = 8;
            this.tbx_LocalID.Name = "tbx_LocalID";
            this.tbx_LocalID.Size = new System.Drawing.Size(132, 25);
            this.tbx_LocalID.TabIndex = 10;
            this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LocalID_KeyPress);
            this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
            // 
            // lbl_LocalID
            // 
            this.lbl_LocalID.AutoSize = true;
            this.lbl_LocalID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_LocalID.Location = new System.Drawing.Point(257, 37);
            this.lbl_LocalID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_LocalID.Name = "lbl_LocalID";
            this.lbl_LocalID.Size = new System.Drawing.Size(67, 15);
            this.lbl_LocalID.TabIndex = 9;
            this.lbl_LocalID.Text = "本机号码";
            // 
            // lbl_UserID_BackGround
            // 
            this.lbl_UserID_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_UserID_BackGround.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_UserID_BackGround.Location = new System.Drawing.Point(3, 20);
            this.lbl_UserID_BackGround.Name = "lbl_UserID_BackGround";
            this.lbl_UserID_BackGround.Size = new System.Drawing.Size(847, 55);
            this.lbl_UserID_BackGround.TabIndex = 8;
            this.lbl_UserID_BackGround.Click += new System.EventHandler(this.lbl_UserID_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1144, 976);
            this.lbl_BackGround.TabIndex = 30;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_Base);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1178, 1010);
            this.Panel_Ctrl.TabIndex = 2;
            // 
            // UI_TM_D_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_Base";
            this.Size = new System.Drawing.Size(1178, 1010);
            this.gbx_TM_D_Base.ResumeLayout(false);
            this.gbx_ScanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ScanList)).EndInit();
            this.ctmnStrip_ScanList.ResumeLayout(false);
            this.gbx_GroupID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupID)).EndInit();
            this.ctmnStrip_GroupID.ResumeLayout(false);
            this.gbx_Sub_Handover.ResumeLayout(false);
            this.gbx_Sub_Handover.PerformLayout();
            this.gbx_Sub_RefFreq.ResumeLayout(false);
            this.gbx_Sub_RefFreq.PerformLayout();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            this.gbx_Sub_UserID.ResumeLayout(false);
            this.gbx_Sub_UserID.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_D_Base;
        private System.Windows.Forms.GroupBox gbx_Sub_UserID;
        private System.Windows.Forms.TextBox tbx_LocalID;
        private System.Windows.Forms.Label lbl_LocalID;
        private System.Windows.Forms.Label lbl_UserID_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.Label lbl_SigMarkTimeOut;
        private System.Windows.Forms.TextBox tbx_SigMarkTimeOut;
        private System.Windows.Forms.Label lbl_LimitBanDail;
        private System.Windows.Forms.TextBox tbx_LimitBanDail;
        private System.Windows.Forms.ComboBox cbx_PowerLevel;
        private System.Windows.Forms.Label lbl_PowerLevel;
        private System.Windows.Forms.TextBox tbx_SlowScanTimeOut;
        private System.Windows.Forms.Label lbl_SlowScanTimeOut;
        private System.Windows.Forms.Label lbl_Base_BackGround;
        private System.Windows.Forms.GroupBox gbx_Sub_RefFreq;
        private System.Windows.Forms.TextBox tbx_Tx_RefFreq;
        private System.Windows.Forms.TextBox tbx_Rx_RefFreq;
        private System.Windows.Forms.Label lbl_Tx_RefFreq;
        private System.Windows.Forms.Label lbl_Rx_RefFreq;
        private System.Windows.Forms.GroupBox gbx_Sub_Handover;
        private System.Windows.Forms.TextBox tbx_HOJudgeRssi;
        private System.Windows.Forms.TextBox tbx_HOStartRssi;
        private System.Windows.Forms.Label lbl_HOJudgeRssi;
        private System.Windows.Forms.Label lbl_HOStartRssi;
        private System.Windows.Forms.GroupBox gbx_ScanList;
        private System.Windows.Forms.DataGridView dgv_ScanList;
        private System.Windows.Forms.GroupBox gbx_GroupID;
        private System.Windows.Forms.DataGridView dgv_GroupID;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_RefFreq_BackGround;
        private System.Windows.Forms.Label lbl_Handover_BackGround;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_ScanList;
        private System.Windows.Forms.ToolStripMenuItem 添加扫描信道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除扫描信道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部扫描信道ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_GroupID;
        private System.Windows.Forms.ToolStripMenuItem 添加归属组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除归属组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部归属组ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_GroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_ScanNum;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_ScanType;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_ScanSwitch;
        private System.Windows.Forms.CheckBox ckbx_isHOEnable;
        private System.Windows.Forms.CheckBox ckbx_isUseLastStation;
        private System.Windows.Forms.ComboBox cbx_MonitorGrpType;
        private System.Windows.Forms.Label lbl_MonitorGrpType;
        private System.Windows.Forms.Label lbl_EncryptKey;
        private System.Windows.Forms.ComboBox cbx_EncryptKey;
        private System.Windows.Forms.CheckBox ckbx_isEncrypt;
        private System.Windows.Forms.CheckBox ckbx_isGrpAttatch;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
