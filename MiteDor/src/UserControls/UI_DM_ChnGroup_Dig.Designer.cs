namespace MiteDor.UserControls
{
	partial class UI_DM_ChnGroup_Dig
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_ChnGroup_Dig));
			this.gbx_DM_ChnGroup_Dig = new System.Windows.Forms.GroupBox();
			this.Panel_Content = new System.Windows.Forms.Panel();
			this.tlPanel = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_TimeZoneSel = new System.Windows.Forms.Label();
			this.numUD_RxRan = new System.Windows.Forms.NumericUpDown();
			this.numUD_TxRan = new System.Windows.Forms.NumericUpDown();
			this.lbl_ChnName = new System.Windows.Forms.Label();
			this.tbx_ChnName = new System.Windows.Forms.TextBox();
			this.lbl_GroupID = new System.Windows.Forms.Label();
			this.lbl_RxRan = new System.Windows.Forms.Label();
			this.lbl_LocalID = new System.Windows.Forms.Label();
			this.lbl_TxRan = new System.Windows.Forms.Label();
			this.tbx_LocalID = new System.Windows.Forms.TextBox();
			this.tbx_GroupID = new System.Windows.Forms.TextBox();
			this.cbx_TimeZoneSel = new System.Windows.Forms.ComboBox();
			this.panel_Rcv = new System.Windows.Forms.Panel();
			this.gbx_Rcv = new System.Windows.Forms.GroupBox();
			this.tbx_Rcv_Freq = new System.Windows.Forms.TextBox();
			this.cbx_Rcv_GID = new System.Windows.Forms.ComboBox();
			this.lbl_Rcv_GID = new System.Windows.Forms.Label();
			this.lbl_Rcv_Freq = new System.Windows.Forms.Label();
			this.lbl_Rcv_BackGround = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_Freq_Reverse = new System.Windows.Forms.Button();
			this.btn_Freq_Copy = new System.Windows.Forms.Button();
			this.lbl_Freq_Offset = new System.Windows.Forms.Label();
			this.tbx_Freq_Offset = new System.Windows.Forms.TextBox();
			this.panel_Send = new System.Windows.Forms.Panel();
			this.gbx_Send = new System.Windows.Forms.GroupBox();
			this.ckbx_SingleConfirm = new System.Windows.Forms.CheckBox();
			this.cbx_RxSendAuthority = new System.Windows.Forms.ComboBox();
			this.cbx_SendAuthority = new System.Windows.Forms.ComboBox();
			this.lbl_RxSendAuthority = new System.Windows.Forms.Label();
			this.cbx_PowerLevel = new System.Windows.Forms.ComboBox();
			this.lbl_SendAuthority = new System.Windows.Forms.Label();
			this.tbx_Send_Freq = new System.Windows.Forms.TextBox();
			this.lbl_PowerLevel = new System.Windows.Forms.Label();
			this.lbl_Send_Freq = new System.Windows.Forms.Label();
			this.lbl_Send_BackGround = new System.Windows.Forms.Label();
			this.lbl_TDMA = new System.Windows.Forms.Label();
			this.lbl_SameFreqTran = new System.Windows.Forms.Label();
			this.ckbx_TDMA = new System.Windows.Forms.CheckBox();
			this.ckbx_SameFreqTran = new System.Windows.Forms.CheckBox();
			this.lbl_ScanList = new System.Windows.Forms.Label();
			this.lbl_isAutoScan = new System.Windows.Forms.Label();
			this.cbx_ScanList = new System.Windows.Forms.ComboBox();
			this.ckbx_isAutoScan = new System.Windows.Forms.CheckBox();
			this.lbl_SameFreqTranRcv = new System.Windows.Forms.Label();
			this.ckbx_SameFreqTranRcv = new System.Windows.Forms.CheckBox();
			this.lbl_isVox = new System.Windows.Forms.Label();
			this.ckbx_isVox = new System.Windows.Forms.CheckBox();
			this.lbl_isRMOJH = new System.Windows.Forms.Label();
			this.ckbx_isRMOJH = new System.Windows.Forms.CheckBox();
			this.lbl_EncryptKey = new System.Windows.Forms.Label();
			this.cbx_EncryptKey = new System.Windows.Forms.ComboBox();
			this.lbl_EncryptType = new System.Windows.Forms.Label();
			this.cbx_EncryptType = new System.Windows.Forms.ComboBox();
			this.lbl_EncryptKey_AES = new System.Windows.Forms.Label();
			this.lbl_EncryptKey_ARC4 = new System.Windows.Forms.Label();
			this.cbx_EncryptKey_AES = new System.Windows.Forms.ComboBox();
			this.cbx_EncryptKey_ARC4 = new System.Windows.Forms.ComboBox();
			this.Panel_Ctrl = new System.Windows.Forms.Panel();
			this.btn_Ctrl_Delete = new System.Windows.Forms.Button();
			this.btn_Ctrl_Add = new System.Windows.Forms.Button();
			this.btn_Ctrl_Last = new System.Windows.Forms.Button();
			this.btn_Ctrl_Right = new System.Windows.Forms.Button();
			this.btn_Ctrl_Left = new System.Windows.Forms.Button();
			this.btn_Ctrl_First = new System.Windows.Forms.Button();
			this.lbl_Ctrl_Count = new System.Windows.Forms.Label();
			this.lbl_Ctrl_BackGround = new System.Windows.Forms.Label();
			this.gbx_DM_ChnGroup_Dig.SuspendLayout();
			this.Panel_Content.SuspendLayout();
			this.tlPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUD_RxRan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUD_TxRan)).BeginInit();
			this.panel_Rcv.SuspendLayout();
			this.gbx_Rcv.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel_Send.SuspendLayout();
			this.gbx_Send.SuspendLayout();
			this.Panel_Ctrl.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbx_DM_ChnGroup_Dig
			// 
			this.gbx_DM_ChnGroup_Dig.Controls.Add(this.Panel_Content);
			this.gbx_DM_ChnGroup_Dig.Controls.Add(this.Panel_Ctrl);
			resources.ApplyResources(this.gbx_DM_ChnGroup_Dig, "gbx_DM_ChnGroup_Dig");
			this.gbx_DM_ChnGroup_Dig.Name = "gbx_DM_ChnGroup_Dig";
			this.gbx_DM_ChnGroup_Dig.TabStop = false;
			// 
			// Panel_Content
			// 
			resources.ApplyResources(this.Panel_Content, "Panel_Content");
			this.Panel_Content.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Panel_Content.Controls.Add(this.tlPanel);
			this.Panel_Content.Name = "Panel_Content";
			// 
			// tlPanel
			// 
			resources.ApplyResources(this.tlPanel, "tlPanel");
			this.tlPanel.Controls.Add(this.lbl_TimeZoneSel, 2, 6);
			this.tlPanel.Controls.Add(this.numUD_RxRan, 3, 2);
			this.tlPanel.Controls.Add(this.numUD_TxRan, 3, 3);
			this.tlPanel.Controls.Add(this.lbl_ChnName, 2, 1);
			this.tlPanel.Controls.Add(this.tbx_ChnName, 3, 1);
			this.tlPanel.Controls.Add(this.lbl_GroupID, 2, 5);
			this.tlPanel.Controls.Add(this.lbl_RxRan, 2, 2);
			this.tlPanel.Controls.Add(this.lbl_LocalID, 2, 4);
			this.tlPanel.Controls.Add(this.lbl_TxRan, 2, 3);
			this.tlPanel.Controls.Add(this.tbx_LocalID, 3, 4);
			this.tlPanel.Controls.Add(this.tbx_GroupID, 3, 5);
			this.tlPanel.Controls.Add(this.cbx_TimeZoneSel, 3, 6);
			this.tlPanel.Controls.Add(this.panel_Rcv, 1, 18);
			this.tlPanel.Controls.Add(this.panel1, 3, 18);
			this.tlPanel.Controls.Add(this.panel_Send, 4, 18);
			this.tlPanel.Controls.Add(this.lbl_TDMA, 2, 13);
			this.tlPanel.Controls.Add(this.lbl_SameFreqTran, 2, 14);
			this.tlPanel.Controls.Add(this.ckbx_TDMA, 3, 13);
			this.tlPanel.Controls.Add(this.ckbx_SameFreqTran, 3, 14);
			this.tlPanel.Controls.Add(this.lbl_ScanList, 2, 11);
			this.tlPanel.Controls.Add(this.lbl_isAutoScan, 2, 12);
			this.tlPanel.Controls.Add(this.cbx_ScanList, 3, 11);
			this.tlPanel.Controls.Add(this.ckbx_isAutoScan, 3, 12);
			this.tlPanel.Controls.Add(this.lbl_SameFreqTranRcv, 2, 15);
			this.tlPanel.Controls.Add(this.ckbx_SameFreqTranRcv, 3, 15);
			this.tlPanel.Controls.Add(this.lbl_isVox, 2, 17);
			this.tlPanel.Controls.Add(this.ckbx_isVox, 3, 17);
			this.tlPanel.Controls.Add(this.lbl_isRMOJH, 2, 16);
			this.tlPanel.Controls.Add(this.ckbx_isRMOJH, 3, 16);
			this.tlPanel.Controls.Add(this.lbl_EncryptKey, 2, 8);
			this.tlPanel.Controls.Add(this.cbx_EncryptKey, 3, 8);
			this.tlPanel.Controls.Add(this.lbl_EncryptType, 2, 7);
			this.tlPanel.Controls.Add(this.cbx_EncryptType, 3, 7);
			this.tlPanel.Controls.Add(this.lbl_EncryptKey_AES, 2, 9);
			this.tlPanel.Controls.Add(this.lbl_EncryptKey_ARC4, 2, 10);
			this.tlPanel.Controls.Add(this.cbx_EncryptKey_AES, 3, 9);
			this.tlPanel.Controls.Add(this.cbx_EncryptKey_ARC4, 3, 10);
			this.tlPanel.Name = "tlPanel";
			this.tlPanel.Click += new System.EventHandler(this.tlPanel_Click);
			// 
			// lbl_TimeZoneSel
			// 
			resources.ApplyResources(this.lbl_TimeZoneSel, "lbl_TimeZoneSel");
			this.lbl_TimeZoneSel.Name = "lbl_TimeZoneSel";
			this.lbl_TimeZoneSel.Click += new System.EventHandler(this.lbl_TimeZoneSel_Click);
			// 
			// numUD_RxRan
			// 
			resources.ApplyResources(this.numUD_RxRan, "numUD_RxRan");
			this.numUD_RxRan.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numUD_RxRan.Name = "numUD_RxRan";
			this.numUD_RxRan.Leave += new System.EventHandler(this.numUD_RxRan_Leave);
			// 
			// numUD_TxRan
			// 
			resources.ApplyResources(this.numUD_TxRan, "numUD_TxRan");
			this.numUD_TxRan.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numUD_TxRan.Name = "numUD_TxRan";
			this.numUD_TxRan.Leave += new System.EventHandler(this.numUD_TxRan_Leave);
			// 
			// lbl_ChnName
			// 
			resources.ApplyResources(this.lbl_ChnName, "lbl_ChnName");
			this.lbl_ChnName.Name = "lbl_ChnName";
			this.lbl_ChnName.Click += new System.EventHandler(this.lbl_ChnName_Click);
			// 
			// tbx_ChnName
			// 
			resources.ApplyResources(this.tbx_ChnName, "tbx_ChnName");
			this.tbx_ChnName.Name = "tbx_ChnName";
			this.tbx_ChnName.Leave += new System.EventHandler(this.tbx_ChnName_Leave);
			// 
			// lbl_GroupID
			// 
			resources.ApplyResources(this.lbl_GroupID, "lbl_GroupID");
			this.lbl_GroupID.Name = "lbl_GroupID";
			this.lbl_GroupID.Click += new System.EventHandler(this.lbl_GroupID_Click);
			// 
			// lbl_RxRan
			// 
			resources.ApplyResources(this.lbl_RxRan, "lbl_RxRan");
			this.lbl_RxRan.Name = "lbl_RxRan";
			this.lbl_RxRan.Click += new System.EventHandler(this.lbl_RxRan_Click);
			// 
			// lbl_LocalID
			// 
			resources.ApplyResources(this.lbl_LocalID, "lbl_LocalID");
			this.lbl_LocalID.Name = "lbl_LocalID";
			this.lbl_LocalID.Click += new System.EventHandler(this.lbl_LocalID_Click);
			// 
			// lbl_TxRan
			// 
			resources.ApplyResources(this.lbl_TxRan, "lbl_TxRan");
			this.lbl_TxRan.Name = "lbl_TxRan";
			this.lbl_TxRan.Click += new System.EventHandler(this.lbl_TxRan_Click);
			// 
			// tbx_LocalID
			// 
			resources.ApplyResources(this.tbx_LocalID, "tbx_LocalID");
			this.tbx_LocalID.Name = "tbx_LocalID";
			this.tbx_LocalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_LocalID_KeyPress);
			this.tbx_LocalID.Leave += new System.EventHandler(this.tbx_LocalID_Leave);
			// 
			// tbx_GroupID
			// 
			resources.ApplyResources(this.tbx_GroupID, "tbx_GroupID");
			this.tbx_GroupID.Name = "tbx_GroupID";
			this.tbx_GroupID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_GroupID_KeyPress);
			this.tbx_GroupID.Leave += new System.EventHandler(this.tbx_GroupID_Leave);
			// 
			// cbx_TimeZoneSel
			// 
			resources.ApplyResources(this.cbx_TimeZoneSel, "cbx_TimeZoneSel");
			this.cbx_TimeZoneSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_TimeZoneSel.FormattingEnabled = true;
			this.cbx_TimeZoneSel.Items.AddRange(new object[] {
            resources.GetString("cbx_TimeZoneSel.Items"),
            resources.GetString("cbx_TimeZoneSel.Items1")});
			this.cbx_TimeZoneSel.Name = "cbx_TimeZoneSel";
			this.cbx_TimeZoneSel.SelectedIndexChanged += new System.EventHandler(this.cbx_TimeZoneSel_SelectedIndexChanged);
			// 
			// panel_Rcv
			// 
			this.tlPanel.SetColumnSpan(this.panel_Rcv, 2);
			this.panel_Rcv.Controls.Add(this.gbx_Rcv);
			resources.ApplyResources(this.panel_Rcv, "panel_Rcv");
			this.panel_Rcv.Name = "panel_Rcv";
			// 
			// gbx_Rcv
			// 
			this.gbx_Rcv.Controls.Add(this.tbx_Rcv_Freq);
			this.gbx_Rcv.Controls.Add(this.cbx_Rcv_GID);
			this.gbx_Rcv.Controls.Add(this.lbl_Rcv_GID);
			this.gbx_Rcv.Controls.Add(this.lbl_Rcv_Freq);
			this.gbx_Rcv.Controls.Add(this.lbl_Rcv_BackGround);
			resources.ApplyResources(this.gbx_Rcv, "gbx_Rcv");
			this.gbx_Rcv.Name = "gbx_Rcv";
			this.gbx_Rcv.TabStop = false;
			// 
			// tbx_Rcv_Freq
			// 
			resources.ApplyResources(this.tbx_Rcv_Freq, "tbx_Rcv_Freq");
			this.tbx_Rcv_Freq.Name = "tbx_Rcv_Freq";
			this.tbx_Rcv_Freq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Rcv_Freq_KeyPress);
			this.tbx_Rcv_Freq.Leave += new System.EventHandler(this.tbx_Rcv_Freq_Leave);
			// 
			// cbx_Rcv_GID
			// 
			this.cbx_Rcv_GID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Rcv_GID.FormattingEnabled = true;
			resources.ApplyResources(this.cbx_Rcv_GID, "cbx_Rcv_GID");
			this.cbx_Rcv_GID.Name = "cbx_Rcv_GID";
			this.cbx_Rcv_GID.DropDown += new System.EventHandler(this.cbx_Rcv_GID_DropDown);
			this.cbx_Rcv_GID.SelectedIndexChanged += new System.EventHandler(this.cbx_Rcv_GID_SelectedIndexChanged);
			// 
			// lbl_Rcv_GID
			// 
			resources.ApplyResources(this.lbl_Rcv_GID, "lbl_Rcv_GID");
			this.lbl_Rcv_GID.Name = "lbl_Rcv_GID";
			this.lbl_Rcv_GID.Click += new System.EventHandler(this.lbl_Rcv_GID_Click);
			// 
			// lbl_Rcv_Freq
			// 
			resources.ApplyResources(this.lbl_Rcv_Freq, "lbl_Rcv_Freq");
			this.lbl_Rcv_Freq.Name = "lbl_Rcv_Freq";
			this.lbl_Rcv_Freq.Click += new System.EventHandler(this.lbl_Rcv_Freq_Click);
			// 
			// lbl_Rcv_BackGround
			// 
			resources.ApplyResources(this.lbl_Rcv_BackGround, "lbl_Rcv_BackGround");
			this.lbl_Rcv_BackGround.Name = "lbl_Rcv_BackGround";
			this.lbl_Rcv_BackGround.Click += new System.EventHandler(this.lbl_Rcv_BackGround_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btn_Freq_Reverse);
			this.panel1.Controls.Add(this.btn_Freq_Copy);
			this.panel1.Controls.Add(this.lbl_Freq_Offset);
			this.panel1.Controls.Add(this.tbx_Freq_Offset);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// btn_Freq_Reverse
			// 
			resources.ApplyResources(this.btn_Freq_Reverse, "btn_Freq_Reverse");
			this.btn_Freq_Reverse.Name = "btn_Freq_Reverse";
			this.btn_Freq_Reverse.UseVisualStyleBackColor = true;
			this.btn_Freq_Reverse.Click += new System.EventHandler(this.btn_Freq_Reverse_Click);
			// 
			// btn_Freq_Copy
			// 
			resources.ApplyResources(this.btn_Freq_Copy, "btn_Freq_Copy");
			this.btn_Freq_Copy.Name = "btn_Freq_Copy";
			this.btn_Freq_Copy.UseVisualStyleBackColor = true;
			this.btn_Freq_Copy.Click += new System.EventHandler(this.btn_Freq_Copy_Click);
			// 
			// lbl_Freq_Offset
			// 
			resources.ApplyResources(this.lbl_Freq_Offset, "lbl_Freq_Offset");
			this.lbl_Freq_Offset.Name = "lbl_Freq_Offset";
			this.lbl_Freq_Offset.Click += new System.EventHandler(this.lbl_Freq_Offset_Click);
			// 
			// tbx_Freq_Offset
			// 
			resources.ApplyResources(this.tbx_Freq_Offset, "tbx_Freq_Offset");
			this.tbx_Freq_Offset.Name = "tbx_Freq_Offset";
			this.tbx_Freq_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Freq_Offset_KeyPress);
			this.tbx_Freq_Offset.Leave += new System.EventHandler(this.tbx_Freq_Offset_Leave);
			// 
			// panel_Send
			// 
			this.tlPanel.SetColumnSpan(this.panel_Send, 2);
			this.panel_Send.Controls.Add(this.gbx_Send);
			resources.ApplyResources(this.panel_Send, "panel_Send");
			this.panel_Send.Name = "panel_Send";
			// 
			// gbx_Send
			// 
			this.gbx_Send.Controls.Add(this.ckbx_SingleConfirm);
			this.gbx_Send.Controls.Add(this.cbx_RxSendAuthority);
			this.gbx_Send.Controls.Add(this.cbx_SendAuthority);
			this.gbx_Send.Controls.Add(this.lbl_RxSendAuthority);
			this.gbx_Send.Controls.Add(this.cbx_PowerLevel);
			this.gbx_Send.Controls.Add(this.lbl_SendAuthority);
			this.gbx_Send.Controls.Add(this.tbx_Send_Freq);
			this.gbx_Send.Controls.Add(this.lbl_PowerLevel);
			this.gbx_Send.Controls.Add(this.lbl_Send_Freq);
			this.gbx_Send.Controls.Add(this.lbl_Send_BackGround);
			resources.ApplyResources(this.gbx_Send, "gbx_Send");
			this.gbx_Send.Name = "gbx_Send";
			this.gbx_Send.TabStop = false;
			// 
			// ckbx_SingleConfirm
			// 
			resources.ApplyResources(this.ckbx_SingleConfirm, "ckbx_SingleConfirm");
			this.ckbx_SingleConfirm.Name = "ckbx_SingleConfirm";
			this.ckbx_SingleConfirm.UseVisualStyleBackColor = true;
			this.ckbx_SingleConfirm.CheckedChanged += new System.EventHandler(this.ckbx_SingleConfirm_CheckedChanged);
			// 
			// cbx_RxSendAuthority
			// 
			this.cbx_RxSendAuthority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_RxSendAuthority.FormattingEnabled = true;
			this.cbx_RxSendAuthority.Items.AddRange(new object[] {
            resources.GetString("cbx_RxSendAuthority.Items"),
            resources.GetString("cbx_RxSendAuthority.Items1")});
			resources.ApplyResources(this.cbx_RxSendAuthority, "cbx_RxSendAuthority");
			this.cbx_RxSendAuthority.Name = "cbx_RxSendAuthority";
			this.cbx_RxSendAuthority.SelectedIndexChanged += new System.EventHandler(this.cbx_RxSendAuthority_SelectedIndexChanged);
			// 
			// cbx_SendAuthority
			// 
			this.cbx_SendAuthority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_SendAuthority.FormattingEnabled = true;
			this.cbx_SendAuthority.Items.AddRange(new object[] {
            resources.GetString("cbx_SendAuthority.Items"),
            resources.GetString("cbx_SendAuthority.Items1")});
			resources.ApplyResources(this.cbx_SendAuthority, "cbx_SendAuthority");
			this.cbx_SendAuthority.Name = "cbx_SendAuthority";
			this.cbx_SendAuthority.SelectedIndexChanged += new System.EventHandler(this.cbx_SendAuthority_SelectedIndexChanged);
			// 
			// lbl_RxSendAuthority
			// 
			resources.ApplyResources(this.lbl_RxSendAuthority, "lbl_RxSendAuthority");
			this.lbl_RxSendAuthority.Name = "lbl_RxSendAuthority";
			this.lbl_RxSendAuthority.Click += new System.EventHandler(this.lbl_SendAuthority_Click);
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
			// lbl_SendAuthority
			// 
			resources.ApplyResources(this.lbl_SendAuthority, "lbl_SendAuthority");
			this.lbl_SendAuthority.Name = "lbl_SendAuthority";
			this.lbl_SendAuthority.Click += new System.EventHandler(this.lbl_SendAuthority_Click);
			// 
			// tbx_Send_Freq
			// 
			resources.ApplyResources(this.tbx_Send_Freq, "tbx_Send_Freq");
			this.tbx_Send_Freq.Name = "tbx_Send_Freq";
			this.tbx_Send_Freq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Send_Freq_KeyPress);
			this.tbx_Send_Freq.Leave += new System.EventHandler(this.tbx_Send_Freq_Leave);
			// 
			// lbl_PowerLevel
			// 
			resources.ApplyResources(this.lbl_PowerLevel, "lbl_PowerLevel");
			this.lbl_PowerLevel.Name = "lbl_PowerLevel";
			this.lbl_PowerLevel.Click += new System.EventHandler(this.lbl_PowerLevel_Click);
			// 
			// lbl_Send_Freq
			// 
			resources.ApplyResources(this.lbl_Send_Freq, "lbl_Send_Freq");
			this.lbl_Send_Freq.Name = "lbl_Send_Freq";
			this.lbl_Send_Freq.Click += new System.EventHandler(this.lbl_Send_Freq_Click);
			// 
			// lbl_Send_BackGround
			// 
			resources.ApplyResources(this.lbl_Send_BackGround, "lbl_Send_BackGround");
			this.lbl_Send_BackGround.Name = "lbl_Send_BackGround";
			this.lbl_Send_BackGround.Click += new System.EventHandler(this.lbl_Send_BackGround_Click);
			// 
			// lbl_TDMA
			// 
			resources.ApplyResources(this.lbl_TDMA, "lbl_TDMA");
			this.lbl_TDMA.Name = "lbl_TDMA";
			this.lbl_TDMA.Click += new System.EventHandler(this.lbl_TDMA_Click);
			// 
			// lbl_SameFreqTran
			// 
			resources.ApplyResources(this.lbl_SameFreqTran, "lbl_SameFreqTran");
			this.lbl_SameFreqTran.Name = "lbl_SameFreqTran";
			this.lbl_SameFreqTran.Click += new System.EventHandler(this.lbl_TDMA_Click);
			// 
			// ckbx_TDMA
			// 
			resources.ApplyResources(this.ckbx_TDMA, "ckbx_TDMA");
			this.ckbx_TDMA.Name = "ckbx_TDMA";
			this.ckbx_TDMA.UseVisualStyleBackColor = true;
			this.ckbx_TDMA.CheckedChanged += new System.EventHandler(this.ckbx_TDMA_CheckedChanged);
			// 
			// ckbx_SameFreqTran
			// 
			resources.ApplyResources(this.ckbx_SameFreqTran, "ckbx_SameFreqTran");
			this.ckbx_SameFreqTran.Name = "ckbx_SameFreqTran";
			this.ckbx_SameFreqTran.UseVisualStyleBackColor = true;
			this.ckbx_SameFreqTran.CheckedChanged += new System.EventHandler(this.ckbx_SameFreqTran_CheckedChanged);
			// 
			// lbl_ScanList
			// 
			resources.ApplyResources(this.lbl_ScanList, "lbl_ScanList");
			this.lbl_ScanList.Name = "lbl_ScanList";
			this.lbl_ScanList.Click += new System.EventHandler(this.lbl_TimeZoneSel_Click);
			// 
			// lbl_isAutoScan
			// 
			resources.ApplyResources(this.lbl_isAutoScan, "lbl_isAutoScan");
			this.lbl_isAutoScan.Name = "lbl_isAutoScan";
			this.lbl_isAutoScan.Click += new System.EventHandler(this.lbl_TimeZoneSel_Click);
			// 
			// cbx_ScanList
			// 
			resources.ApplyResources(this.cbx_ScanList, "cbx_ScanList");
			this.cbx_ScanList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_ScanList.FormattingEnabled = true;
			this.cbx_ScanList.Items.AddRange(new object[] {
            resources.GetString("cbx_ScanList.Items"),
            resources.GetString("cbx_ScanList.Items1")});
			this.cbx_ScanList.Name = "cbx_ScanList";
			this.cbx_ScanList.SelectedIndexChanged += new System.EventHandler(this.cbx_ScanList_SelectedIndexChanged);
			// 
			// ckbx_isAutoScan
			// 
			resources.ApplyResources(this.ckbx_isAutoScan, "ckbx_isAutoScan");
			this.ckbx_isAutoScan.Name = "ckbx_isAutoScan";
			this.ckbx_isAutoScan.UseVisualStyleBackColor = true;
			this.ckbx_isAutoScan.CheckedChanged += new System.EventHandler(this.ckbx_isAutoScan_CheckedChanged);
			// 
			// lbl_SameFreqTranRcv
			// 
			resources.ApplyResources(this.lbl_SameFreqTranRcv, "lbl_SameFreqTranRcv");
			this.lbl_SameFreqTranRcv.Name = "lbl_SameFreqTranRcv";
			this.lbl_SameFreqTranRcv.Click += new System.EventHandler(this.lbl_SameFreqTranRcv_Click);
			// 
			// ckbx_SameFreqTranRcv
			// 
			resources.ApplyResources(this.ckbx_SameFreqTranRcv, "ckbx_SameFreqTranRcv");
			this.ckbx_SameFreqTranRcv.Name = "ckbx_SameFreqTranRcv";
			this.ckbx_SameFreqTranRcv.UseVisualStyleBackColor = true;
			this.ckbx_SameFreqTranRcv.CheckedChanged += new System.EventHandler(this.ckbx_SameFreqTranRcv_CheckedChanged);
			// 
			// lbl_isVox
			// 
			resources.ApplyResources(this.lbl_isVox, "lbl_isVox");
			this.lbl_isVox.Name = "lbl_isVox";
			this.lbl_isVox.Click += new System.EventHandler(this.lbl_SameFreqTranRcv_Click);
			// 
			// ckbx_isVox
			// 
			resources.ApplyResources(this.ckbx_isVox, "ckbx_isVox");
			this.ckbx_isVox.Name = "ckbx_isVox";
			this.ckbx_isVox.UseVisualStyleBackColor = true;
			this.ckbx_isVox.CheckedChanged += new System.EventHandler(this.ckbx_isVox_CheckedChanged);
			// 
			// lbl_isRMOJH
			// 
			resources.ApplyResources(this.lbl_isRMOJH, "lbl_isRMOJH");
			this.lbl_isRMOJH.Name = "lbl_isRMOJH";
			// 
			// ckbx_isRMOJH
			// 
			resources.ApplyResources(this.ckbx_isRMOJH, "ckbx_isRMOJH");
			this.ckbx_isRMOJH.Name = "ckbx_isRMOJH";
			this.ckbx_isRMOJH.UseVisualStyleBackColor = true;
			this.ckbx_isRMOJH.CheckedChanged += new System.EventHandler(this.ckbx_isRMOJH_CheckedChanged);
			// 
			// lbl_EncryptKey
			// 
			resources.ApplyResources(this.lbl_EncryptKey, "lbl_EncryptKey");
			this.lbl_EncryptKey.Name = "lbl_EncryptKey";
			this.lbl_EncryptKey.Click += new System.EventHandler(this.lbl_EncryptKey_Click);
			// 
			// cbx_EncryptKey
			// 
			resources.ApplyResources(this.cbx_EncryptKey, "cbx_EncryptKey");
			this.cbx_EncryptKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_EncryptKey.FormattingEnabled = true;
			this.cbx_EncryptKey.Name = "cbx_EncryptKey";
			this.cbx_EncryptKey.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptKey_SelectedIndexChanged);
			// 
			// lbl_EncryptType
			// 
			resources.ApplyResources(this.lbl_EncryptType, "lbl_EncryptType");
			this.lbl_EncryptType.Name = "lbl_EncryptType";
			// 
			// cbx_EncryptType
			// 
			resources.ApplyResources(this.cbx_EncryptType, "cbx_EncryptType");
			this.cbx_EncryptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_EncryptType.FormattingEnabled = true;
			this.cbx_EncryptType.Name = "cbx_EncryptType";
			this.cbx_EncryptType.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptType_SelectedIndexChanged);
			// 
			// lbl_EncryptKey_AES
			// 
			resources.ApplyResources(this.lbl_EncryptKey_AES, "lbl_EncryptKey_AES");
			this.lbl_EncryptKey_AES.Name = "lbl_EncryptKey_AES";
			// 
			// lbl_EncryptKey_ARC4
			// 
			resources.ApplyResources(this.lbl_EncryptKey_ARC4, "lbl_EncryptKey_ARC4");
			this.lbl_EncryptKey_ARC4.Name = "lbl_EncryptKey_ARC4";
			// 
			// cbx_EncryptKey_AES
			// 
			resources.ApplyResources(this.cbx_EncryptKey_AES, "cbx_EncryptKey_AES");
			this.cbx_EncryptKey_AES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_EncryptKey_AES.FormattingEnabled = true;
			this.cbx_EncryptKey_AES.Name = "cbx_EncryptKey_AES";
			this.cbx_EncryptKey_AES.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptKey_AES_SelectedIndexChanged);
			// 
			// cbx_EncryptKey_ARC4
			// 
			resources.ApplyResources(this.cbx_EncryptKey_ARC4, "cbx_EncryptKey_ARC4");
			this.cbx_EncryptKey_ARC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_EncryptKey_ARC4.FormattingEnabled = true;
			this.cbx_EncryptKey_ARC4.Name = "cbx_EncryptKey_ARC4";
			this.cbx_EncryptKey_ARC4.SelectedIndexChanged += new System.EventHandler(this.cbx_EncryptKey_ARC4_SelectedIndexChanged);
			// 
			// Panel_Ctrl
			// 
			this.Panel_Ctrl.Controls.Add(this.btn_Ctrl_Delete);
			this.Panel_Ctrl.Controls.Add(this.btn_Ctrl_Add);
			this.Panel_Ctrl.Controls.Add(this.btn_Ctrl_Last);
			this.Panel_Ctrl.Controls.Add(this.btn_Ctrl_Right);
			this.Panel_Ctrl.Controls.Add(this.btn_Ctrl_Left);
			this.Panel_Ctrl.Controls.Add(this.btn_Ctrl_First);
			this.Panel_Ctrl.Controls.Add(this.lbl_Ctrl_Count);
			this.Panel_Ctrl.Controls.Add(this.lbl_Ctrl_BackGround);
			resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
			this.Panel_Ctrl.Name = "Panel_Ctrl";
			// 
			// btn_Ctrl_Delete
			// 
			resources.ApplyResources(this.btn_Ctrl_Delete, "btn_Ctrl_Delete");
			this.btn_Ctrl_Delete.Name = "btn_Ctrl_Delete";
			this.btn_Ctrl_Delete.UseVisualStyleBackColor = true;
			this.btn_Ctrl_Delete.Click += new System.EventHandler(this.btn_Ctrl_Delete_Click);
			// 
			// btn_Ctrl_Add
			// 
			resources.ApplyResources(this.btn_Ctrl_Add, "btn_Ctrl_Add");
			this.btn_Ctrl_Add.Name = "btn_Ctrl_Add";
			this.btn_Ctrl_Add.UseVisualStyleBackColor = true;
			this.btn_Ctrl_Add.Click += new System.EventHandler(this.btn_Ctrl_Add_Click);
			// 
			// btn_Ctrl_Last
			// 
			resources.ApplyResources(this.btn_Ctrl_Last, "btn_Ctrl_Last");
			this.btn_Ctrl_Last.Name = "btn_Ctrl_Last";
			this.btn_Ctrl_Last.UseVisualStyleBackColor = true;
			this.btn_Ctrl_Last.Click += new System.EventHandler(this.btn_Ctrl_Last_Click);
			// 
			// btn_Ctrl_Right
			// 
			resources.ApplyResources(this.btn_Ctrl_Right, "btn_Ctrl_Right");
			this.btn_Ctrl_Right.Name = "btn_Ctrl_Right";
			this.btn_Ctrl_Right.UseVisualStyleBackColor = true;
			this.btn_Ctrl_Right.Click += new System.EventHandler(this.btn_Ctrl_Right_Click);
			// 
			// btn_Ctrl_Left
			// 
			resources.ApplyResources(this.btn_Ctrl_Left, "btn_Ctrl_Left");
			this.btn_Ctrl_Left.Name = "btn_Ctrl_Left";
			this.btn_Ctrl_Left.UseVisualStyleBackColor = true;
			this.btn_Ctrl_Left.Click += new System.EventHandler(this.btn_Ctrl_Left_Click);
			// 
			// btn_Ctrl_First
			// 
			resources.ApplyResources(this.btn_Ctrl_First, "btn_Ctrl_First");
			this.btn_Ctrl_First.Name = "btn_Ctrl_First";
			this.btn_Ctrl_First.UseVisualStyleBackColor = true;
			this.btn_Ctrl_First.Click += new System.EventHandler(this.btn_Ctrl_First_Click);
			// 
			// lbl_Ctrl_Count
			// 
			resources.ApplyResources(this.lbl_Ctrl_Count, "lbl_Ctrl_Count");
			this.lbl_Ctrl_Count.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Ctrl_Count.Name = "lbl_Ctrl_Count";
			// 
			// lbl_Ctrl_BackGround
			// 
			resources.ApplyResources(this.lbl_Ctrl_BackGround, "lbl_Ctrl_BackGround");
			this.lbl_Ctrl_BackGround.Name = "lbl_Ctrl_BackGround";
			this.lbl_Ctrl_BackGround.Click += new System.EventHandler(this.lbl_Ctrl_BackGround_Click);
			// 
			// UI_DM_ChnGroup_Dig
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbx_DM_ChnGroup_Dig);
			this.Name = "UI_DM_ChnGroup_Dig";
			this.gbx_DM_ChnGroup_Dig.ResumeLayout(false);
			this.Panel_Content.ResumeLayout(false);
			this.tlPanel.ResumeLayout(false);
			this.tlPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUD_RxRan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUD_TxRan)).EndInit();
			this.panel_Rcv.ResumeLayout(false);
			this.gbx_Rcv.ResumeLayout(false);
			this.gbx_Rcv.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel_Send.ResumeLayout(false);
			this.gbx_Send.ResumeLayout(false);
			this.gbx_Send.PerformLayout();
			this.Panel_Ctrl.ResumeLayout(false);
			this.Panel_Ctrl.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox gbx_DM_ChnGroup_Dig;
		private System.Windows.Forms.Panel Panel_Content;
		private System.Windows.Forms.Panel Panel_Ctrl;
		private System.Windows.Forms.Label lbl_Ctrl_Count;
		private System.Windows.Forms.Button btn_Ctrl_First;
		private System.Windows.Forms.Button btn_Ctrl_Left;
		private System.Windows.Forms.Button btn_Ctrl_Delete;
		private System.Windows.Forms.Button btn_Ctrl_Add;
		private System.Windows.Forms.Button btn_Ctrl_Last;
		private System.Windows.Forms.Button btn_Ctrl_Right;
		private System.Windows.Forms.Label lbl_Ctrl_BackGround;
		private System.Windows.Forms.TableLayoutPanel tlPanel;
		private System.Windows.Forms.Label lbl_TimeZoneSel;
		private System.Windows.Forms.NumericUpDown numUD_RxRan;
		private System.Windows.Forms.NumericUpDown numUD_TxRan;
		private System.Windows.Forms.Label lbl_ChnName;
		private System.Windows.Forms.TextBox tbx_ChnName;
		private System.Windows.Forms.Label lbl_GroupID;
		private System.Windows.Forms.Label lbl_RxRan;
		private System.Windows.Forms.Label lbl_LocalID;
		private System.Windows.Forms.Label lbl_TxRan;
		private System.Windows.Forms.TextBox tbx_LocalID;
		private System.Windows.Forms.TextBox tbx_GroupID;
		private System.Windows.Forms.ComboBox cbx_TimeZoneSel;
		private System.Windows.Forms.Panel panel_Rcv;
		private System.Windows.Forms.GroupBox gbx_Rcv;
		private System.Windows.Forms.TextBox tbx_Rcv_Freq;
		private System.Windows.Forms.Label lbl_Rcv_Freq;
		private System.Windows.Forms.Label lbl_Rcv_BackGround;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btn_Freq_Copy;
		private System.Windows.Forms.Label lbl_Freq_Offset;
		private System.Windows.Forms.TextBox tbx_Freq_Offset;
		private System.Windows.Forms.Panel panel_Send;
		private System.Windows.Forms.GroupBox gbx_Send;
		private System.Windows.Forms.ComboBox cbx_SendAuthority;
		private System.Windows.Forms.ComboBox cbx_PowerLevel;
		private System.Windows.Forms.Label lbl_SendAuthority;
		private System.Windows.Forms.TextBox tbx_Send_Freq;
		private System.Windows.Forms.Label lbl_PowerLevel;
		private System.Windows.Forms.Label lbl_Send_Freq;
		private System.Windows.Forms.Label lbl_Send_BackGround;
		private System.Windows.Forms.Label lbl_Rcv_GID;
		private System.Windows.Forms.ComboBox cbx_Rcv_GID;
		private System.Windows.Forms.CheckBox ckbx_SingleConfirm;
		private System.Windows.Forms.Label lbl_TDMA;
		private System.Windows.Forms.CheckBox ckbx_TDMA;
		private System.Windows.Forms.Button btn_Freq_Reverse;
		private System.Windows.Forms.Label lbl_SameFreqTran;
		private System.Windows.Forms.CheckBox ckbx_SameFreqTran;
		private System.Windows.Forms.Label lbl_ScanList;
		private System.Windows.Forms.Label lbl_isAutoScan;
		private System.Windows.Forms.ComboBox cbx_ScanList;
		private System.Windows.Forms.CheckBox ckbx_isAutoScan;
		private System.Windows.Forms.Label lbl_SameFreqTranRcv;
		private System.Windows.Forms.CheckBox ckbx_SameFreqTranRcv;
		private System.Windows.Forms.Label lbl_EncryptKey;
		private System.Windows.Forms.ComboBox cbx_EncryptKey;
		private System.Windows.Forms.Label lbl_isVox;
		private System.Windows.Forms.CheckBox ckbx_isVox;
		private System.Windows.Forms.Label lbl_isRMOJH;
		private System.Windows.Forms.CheckBox ckbx_isRMOJH;
		private System.Windows.Forms.Label lbl_EncryptType;
		private System.Windows.Forms.ComboBox cbx_EncryptType;
		private System.Windows.Forms.ComboBox cbx_RxSendAuthority;
		private System.Windows.Forms.Label lbl_RxSendAuthority;
		private System.Windows.Forms.Label lbl_EncryptKey_AES;
		private System.Windows.Forms.Label lbl_EncryptKey_ARC4;
		private System.Windows.Forms.ComboBox cbx_EncryptKey_AES;
		private System.Windows.Forms.ComboBox cbx_EncryptKey_ARC4;
	}
}
