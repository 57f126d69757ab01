namespace MiteDor.UserControls
{
    partial class UI_TM_N_Base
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_TM_N_Base));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbx_TM_N_Base = new System.Windows.Forms.GroupBox();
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
            this.gbx_Sub_GPS = new System.Windows.Forms.GroupBox();
            this.lbl_GpsReportFreq = new System.Windows.Forms.Label();
            this.lbl_GpsReportSerial = new System.Windows.Forms.Label();
            this.lbl_GpsPopTime = new System.Windows.Forms.Label();
            this.tbx_GpsReportSerial = new System.Windows.Forms.TextBox();
            this.tbx_GpsPopTime = new System.Windows.Forms.TextBox();
            this.tbx_GpsReportFreq = new System.Windows.Forms.TextBox();
            this.ckbx_GpsSendWithTime = new System.Windows.Forms.CheckBox();
            this.ckbx_GpsSendWithVoice = new System.Windows.Forms.CheckBox();
            this.ckbx_GpsSwitch = new System.Windows.Forms.CheckBox();
            this.lbl_GPS_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_Base = new System.Windows.Forms.GroupBox();
            this.lbl_NoOperTimeOut = new System.Windows.Forms.Label();
            this.tbx_NoOperTimeOut = new System.Windows.Forms.TextBox();
            this.lbl_LimitBanDail = new System.Windows.Forms.Label();
            this.tbx_LimitBanDail = new System.Windows.Forms.TextBox();
            this.cbx_PowerLevel = new System.Windows.Forms.ComboBox();
            this.lbl_PowerLevel = new System.Windows.Forms.Label();
            this.tbx_SlowScanTimeOut = new System.Windows.Forms.TextBox();
            this.tbx_VoteRSSI = new System.Windows.Forms.TextBox();
            this.lbl_SlowScanTimeOut = new System.Windows.Forms.Label();
            this.lbl_VoteRSSI = new System.Windows.Forms.Label();
            this.lbl_Base_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_UserID = new System.Windows.Forms.GroupBox();
            this.tbx_LocalID = new System.Windows.Forms.TextBox();
            this.lbl_LocalID = new System.Windows.Forms.Label();
            this.lbl_UserID_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_N_Base.SuspendLayout();
            this.gbx_ScanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ScanList)).BeginInit();
            this.ctmnStrip_ScanList.SuspendLayout();
            this.gbx_GroupID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupID)).BeginInit();
            this.ctmnStrip_GroupID.SuspendLayout();
            this.gbx_Sub_GPS.SuspendLayout();
            this.gbx_Sub_Base.SuspendLayout();
            this.gbx_Sub_UserID.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_N_Base
            // 
            this.gbx_TM_N_Base.Controls.Add(this.gbx_ScanList);
            this.gbx_TM_N_Base.Controls.Add(this.gbx_GroupID);
            this.gbx_TM_N_Base.Controls.Add(this.gbx_Sub_GPS);
            this.gbx_TM_N_Base.Controls.Add(this.gbx_Sub_Base);
            this.gbx_TM_N_Base.Controls.Add(this.gbx_Sub_UserID);
            this.gbx_TM_N_Base.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_TM_N_Base, "gbx_TM_N_Base");
            this.gbx_TM_N_Base.Name = "gbx_TM_N_Base";
            this.gbx_TM_N_Base.TabStop = false;
            // 
            // gbx_ScanList
            // 
            this.gbx_ScanList.Controls.Add(this.dgv_ScanList);
            resources.ApplyResources(this.gbx_ScanList, "gbx_ScanList");
            this.gbx_ScanList.Name = "gbx_ScanList";
            this.gbx_ScanList.TabStop = false;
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
            resources.ApplyResources(this.dgv_ScanList, "dgv_ScanList");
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
            this.dgv_ScanList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_ScanList.EnableHeadersVisualStyles = false;
            this.dgv_ScanList.MultiSelect = false;
            this.dgv_ScanList.Name = "dgv_ScanList";
            this.dgv_ScanList.RowTemplate.Height = 23;
            this.dgv_ScanList.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ScanList_CellLeave);
            this.dgv_ScanList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ScanList_CellMouseDown);
            this.dgv_ScanList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_ScanList_CellMouseLeave);
            this.dgv_ScanList.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ScanList_CellMouseMove);
            this.dgv_ScanList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_ScanList_EditingControlShowing);
            this.dgv_ScanList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_ScanList_MouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_ScanNum
            // 
            resources.ApplyResources(this.clm_ScanNum, "clm_ScanNum");
            this.clm_ScanNum.MaxInputLength = 3;
            this.clm_ScanNum.Name = "clm_ScanNum";
            this.clm_ScanNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_ScanType
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_ScanType.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.clm_ScanType, "clm_ScanType");
            this.clm_ScanType.Items.AddRange(new object[] {
            "普通扫描",
            "优先扫描"});
            this.clm_ScanType.Name = "clm_ScanType";
            // 
            // clm_ScanSwitch
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clm_ScanSwitch.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.clm_ScanSwitch, "clm_ScanSwitch");
            this.clm_ScanSwitch.Items.AddRange(new object[] {
            "不启用",
            "启用"});
            this.clm_ScanSwitch.Name = "clm_ScanSwitch";
            // 
            // ctmnStrip_ScanList
            // 
            this.ctmnStrip_ScanList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_ScanList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加扫描信道ToolStripMenuItem,
            this.删除扫描信道ToolStripMenuItem,
            this.删除全部扫描信道ToolStripMenuItem});
            this.ctmnStrip_ScanList.Name = "ctmnStrip_ScanList";
            resources.ApplyResources(this.ctmnStrip_ScanList, "ctmnStrip_ScanList");
            // 
            // 添加扫描信道ToolStripMenuItem
            // 
            this.添加扫描信道ToolStripMenuItem.Name = "添加扫描信道ToolStripMenuItem";
            resources.ApplyResources(this.添加扫描信道ToolStripMenuItem, "添加扫描信道ToolStripMenuItem");
            this.添加扫描信道ToolStripMenuItem.Click += new System.EventHandler(this.添加扫描信道ToolStripMenuItem_Click);
            // 
            // 删除扫描信道ToolStripMenuItem
            // 
            this.删除扫描信道ToolStripMenuItem.Name = "删除扫描信道ToolStripMenuItem";
            resources.ApplyResources(this.删除扫描信道ToolStripMenuItem, "删除扫描信道ToolStripMenuItem");
            this.删除扫描信道ToolStripMenuItem.Click += new System.EventHandler(this.删除扫描信道ToolStripMenuItem_Click);
            // 
            // 删除全部扫描信道ToolStripMenuItem
            // 
            this.删除全部扫描信道ToolStripMenuItem.Name = "删除全部扫描信道ToolStripMenuItem";
            resources.ApplyResources(this.删除全部扫描信道ToolStripMenuItem, "删除全部扫描信道ToolStripMenuItem");
            this.删除全部扫描信道ToolStripMenuItem.Click += new System.EventHandler(this.删除全部扫描信道ToolStripMenuItem_Click);
            // 
            // gbx_GroupID
            // 
            this.gbx_GroupID.Controls.Add(this.dgv_GroupID);
            resources.ApplyResources(this.gbx_GroupID, "gbx_GroupID");
            this.gbx_GroupID.Name = "gbx_GroupID";
            this.gbx_GroupID.TabStop = false;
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
            resources.ApplyResources(this.dgv_GroupID, "dgv_GroupID");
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
            this.dgv_GroupID.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_GroupID.EnableHeadersVisualStyles = false;
            this.dgv_GroupID.MultiSelect = false;
            this.dgv_GroupID.Name = "dgv_GroupID";
            this.dgv_GroupID.RowTemplate.Height = 23;
            this.dgv_GroupID.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GroupID_CellLeave);
            this.dgv_GroupID.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_GroupID_CellMouseDown);
            this.dgv_GroupID.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GroupID_CellMouseLeave);
            this.dgv_GroupID.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_GroupID_CellMouseMove);
            this.dgv_GroupID.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_GroupID_EditingControlShowing);
            this.dgv_GroupID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_GroupID_MouseClick);
            // 
            // clm_Index
            // 
            resources.ApplyResources(this.clm_Index, "clm_Index");
            this.clm_Index.Name = "clm_Index";
            this.clm_Index.ReadOnly = true;
            this.clm_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clm_GroupID
            // 
            resources.ApplyResources(this.clm_GroupID, "clm_GroupID");
            this.clm_GroupID.MaxInputLength = 4;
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
            resources.ApplyResources(this.ctmnStrip_GroupID, "ctmnStrip_GroupID");
            // 
            // 添加归属组ToolStripMenuItem
            // 
            this.添加归属组ToolStripMenuItem.Name = "添加归属组ToolStripMenuItem";
            resources.ApplyResources(this.添加归属组ToolStripMenuItem, "添加归属组ToolStripMenuItem");
            this.添加归属组ToolStripMenuItem.Click += new System.EventHandler(this.添加归属组ToolStripMenuItem_Click);
            // 
            // 删除归属组ToolStripMenuItem
            // 
            this.删除归属组ToolStripMenuItem.Name = "删除归属组ToolStripMenuItem";
            resources.ApplyResources(this.删除归属组ToolStripMenuItem, "删除归属组ToolStripMenuItem");
            this.删除归属组ToolStripMenuItem.Click += new System.EventHandler(this.删除归属组ToolStripMenuItem_Click);
            // 
            // 删除全部归属组ToolStripMenuItem
            // 
            this.删除全部归属组ToolStripMenuItem.Name = "删除全部归属组ToolStripMenuItem";
            resources.ApplyResources(this.删除全部归属组ToolStripMenuItem, "删除全部归属组ToolStripMenuItem");
            this.删除全部归属组ToolStripMenuItem.Click += new System.EventHandler(this.删除全部归属组ToolStripMenuItem_Click);
            // 
            // gbx_Sub_GPS
            // 
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsReportFreq);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsReportSerial);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GpsPopTime);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsReportSerial);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsPopTime);
            this.gbx_Sub_GPS.Controls.Add(this.tbx_GpsReportFreq);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSendWithTime);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSendWithVoice);
            this.gbx_Sub_GPS.Controls.Add(this.ckbx_GpsSwitch);
            this.gbx_Sub_GPS.Controls.Add(this.lbl_GPS_BackGround);
            resources.ApplyResources(this.gbx_Sub_GPS, "gbx_Sub_GPS");
            this.gbx_Sub_GPS.Name = "gbx_Sub_GPS";
            this.gbx_Sub_GPS.TabStop = false;
            // 
            // lbl_GpsReportFreq
            // 
            resources.ApplyResources(this.lbl_GpsReportFreq, "lbl_GpsReportFreq");
            this.lbl_GpsReportFreq.Name = "lbl_GpsReportFreq";
            // 
            // lbl_GpsReportSerial
            // 
            resources.ApplyResources(this.lbl_GpsReportSerial, "lbl_GpsReportSerial");
            this.lbl_GpsReportSerial.Name = "lbl_GpsReportSerial";
            // 
            // lbl_GpsPopTime
            // 
            resources.ApplyResources(this.lbl_GpsPopTime, "lbl_GpsPopTime");
            this.lbl_GpsPopTime.Name = "lbl_GpsPopTime";
            // 
            // tbx_GpsReportSerial
            // 
            resources.ApplyResources(this.tbx_GpsReportSerial, "tbx_GpsReportSerial");
            this.tbx_GpsReportSerial.Name = "tbx_GpsReportSerial";
            this.tbx_GpsReportSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GpsReportSerial_KeyPress);
            this.tbx_GpsReportSerial.Leave += new System.EventHandler(this.tbx_GpsReportSerial_Leave);
            // 
            // tbx_GpsPopTime
            // 
            resources.ApplyResources(this.tbx_GpsPopTime, "tbx_GpsPopTime");
            this.tbx_GpsPopTime.Name = "tbx_GpsPopTime";
            this.tbx_GpsPopTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GpsPopTime_KeyPress);
            this.tbx_GpsPopTime.Leave += new System.EventHandler(this.tbx_GpsPopTime_Leave);
            // 
            // tbx_GpsReportFreq
            // 
            resources.ApplyResources(this.tbx_GpsReportFreq, "tbx_GpsReportFreq");
            this.tbx_GpsReportFreq.Name = "tbx_GpsReportFreq";
            this.tbx_GpsReportFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GpsReportFreq_KeyPress);
            this.tbx_GpsReportFreq.Leave += new System.EventHandler(this.tbx_GpsReportFreq_Leave);
            // 
            // ckbx_GpsSendWithTime
            // 
            resources.ApplyResources(this.ckbx_GpsSendWithTime, "ckbx_GpsSendWithTime");
            this.ckbx_GpsSendWithTime.Name = "ckbx_GpsSendWithTime";
            this.ckbx_GpsSendWithTime.UseVisualStyleBackColor = true;
            this.ckbx_GpsSendWithTime.CheckedChanged += new System.EventHandler(this.ckbx_GpsSendWithTime_CheckedChanged);
            // 
            // ckbx_GpsSendWithVoice
            // 
            resources.ApplyResources(this.ckbx_GpsSendWithVoice, "ckbx_GpsSendWithVoice");
            this.ckbx_GpsSendWithVoice.Name = "ckbx_GpsSendWithVoice";
            this.ckbx_GpsSendWithVoice.UseVisualStyleBackColor = true;
            this.ckbx_GpsSendWithVoice.CheckedChanged += new System.EventHandler(this.ckbx_GpsSendWithVoice_CheckedChanged);
            // 
            // ckbx_GpsSwitch
            // 
            resources.ApplyResources(this.ckbx_GpsSwitch, "ckbx_GpsSwitch");
            this.ckbx_GpsSwitch.Name = "ckbx_GpsSwitch";
            this.ckbx_GpsSwitch.UseVisualStyleBackColor = true;
            this.ckbx_GpsSwitch.CheckedChanged += new System.EventHandler(this.ckbx_GpsSwitch_CheckedChanged);
            // 
            // lbl_GPS_BackGround
            // 
            resources.ApplyResources(this.lbl_GPS_BackGround, "lbl_GPS_BackGround");
            this.lbl_GPS_BackGround.Name = "lbl_GPS_BackGround";
            this.lbl_GPS_BackGround.Click += new System.EventHandler(this.lbl_GPS_BackGround_Click);
            // 
            // gbx_Sub_Base
            // 
            this.gbx_Sub_Base.Controls.Add(this.lbl_NoOperTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.tbx_NoOperTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.tbx_LimitBanDail);
            this.gbx_Sub_Base.Controls.Add(this.cbx_PowerLevel);
            this.gbx_Sub_Base.Controls.Add(this.lbl_PowerLevel);
            this.gbx_Sub_Base.Controls.Add(this.tbx_SlowScanTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.tbx_VoteRSSI);
            this.gbx_Sub_Base.Controls.Add(this.lbl_SlowScanTimeOut);
            this.gbx_Sub_Base.Controls.Add(this.lbl_VoteRSSI);
            this.gbx_Sub_Base.Controls.Add(this.lbl_Base_BackGround);
            resources.ApplyResources(this.gbx_Sub_Base, "gbx_Sub_Base");
            this.gbx_Sub_Base.Name = "gbx_Sub_Base";
            this.gbx_Sub_Base.TabStop = false;
            // 
            // lbl_NoOperTimeOut
            // 
            resources.ApplyResources(this.lbl_NoOperTimeOut, "lbl_NoOperTimeOut");
            this.lbl_NoOperTimeOut.Name = "lbl_NoOperTimeOut";
            this.lbl_NoOperTimeOut.Click += new System.EventHandler(this.lbl_NoOperTimeOut_Click);
            // 
            // tbx_NoOperTimeOut
            // 
            resources.ApplyResources(this.tbx_NoOperTimeOut, "tbx_NoOperTimeOut");
            this.tbx_NoOperTimeOut.Name = "tbx_NoOperTimeOut";
            this.tbx_NoOperTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_NoOperTimeOut_KeyPress);
            this.tbx_NoOperTimeOut.Leave += new System.EventHandler(this.tbx_NoOperTimeOut_Leave);
            // 
            // lbl_LimitBanDail
            // 
            resources.ApplyResources(this.lbl_LimitBanDail, "lbl_LimitBanDail");
            this.lbl_LimitBanDail.Name = "lbl_LimitBanDail";
            this.lbl_LimitBanDail.Click += new System.EventHandler(this.lbl_LimitBanDail_Click);
            // 
            // tbx_LimitBanDail
            // 
            resources.ApplyResources(this.tbx_LimitBanDail, "tbx_LimitBanDail");
            this.tbx_LimitBanDail.Name = "tbx_LimitBanDail";
            this.tbx_LimitBanDail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LimitBanDail_KeyPress);
            this.tbx_LimitBanDail.Leave += new System.EventHandler(this.tbx_LimitBanDail_Leave);
            // 
            // cbx_PowerLevel
            // 
            this.cbx_PowerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PowerLevel.FormattingEnabled = true;
            this.cbx_PowerLevel.Items.AddRange(new object[] {
            resources.GetString("cbx_PowerLevel.Items"),
            resources.GetString("cbx_PowerLevel.Items1"),
            resources.GetString("cbx_PowerLevel.Items2"),
            resources.GetString("cbx_PowerLevel.Items3")});
            resources.ApplyResources(this.cbx_PowerLevel, "cbx_PowerLevel");
            this.cbx_PowerLevel.Name = "cbx_PowerLevel";
            this.cbx_PowerLevel.SelectedIndexChanged += new System.EventHandler(this.cbx_PowerLevel_SelectedIndexChanged);
            // 
            // lbl_PowerLevel
            // 
            resources.ApplyResources(this.lbl_PowerLevel, "lbl_PowerLevel");
            this.lbl_PowerLevel.Name = "lbl_PowerLevel";
            this.lbl_PowerLevel.Click += new System.EventHandler(this.lbl_PowerLevel_Click);
            // 
            // tbx_SlowScanTimeOut
            // 
            resources.ApplyResources(this.tbx_SlowScanTimeOut, "tbx_SlowScanTimeOut");
            this.tbx_SlowScanTimeOut.Name = "tbx_SlowScanTimeOut";
            this.tbx_SlowScanTimeOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_SlowScanTimeOut_KeyPress);
            this.tbx_SlowScanTimeOut.Leave += new System.EventHandler(this.tbx_SlowScanTimeOut_Leave);
            // 
            // tbx_VoteRSSI
            // 
            resources.ApplyResources(this.tbx_VoteRSSI, "tbx_VoteRSSI");
            this.tbx_VoteRSSI.Name = "tbx_VoteRSSI";
            this.tbx_VoteRSSI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_VoteRSSI_KeyPress);
            this.tbx_VoteRSSI.Leave += new System.EventHandler(this.tbx_VoteRSSI_Leave);
            // 
            // lbl_SlowScanTimeOut
            // 
            resources.ApplyResources(this.lbl_SlowScanTimeOut, "lbl_SlowScanTimeOut");
            this.lbl_SlowScanTimeOut.Name = "lbl_SlowScanTimeOut";
            this.lbl_SlowScanTimeOut.Click += new System.EventHandler(this.lbl_SlowScanTimeOut_Click);
            // 
            // lbl_VoteRSSI
            // 
            resources.ApplyResources(this.lbl_VoteRSSI, "lbl_VoteRSSI");
            this.lbl_VoteRSSI.Name = "lbl_VoteRSSI";
            this.lbl_VoteRSSI.Click += new System.EventHandler(this.lbl_VoteRSSI_Click);
            // 
            // lbl_Base_BackGround
            // 
            resources.ApplyResources(this.lbl_Base_BackGround, "lbl_Base_BackGround");
            this.lbl_Base_BackGround.Name = "lbl_Base_BackGround";
            this.lbl_Base_BackGround.Click += new System.EventHandler(this.lbl_Base_BackGround_Click);
            // 
            // gbx_Sub_UserID
            // 
            this.gbx_Sub_UserID.Controls.Add(this.tbx_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_LocalID);
            this.gbx_Sub_UserID.Controls.Add(this.lbl_UserID_BackGround);
            resources.ApplyResources(this.gbx_Sub_UserID, "gbx_Sub_UserID");
            this.gbx_Sub_UserID.Name = "gbx_Sub_UserID";
            this.gbx_Sub_UserID.TabStop = false;
            // 
            // tbx_LocalID
            // 
            resources.ApplyResources(this.tbx_LocalID, "tbx_LocalID");
            this.tbx_LocalID.Name = "tbx_LocalID";
            this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LocalID_KeyPress);
            this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
            // 
            // lbl_LocalID
            // 
            resources.ApplyResources(this.lbl_LocalID, "lbl_LocalID");
            this.lbl_LocalID.Name = "lbl_LocalID";
            this.lbl_LocalID.Click += new System.EventHandler(this.lbl_LocalID_Click);
            // 
            // lbl_UserID_BackGround
            // 
            resources.ApplyResources(this.lbl_UserID_BackGround, "lbl_UserID_BackGround");
            this.lbl_UserID_BackGround.Name = "lbl_UserID_BackGround";
            this.lbl_UserID_BackGround.Click += new System.EventHandler(this.lbl_UserID_BackGround_Click);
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
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_N_Base);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_TM_N_Base
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_N_Base";
            this.gbx_TM_N_Base.ResumeLayout(false);
            this.gbx_ScanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ScanList)).EndInit();
            this.ctmnStrip_ScanList.ResumeLayout(false);
            this.gbx_GroupID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupID)).EndInit();
            this.ctmnStrip_GroupID.ResumeLayout(false);
            this.gbx_Sub_GPS.ResumeLayout(false);
            this.gbx_Sub_GPS.PerformLayout();
            this.gbx_Sub_Base.ResumeLayout(false);
            this.gbx_Sub_Base.PerformLayout();
            this.gbx_Sub_UserID.ResumeLayout(false);
            this.gbx_Sub_UserID.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_N_Base;
        private System.Windows.Forms.GroupBox gbx_Sub_UserID;
        private System.Windows.Forms.Label lbl_UserID_BackGround;
        private System.Windows.Forms.TextBox tbx_LocalID;
        private System.Windows.Forms.Label lbl_LocalID;
        private System.Windows.Forms.GroupBox gbx_Sub_Base;
        private System.Windows.Forms.Label lbl_Base_BackGround;
        private System.Windows.Forms.Label lbl_NoOperTimeOut;
        private System.Windows.Forms.TextBox tbx_NoOperTimeOut;
        private System.Windows.Forms.Label lbl_LimitBanDail;
        private System.Windows.Forms.TextBox tbx_LimitBanDail;
        private System.Windows.Forms.ComboBox cbx_PowerLevel;
        private System.Windows.Forms.Label lbl_PowerLevel;
        private System.Windows.Forms.TextBox tbx_SlowScanTimeOut;
        private System.Windows.Forms.TextBox tbx_VoteRSSI;
        private System.Windows.Forms.Label lbl_SlowScanTimeOut;
        private System.Windows.Forms.Label lbl_VoteRSSI;
        private System.Windows.Forms.GroupBox gbx_Sub_GPS;
        private System.Windows.Forms.Label lbl_GPS_BackGround;
        private System.Windows.Forms.CheckBox ckbx_GpsSendWithVoice;
        private System.Windows.Forms.CheckBox ckbx_GpsSwitch;
        private System.Windows.Forms.GroupBox gbx_ScanList;
        private System.Windows.Forms.DataGridView dgv_ScanList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_ScanNum;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_ScanType;
        private System.Windows.Forms.DataGridViewComboBoxColumn clm_ScanSwitch;
        private System.Windows.Forms.GroupBox gbx_GroupID;
        private System.Windows.Forms.DataGridView dgv_GroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm_GroupID;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_GroupID;
        private System.Windows.Forms.ToolStripMenuItem 添加归属组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除归属组ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部归属组ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctmnStrip_ScanList;
        private System.Windows.Forms.ToolStripMenuItem 添加扫描信道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除扫描信道ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除全部扫描信道ToolStripMenuItem;
        private System.Windows.Forms.CheckBox ckbx_GpsSendWithTime;
        private System.Windows.Forms.Label lbl_GpsReportFreq;
        private System.Windows.Forms.Label lbl_GpsPopTime;
        private System.Windows.Forms.TextBox tbx_GpsPopTime;
        private System.Windows.Forms.TextBox tbx_GpsReportFreq;
        private System.Windows.Forms.Label lbl_GpsReportSerial;
        private System.Windows.Forms.TextBox tbx_GpsReportSerial;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
