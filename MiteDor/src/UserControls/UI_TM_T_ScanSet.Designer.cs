namespace MiteDor.UserControls
{
    partial class UI_TM_T_ScanSet
    {
        private System.ComponentModel.IContainer components = null;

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
            this.gbx_TM_T_ScanSet = new System.Windows.Forms.GroupBox();
            this.gbx_Sub_Hunt = new System.Windows.Forms.GroupBox();
            this.ckbx_isHTTx = new System.Windows.Forms.CheckBox();
            this.ckbx_isHTRx = new System.Windows.Forms.CheckBox();
            this.ckbx_isHunt = new System.Windows.Forms.CheckBox();
            this.numUD_HTInterTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_HTTxSwitchTher = new System.Windows.Forms.Label();
            this.lbl_HTShift = new System.Windows.Forms.Label();
            this.lbl_HTRxSwitchTher = new System.Windows.Forms.Label();
            this.lbl_HTTher = new System.Windows.Forms.Label();
            this.numUD_HTTxSwitchTher = new System.Windows.Forms.NumericUpDown();
            this.numUD_HTShift = new System.Windows.Forms.NumericUpDown();
            this.numUD_HTRxSwitchTher = new System.Windows.Forms.NumericUpDown();
            this.numUD_HTTher = new System.Windows.Forms.NumericUpDown();
            this.lbl_HTInterTime = new System.Windows.Forms.Label();
            this.lbl_HT_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_HomeScan = new System.Windows.Forms.GroupBox();
            this.lbl_HSChn_2 = new System.Windows.Forms.Label();
            this.lbl_HSChn_1 = new System.Windows.Forms.Label();
            this.cbx_HSChn_2 = new System.Windows.Forms.ComboBox();
            this.cbx_HSChn_1 = new System.Windows.Forms.ComboBox();
            this.numUD_HSInterTime = new System.Windows.Forms.NumericUpDown();
            this.ckbx_isHomeScan = new System.Windows.Forms.CheckBox();
            this.lbl_HSInterTime = new System.Windows.Forms.Label();
            this.numUD_HSTher = new System.Windows.Forms.NumericUpDown();
            this.numUD_HSShift = new System.Windows.Forms.NumericUpDown();
            this.lbl_HSTher = new System.Windows.Forms.Label();
            this.lbl_HSShift = new System.Windows.Forms.Label();
            this.lbl_HS_BackGround = new System.Windows.Forms.Label();
            this.gbx_Sub_BackScan = new System.Windows.Forms.GroupBox();
            this.numUD_BSInterTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_BSInterTime = new System.Windows.Forms.Label();
            this.numUD_BSShift = new System.Windows.Forms.NumericUpDown();
            this.lbl_BSShift = new System.Windows.Forms.Label();
            this.numUD_BSTher = new System.Windows.Forms.NumericUpDown();
            this.lbl_BSTher = new System.Windows.Forms.Label();
            this.ckbx_isBackScan = new System.Windows.Forms.CheckBox();
            this.lbl_BS_BackGround = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_T_ScanSet.SuspendLayout();
            this.gbx_Sub_Hunt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTInterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTTxSwitchTher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTRxSwitchTher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTTher)).BeginInit();
            this.gbx_Sub_HomeScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HSInterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HSTher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HSShift)).BeginInit();
            this.gbx_Sub_BackScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BSInterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BSShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BSTher)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_T_ScanSet
            // 
            this.gbx_TM_T_ScanSet.Controls.Add(this.gbx_Sub_Hunt);
            this.gbx_TM_T_ScanSet.Controls.Add(this.gbx_Sub_HomeScan);
            this.gbx_TM_T_ScanSet.Controls.Add(this.gbx_Sub_BackScan);
            this.gbx_TM_T_ScanSet.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_T_ScanSet.Location = new System.Drawing.Point(3, 3);
            this.gbx_TM_T_ScanSet.Name = "gbx_TM_T_ScanSet";
            this.gbx_TM_T_ScanSet.Size = new System.Drawing.Size(1150, 940);
            this.gbx_TM_T_ScanSet.TabIndex = 0;
            this.gbx_TM_T_ScanSet.TabStop = false;
            this.gbx_TM_T_ScanSet.Text = "扫描参数设置";
            // 
            // gbx_Sub_Hunt
            // 
            this.gbx_Sub_Hunt.Controls.Add(this.ckbx_isHTTx);
            this.gbx_Sub_Hunt.Controls.Add(this.ckbx_isHTRx);
            this.gbx_Sub_Hunt.Controls.Add(this.ckbx_isHunt);
            this.gbx_Sub_Hunt.Controls.Add(this.numUD_HTInterTime);
            this.gbx_Sub_Hunt.Controls.Add(this.lbl_HTTxSwitchTher);
            this.gbx_Sub_Hunt.Controls.Add(this.lbl_HTShift);
            this.gbx_Sub_Hunt.Controls.Add(this.lbl_HTRxSwitchTher);
            this.gbx_Sub_Hunt.Controls.Add(this.lbl_HTTher);
            this.gbx_Sub_Hunt.Controls.Add(this.numUD_HTTxSwitchTher);
            this.gbx_Sub_Hunt.Controls.Add(this.numUD_HTShift);
            this.gbx_Sub_Hunt.Controls.Add(this.numUD_HTRxSwitchTher);
            this.gbx_Sub_Hunt.Controls.Add(this.numUD_HTTher);
            this.gbx_Sub_Hunt.Controls.Add(this.lbl_HTInterTime);
            this.gbx_Sub_Hunt.Controls.Add(this.lbl_HT_BackGround);
            this.gbx_Sub_Hunt.Location = new System.Drawing.Point(141, 328);
            this.gbx_Sub_Hunt.Name = "gbx_Sub_Hunt";
            this.gbx_Sub_Hunt.Size = new System.Drawing.Size(853, 241);
            this.gbx_Sub_Hunt.TabIndex = 1;
            this.gbx_Sub_Hunt.TabStop = false;
            this.gbx_Sub_Hunt.Text = "越区切换";
            // 
            // ckbx_isHTTx
            // 
            this.ckbx_isHTTx.AutoSize = true;
            this.ckbx_isHTTx.Location = new System.Drawing.Point(441, 157);
            this.ckbx_isHTTx.Name = "ckbx_isHTTx";
            this.ckbx_isHTTx.Size = new System.Drawing.Size(104, 19);
            this.ckbx_isHTTx.TabIndex = 46;
            this.ckbx_isHTTx.Text = "发射中越区";
            this.ckbx_isHTTx.UseVisualStyleBackColor = true;
            this.ckbx_isHTTx.CheckedChanged += new System.EventHandler(this.ckbx_isHTTx_CheckedChanged);
            // 
            // ckbx_isHTRx
            // 
            this.ckbx_isHTRx.AutoSize = true;
            this.ckbx_isHTRx.Location = new System.Drawing.Point(69, 157);
            this.ckbx_isHTRx.Name = "ckbx_isHTRx";
            this.ckbx_isHTRx.Size = new System.Drawing.Size(104, 19);
            this.ckbx_isHTRx.TabIndex = 46;
            this.ckbx_isHTRx.Text = "接收中越区";
            this.ckbx_isHTRx.UseVisualStyleBackColor = true;
            this.ckbx_isHTRx.CheckedChanged += new System.EventHandler(this.ckbx_isHTRx_CheckedChanged);
            // 
            // ckbx_isHunt
            // 
            this.ckbx_isHunt.AutoSize = true;
            this.ckbx_isHunt.Location = new System.Drawing.Point(69, 24);
            this.ckbx_isHunt.Name = "ckbx_isHunt";
            this.ckbx_isHunt.Size = new System.Drawing.Size(89, 19);
            this.ckbx_isHunt.TabIndex = 45;
            this.ckbx_isHunt.Text = "越区切换";
            this.ckbx_isHunt.UseVisualStyleBackColor = true;
            this.ckbx_isHunt.CheckedChanged += new System.EventHandler(this.ckbx_isHunt_CheckedChanged);
            // 
            // numUD_HTInterTime
            // 
            this.numUD_HTInterTime.Location = new System.Drawing.Point(69, 110);
            this.numUD_HTInterTime.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUD_HTInterTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_HTInterTime.Name = "numUD_HTInterTime";
            this.numUD_HTInterTime.Size = new System.Drawing.Size(152, 25);
            this.numUD_HTInterTime.TabIndex = 6;
            this.numUD_HTInterTime.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numUD_HTInterTime.Leave += new System.EventHandler(this.numUD_HTInterTime_Leave);
            // 
            // lbl_HTTxSwitchTher
            // 
            this.lbl_HTTxSwitchTher.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_HTTxSwitchTher.Location = new System.Drawing.Point(599, 195);
            this.lbl_HTTxSwitchTher.Name = "lbl_HTTxSwitchTher";
            this.lbl_HTTxSwitchTher.Size = new System.Drawing.Size(178, 15);
            this.lbl_HTTxSwitchTher.TabIndex = 1;
            this.lbl_HTTxSwitchTher.Text = "发射中切换门限(dBm)";
            this.lbl_HTTxSwitchTher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HTShift
            // 
            this.lbl_HTShift.Location = new System.Drawing.Point(599, 68);
            this.lbl_HTShift.Name = "lbl_HTShift";
            this.lbl_HTShift.Size = new System.Drawing.Size(180, 15);
            this.lbl_HTShift.TabIndex = 3;
            this.lbl_HTShift.Text = "场强偏移(dB)";
            this.lbl_HTShift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HTRxSwitchTher
            // 
            this.lbl_HTRxSwitchTher.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_HTRxSwitchTher.Location = new System.Drawing.Point(227, 195);
            this.lbl_HTRxSwitchTher.Name = "lbl_HTRxSwitchTher";
            this.lbl_HTRxSwitchTher.Size = new System.Drawing.Size(178, 15);
            this.lbl_HTRxSwitchTher.TabIndex = 1;
            this.lbl_HTRxSwitchTher.Text = "接收中切换门限(dBm)";
            this.lbl_HTRxSwitchTher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HTTher
            // 
            this.lbl_HTTher.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_HTTher.Location = new System.Drawing.Point(227, 67);
            this.lbl_HTTher.Name = "lbl_HTTher";
            this.lbl_HTTher.Size = new System.Drawing.Size(178, 15);
            this.lbl_HTTher.TabIndex = 1;
            this.lbl_HTTher.Text = "启动门限(dBm)";
            this.lbl_HTTher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUD_HTTxSwitchTher
            // 
            this.numUD_HTTxSwitchTher.Location = new System.Drawing.Point(441, 191);
            this.numUD_HTTxSwitchTher.Maximum = new decimal(new int[] { 80, 0, 0, -2147483648 });
            this.numUD_HTTxSwitchTher.Minimum = new decimal(new int[] { 120, 0, 0, -2147483648 });
            this.numUD_HTTxSwitchTher.Name = "numUD_HTTxSwitchTher";
            this.numUD_HTTxSwitchTher.Size = new System.Drawing.Size(152, 25);
            this.numUD_HTTxSwitchTher.TabIndex = 2;
            this.numUD_HTTxSwitchTher.Value = new decimal(new int[] { 115, 0, 0, -2147483648 });
            this.numUD_HTTxSwitchTher.Leave += new System.EventHandler(this.numUD_HTTxSwitchTher_Leave);
            // 
            // numUD_HTShift
            // 
            this.numUD_HTShift.Location = new System.Drawing.Point(441, 62);
            this.numUD_HTShift.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numUD_HTShift.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUD_HTShift.Name = "numUD_HTShift";
            this.numUD_HTShift.Size = new System.Drawing.Size(152, 25);
            this.numUD_HTShift.TabIndex = 4;
            this.numUD_HTShift.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUD_HTShift.Leave += new System.EventHandler(this.numUD_HTShift_Leave);
            // 
            // numUD_HTRxSwitchTher
            // 
            this.numUD_HTRxSwitchTher.Location = new System.Drawing.Point(69, 191);
            this.numUD_HTRxSwitchTher.Maximum = new decimal(new int[] { 80, 0, 0, -2147483648 });
            this.numUD_HTRxSwitchTher.Minimum = new decimal(new int[] { 120, 0, 0, -2147483648 });
            this.numUD_HTRxSwitchTher.Name = "numUD_HTRxSwitchTher";
            this.numUD_HTRxSwitchTher.Size = new System.Drawing.Size(152, 25);
            this.numUD_HTRxSwitchTher.TabIndex = 2;
            this.numUD_HTRxSwitchTher.Value = new decimal(new int[] { 115, 0, 0, -2147483648 });
            this.numUD_HTRxSwitchTher.Leave += new System.EventHandler(this.numUD_HTRxSwitchTher_Leave);
            // 
            // numUD_HTTher
            // 
            this.numUD_HTTher.Location = new System.Drawing.Point(69, 62);
            this.numUD_HTTher.Maximum = new decimal(new int[] { 80, 0, 0, -2147483648 });
            this.numUD_HTTher.Minimum = new decimal(new int[] { 120, 0, 0, -2147483648 });
            this.numUD_HTTher.Name = "numUD_HTTher";
            this.numUD_HTTher.Size = new System.Drawing.Size(152, 25);
            this.numUD_HTTher.TabIndex = 2;
            this.numUD_HTTher.Value = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numUD_HTTher.Leave += new System.EventHandler(this.numUD_HTTher_Leave);
            // 
            // lbl_HTInterTime
            // 
            this.lbl_HTInterTime.Location = new System.Drawing.Point(227, 115);
            this.lbl_HTInterTime.Name = "lbl_HTInterTime";
            this.lbl_HTInterTime.Size = new System.Drawing.Size(166, 15);
            this.lbl_HTInterTime.TabIndex = 5;
            this.lbl_HTInterTime.Text = "间隔时间(s)";
            this.lbl_HTInterTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HT_BackGround
            // 
            this.lbl_HT_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HT_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_HT_BackGround.Name = "lbl_HT_BackGround";
            this.lbl_HT_BackGround.Size = new System.Drawing.Size(847, 217);
            this.lbl_HT_BackGround.TabIndex = 47;
            this.lbl_HT_BackGround.Click += new System.EventHandler(this.lbl_HT_BackGround_Click);
            // 
            // gbx_Sub_HomeScan
            // 
            this.gbx_Sub_HomeScan.Controls.Add(this.lbl_HSChn_2);
            this.gbx_Sub_HomeScan.Controls.Add(this.lbl_HSChn_1);
            this.gbx_Sub_HomeScan.Controls.Add(this.cbx_HSChn_2);
            this.gbx_Sub_HomeScan.Controls.Add(this.cbx_HSChn_1);
            this.gbx_Sub_HomeScan.Controls.Add(this.numUD_HSInterTime);
            this.gbx_Sub_HomeScan.Controls.Add(this.ckbx_isHomeScan);
            this.gbx_Sub_HomeScan.Controls.Add(this.lbl_HSInterTime);
            this.gbx_Sub_HomeScan.Controls.Add(this.numUD_HSTher);
            this.gbx_Sub_HomeScan.Controls.Add(this.numUD_HSShift);
            this.gbx_Sub_HomeScan.Controls.Add(this.lbl_HSTher);
            this.gbx_Sub_HomeScan.Controls.Add(this.lbl_HSShift);
            this.gbx_Sub_HomeScan.Controls.Add(this.lbl_HS_BackGround);
            this.gbx_Sub_HomeScan.Location = new System.Drawing.Point(141, 165);
            this.gbx_Sub_HomeScan.Name = "gbx_Sub_HomeScan";
            this.gbx_Sub_HomeScan.Size = new System.Drawing.Size(853, 157);
            this.gbx_Sub_HomeScan.TabIndex = 1;
            this.gbx_Sub_HomeScan.TabStop = false;
            this.gbx_Sub_HomeScan.Text = "回望扫描";
            // 
            // lbl_HSChn_2
            // 
            this.lbl_HSChn_2.Location = new System.Drawing.Point(599, 111);
            this.lbl_HSChn_2.Name = "lbl_HSChn_2";
            this.lbl_HSChn_2.Size = new System.Drawing.Size(166, 15);
            this.lbl_HSChn_2.TabIndex = 44;
            this.lbl_HSChn_2.Text = "回望信道2";
            this.lbl_HSChn_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HSChn_1
            // 
            this.lbl_HSChn_1.Location = new System.Drawing.Point(227, 111);
            this.lbl_HSChn_1.Name = "lbl_HSChn_1";
            this.lbl_HSChn_1.Size = new System.Drawing.Size(166, 15);
            this.lbl_HSChn_1.TabIndex = 44;
            this.lbl_HSChn_1.Text = "回望信道1";
            this.lbl_HSChn_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_HSChn_2
            // 
            this.cbx_HSChn_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_HSChn_2.FormattingEnabled = true;
            this.cbx_HSChn_2.Location = new System.Drawing.Point(441, 108);
            this.cbx_HSChn_2.Name = "cbx_HSChn_2";
            this.cbx_HSChn_2.Size = new System.Drawing.Size(152, 23);
            this.cbx_HSChn_2.TabIndex = 43;
            this.cbx_HSChn_2.SelectedIndexChanged += new System.EventHandler(this.cbx_HSChn_2_SelectedIndexChanged);
            this.cbx_HSChn_2.Click += new System.EventHandler(this.cbx_HSChn_2_Click);
            // 
            // cbx_HSChn_1
            // 
            this.cbx_HSChn_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_HSChn_1.FormattingEnabled = true;
            this.cbx_HSChn_1.Location = new System.Drawing.Point(69, 108);
            this.cbx_HSChn_1.Name = "cbx_HSChn_1";
            this.cbx_HSChn_1.Size = new System.Drawing.Size(152, 23);
            this.cbx_HSChn_1.TabIndex = 43;
            this.cbx_HSChn_1.SelectedIndexChanged += new System.EventHandler(this.cbx_HSChn_1_SelectedIndexChanged);
            this.cbx_HSChn_1.Click += new System.EventHandler(this.cbx_HSChn_1_Click);
            // 
            // numUD_HSInterTime
            // 
            this.numUD_HSInterTime.Location = new System.Drawing.Point(515, 18);
            this.numUD_HSInterTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numUD_HSInterTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_HSInterTime.Name = "numUD_HSInterTime";
            this.numUD_HSInterTime.Size = new System.Drawing.Size(152, 25);
            this.numUD_HSInterTime.TabIndex = 6;
            this.numUD_HSInterTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUD_HSInterTime.Visible = false;
            this.numUD_HSInterTime.Leave += new System.EventHandler(this.numUD_HSInterTime_Leave);
            // 
            // ckbx_isHomeScan
            // 
            this.ckbx_isHomeScan.AutoSize = true;
            this.ckbx_isHomeScan.Location = new System.Drawing.Point(69, 24);
            this.ckbx_isHomeScan.Name = "ckbx_isHomeScan";
            this.ckbx_isHomeScan.Size = new System.Drawing.Size(89, 19);
            this.ckbx_isHomeScan.TabIndex = 7;
            this.ckbx_isHomeScan.Text = "回望扫描";
            this.ckbx_isHomeScan.UseVisualStyleBackColor = true;
            this.ckbx_isHomeScan.CheckedChanged += new System.EventHandler(this.ckbx_isHomeScan_CheckedChanged);
            // 
            // lbl_HSInterTime
            // 
            this.lbl_HSInterTime.Location = new System.Drawing.Point(673, 23);
            this.lbl_HSInterTime.Name = "lbl_HSInterTime";
            this.lbl_HSInterTime.Size = new System.Drawing.Size(166, 15);
            this.lbl_HSInterTime.TabIndex = 5;
            this.lbl_HSInterTime.Text = "间隔时间(s)";
            this.lbl_HSInterTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_HSInterTime.Visible = false;
            // 
            // numUD_HSTher
            // 
            this.numUD_HSTher.Location = new System.Drawing.Point(69, 62);
            this.numUD_HSTher.Maximum = new decimal(new int[] { 70, 0, 0, -2147483648 });
            this.numUD_HSTher.Minimum = new decimal(new int[] { 120, 0, 0, -2147483648 });
            this.numUD_HSTher.Name = "numUD_HSTher";
            this.numUD_HSTher.Size = new System.Drawing.Size(152, 25);
            this.numUD_HSTher.TabIndex = 2;
            this.numUD_HSTher.Value = new decimal(new int[] { 105, 0, 0, -2147483648 });
            this.numUD_HSTher.Leave += new System.EventHandler(this.numUD_HSTher_Leave);
            // 
            // numUD_HSShift
            // 
            this.numUD_HSShift.Location = new System.Drawing.Point(441, 62);
            this.numUD_HSShift.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numUD_HSShift.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUD_HSShift.Name = "numUD_HSShift";
            this.numUD_HSShift.Size = new System.Drawing.Size(152, 25);
            this.numUD_HSShift.TabIndex = 4;
            this.numUD_HSShift.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.numUD_HSShift.Leave += new System.EventHandler(this.numUD_HSShift_Leave);
            // 
            // lbl_HSTher
            // 
            this.lbl_HSTher.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_HSTher.Location = new System.Drawing.Point(227, 67);
            this.lbl_HSTher.Name = "lbl_HSTher";
            this.lbl_HSTher.Size = new System.Drawing.Size(178, 15);
            this.lbl_HSTher.TabIndex = 1;
            this.lbl_HSTher.Text = "启动门限(dBm)";
            this.lbl_HSTher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HSShift
            // 
            this.lbl_HSShift.Location = new System.Drawing.Point(599, 68);
            this.lbl_HSShift.Name = "lbl_HSShift";
            this.lbl_HSShift.Size = new System.Drawing.Size(180, 15);
            this.lbl_HSShift.TabIndex = 3;
            this.lbl_HSShift.Text = "场强偏移(dB)";
            this.lbl_HSShift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_HS_BackGround
            // 
            this.lbl_HS_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HS_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_HS_BackGround.Name = "lbl_HS_BackGround";
            this.lbl_HS_BackGround.Size = new System.Drawing.Size(847, 133);
            this.lbl_HS_BackGround.TabIndex = 45;
            this.lbl_HS_BackGround.Click += new System.EventHandler(this.lbl_HS_BackGround_Click);
            // 
            // gbx_Sub_BackScan
            // 
            this.gbx_Sub_BackScan.Controls.Add(this.numUD_BSInterTime);
            this.gbx_Sub_BackScan.Controls.Add(this.lbl_BSInterTime);
            this.gbx_Sub_BackScan.Controls.Add(this.numUD_BSShift);
            this.gbx_Sub_BackScan.Controls.Add(this.lbl_BSShift);
            this.gbx_Sub_BackScan.Controls.Add(this.numUD_BSTher);
            this.gbx_Sub_BackScan.Controls.Add(this.lbl_BSTher);
            this.gbx_Sub_BackScan.Controls.Add(this.ckbx_isBackScan);
            this.gbx_Sub_BackScan.Controls.Add(this.lbl_BS_BackGround);
            this.gbx_Sub_BackScan.Location = new System.Drawing.Point(141, 49);
            this.gbx_Sub_BackScan.Name = "gbx_Sub_BackScan";
            this.gbx_Sub_BackScan.Size = new System.Drawing.Size(853, 110);
            this.gbx_Sub_BackScan.TabIndex = 0;
            this.gbx_Sub_BackScan.TabStop = false;
            this.gbx_Sub_BackScan.Text = "背景扫描";
            // 
            // numUD_BSInterTime
            // 
            this.numUD_BSInterTime.Location = new System.Drawing.Point(515, 18);
            this.numUD_BSInterTime.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numUD_BSInterTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numUD_BSInterTime.Name = "numUD_BSInterTime";
            this.numUD_BSInterTime.Size = new System.Drawing.Size(152, 25);
            this.numUD_BSInterTime.TabIndex = 6;
            this.numUD_BSInterTime.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numUD_BSInterTime.Visible = false;
            this.numUD_BSInterTime.Leave += new System.EventHandler(this.numUD_BSInterTime_Leave);
            // 
            // lbl_BSInterTime
            // 
            this.lbl_BSInterTime.Location = new System.Drawing.Point(673, 23);
            this.lbl_BSInterTime.Name = "lbl_BSInterTime";
            this.lbl_BSInterTime.Size = new System.Drawing.Size(166, 15);
            this.lbl_BSInterTime.TabIndex = 5;
            this.lbl_BSInterTime.Text = "间隔时间(s)";
            this.lbl_BSInterTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_BSInterTime.Visible = false;
            // 
            // numUD_BSShift
            // 
            this.numUD_BSShift.Location = new System.Drawing.Point(441, 60);
            this.numUD_BSShift.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numUD_BSShift.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numUD_BSShift.Name = "numUD_BSShift";
            this.numUD_BSShift.Size = new System.Drawing.Size(152, 25);
            this.numUD_BSShift.TabIndex = 4;
            this.numUD_BSShift.Value = new decimal(new int[] { 6, 0, 0, 0 });
            this.numUD_BSShift.Leave += new System.EventHandler(this.numUD_BSShift_Leave);
            // 
            // lbl_BSShift
            // 
            this.lbl_BSShift.Location = new System.Drawing.Point(599, 66);
            this.lbl_BSShift.Name = "lbl_BSShift";
            this.lbl_BSShift.Size = new System.Drawing.Size(180, 15);
            this.lbl_BSShift.TabIndex = 3;
            this.lbl_BSShift.Text = "场强偏移(dB)";
            this.lbl_BSShift.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numUD_BSTher
            // 
            this.numUD_BSTher.Location = new System.Drawing.Point(69, 60);
            this.numUD_BSTher.Maximum = new decimal(new int[] { 70, 0, 0, -2147483648 });
            this.numUD_BSTher.Minimum = new decimal(new int[] { 120, 0, 0, -2147483648 });
            this.numUD_BSTher.Name = "numUD_BSTher";
            this.numUD_BSTher.Size = new System.Drawing.Size(152, 25);
            this.numUD_BSTher.TabIndex = 2;
            this.numUD_BSTher.Value = new decimal(new int[] { 95, 0, 0, -2147483648 });
            this.numUD_BSTher.Leave += new System.EventHandler(this.numUD_BSTher_Leave);
            // 
            // lbl_BSTher
            // 
            this.lbl_BSTher.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbl_BSTher.Location = new System.Drawing.Point(227, 66);
            this.lbl_BSTher.Name = "lbl_BSTher";
            this.lbl_BSTher.Size = new System.Drawing.Size(178, 15);
            this.lbl_BSTher.TabIndex = 1;
            this.lbl_BSTher.Text = "启动门限(dBm)";
            this.lbl_BSTher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbx_isBackScan
            // 
            this.ckbx_isBackScan.AutoSize = true;
            this.ckbx_isBackScan.Location = new System.Drawing.Point(69, 24);
            this.ckbx_isBackScan.Name = "ckbx_isBackScan";
            this.ckbx_isBackScan.Size = new System.Drawing.Size(89, 19);
            this.ckbx_isBackScan.TabIndex = 0;
            this.ckbx_isBackScan.Text = "背景扫描";
            this.ckbx_isBackScan.UseVisualStyleBackColor = true;
            this.ckbx_isBackScan.CheckedChanged += new System.EventHandler(this.ckbx_isBackScan_CheckedChanged);
            // 
            // lbl_BS_BackGround
            // 
            this.lbl_BS_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BS_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BS_BackGround.Name = "lbl_BS_BackGround";
            this.lbl_BS_BackGround.Size = new System.Drawing.Size(847, 86);
            this.lbl_BS_BackGround.TabIndex = 7;
            this.lbl_BS_BackGround.Click += new System.EventHandler(this.lbl_BS_BackGround_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1144, 916);
            this.lbl_BackGround.TabIndex = 2;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_T_ScanSet);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1184, 950);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // UI_TM_T_ScanSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_T_ScanSet";
            this.Size = new System.Drawing.Size(1184, 950);
            this.gbx_TM_T_ScanSet.ResumeLayout(false);
            this.gbx_Sub_Hunt.ResumeLayout(false);
            this.gbx_Sub_Hunt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTInterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTTxSwitchTher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTRxSwitchTher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HTTher)).EndInit();
            this.gbx_Sub_HomeScan.ResumeLayout(false);
            this.gbx_Sub_HomeScan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HSInterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HSTher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_HSShift)).EndInit();
            this.gbx_Sub_BackScan.ResumeLayout(false);
            this.gbx_Sub_BackScan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BSInterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BSShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_BSTher)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_TM_T_ScanSet;
        private System.Windows.Forms.GroupBox gbx_Sub_BackScan;
        private System.Windows.Forms.GroupBox gbx_Sub_Hunt;
        private System.Windows.Forms.GroupBox gbx_Sub_HomeScan;
        private System.Windows.Forms.CheckBox ckbx_isBackScan;
        private System.Windows.Forms.Label lbl_BSTher;
        private System.Windows.Forms.NumericUpDown numUD_BSShift;
        private System.Windows.Forms.Label lbl_BSShift;
        private System.Windows.Forms.NumericUpDown numUD_BSTher;
        private System.Windows.Forms.Label lbl_BSInterTime;
        private System.Windows.Forms.NumericUpDown numUD_BSInterTime;
        private System.Windows.Forms.CheckBox ckbx_isHomeScan;
        private System.Windows.Forms.NumericUpDown numUD_HSInterTime;
        private System.Windows.Forms.Label lbl_HSInterTime;
        private System.Windows.Forms.NumericUpDown numUD_HSTher;
        private System.Windows.Forms.NumericUpDown numUD_HSShift;
        private System.Windows.Forms.Label lbl_HSTher;
        private System.Windows.Forms.Label lbl_HSShift;
        private System.Windows.Forms.ComboBox cbx_HSChn_1;
        private System.Windows.Forms.Label lbl_HSChn_1;
        private System.Windows.Forms.Label lbl_HSChn_2;
        private System.Windows.Forms.ComboBox cbx_HSChn_2;
        private System.Windows.Forms.CheckBox ckbx_isHunt;
        private System.Windows.Forms.NumericUpDown numUD_HTInterTime;
        private System.Windows.Forms.Label lbl_HTShift;
        private System.Windows.Forms.Label lbl_HTTher;
        private System.Windows.Forms.NumericUpDown numUD_HTShift;
        private System.Windows.Forms.NumericUpDown numUD_HTTher;
        private System.Windows.Forms.Label lbl_HTInterTime;
        private System.Windows.Forms.CheckBox ckbx_isHTRx;
        private System.Windows.Forms.Label lbl_HTRxSwitchTher;
        private System.Windows.Forms.NumericUpDown numUD_HTRxSwitchTher;
        private System.Windows.Forms.CheckBox ckbx_isHTTx;
        private System.Windows.Forms.Label lbl_HTTxSwitchTher;
        private System.Windows.Forms.NumericUpDown numUD_HTTxSwitchTher;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Label lbl_BS_BackGround;
        private System.Windows.Forms.Label lbl_HS_BackGround;
        private System.Windows.Forms.Label lbl_HT_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
    }
}
