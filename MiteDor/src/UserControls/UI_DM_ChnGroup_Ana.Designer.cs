using System;

namespace MiteDor.UserControls
{
    partial class UI_DM_ChnGroup_Ana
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_DM_ChnGroup_Ana));
            this.gbx_DM_ChnGroup_Ana = new System.Windows.Forms.GroupBox();
            this.Panel_Content = new System.Windows.Forms.Panel();
            this.tlPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_ChnName = new System.Windows.Forms.Label();
            this.cbx_PowerLevel = new System.Windows.Forms.ComboBox();
            this.tbx_ChnName = new System.Windows.Forms.TextBox();
            this.cbx_Rcv_NoiseLevel = new System.Windows.Forms.ComboBox();
            this.cbx_ChnSpacing = new System.Windows.Forms.ComboBox();
            this.lbl_ChnSpacing = new System.Windows.Forms.Label();
            this.lbl_PowerLevel = new System.Windows.Forms.Label();
            this.lbl_Rcv_NoiseLevel = new System.Windows.Forms.Label();
            this.panel_Rcv = new System.Windows.Forms.Panel();
            this.gbx_Rcv = new System.Windows.Forms.GroupBox();
            this.cbx_Rcv_DCS = new System.Windows.Forms.ComboBox();
            this.cbx_Rcv_CTCSS = new System.Windows.Forms.ComboBox();
            this.cbx_Rcv_ToneType = new System.Windows.Forms.ComboBox();
            this.lbl_Rcv_DCS = new System.Windows.Forms.Label();
            this.tbx_Rcv_Freq = new System.Windows.Forms.TextBox();
            this.lbl_Rcv_CTCSS = new System.Windows.Forms.Label();
            this.lbl_Rcv_Freq = new System.Windows.Forms.Label();
            this.lbl_Rcv_ToneType = new System.Windows.Forms.Label();
            this.lbl_Rcv_BackGround = new System.Windows.Forms.Label();
            this.panel_Offset = new System.Windows.Forms.Panel();
            this.btn_Freq_Reverse = new System.Windows.Forms.Button();
            this.btn_Freq_Copy = new System.Windows.Forms.Button();
            this.lbl_Freq_Offset = new System.Windows.Forms.Label();
            this.tbx_Freq_Offset = new System.Windows.Forms.TextBox();
            this.panel_Send = new System.Windows.Forms.Panel();
            this.gbx_Send = new System.Windows.Forms.GroupBox();
            this.cbx_Send_DCS = new System.Windows.Forms.ComboBox();
            this.cbx_Send_CTCSS = new System.Windows.Forms.ComboBox();
            this.cbx_Send_ToneType = new System.Windows.Forms.ComboBox();
            this.tbx_Send_Freq = new System.Windows.Forms.TextBox();
            this.lbl_Send_DCS = new System.Windows.Forms.Label();
            this.lbl_Send_Freq = new System.Windows.Forms.Label();
            this.lbl_Send_CTCSS = new System.Windows.Forms.Label();
            this.lbl_Send_ToneType = new System.Windows.Forms.Label();
            this.lbl_Send_BackGround = new System.Windows.Forms.Label();
            this.lbl_isAutoScan = new System.Windows.Forms.Label();
            this.lbl_ScanList = new System.Windows.Forms.Label();
            this.cbx_ScanList = new System.Windows.Forms.ComboBox();
            this.ckbx_isAutoScan = new System.Windows.Forms.CheckBox();
            this.lbl_isVox = new System.Windows.Forms.Label();
            this.ckbx_isVox = new System.Windows.Forms.CheckBox();
            this.lbl_isDTMF = new System.Windows.Forms.Label();
            this.ckbx_isDTMF = new System.Windows.Forms.CheckBox();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.btn_Ctrl_Delete = new System.Windows.Forms.Button();
            this.btn_Ctrl_Add = new System.Windows.Forms.Button();
            this.btn_Ctrl_Last = new System.Windows.Forms.Button();
            this.btn_Ctrl_Right = new System.Windows.Forms.Button();
            this.btn_Ctrl_Left = new System.Windows.Forms.Button();
            this.btn_Ctrl_First = new System.Windows.Forms.Button();
            this.lbl_Ctrl_Count = new System.Windows.Forms.Label();
            this.lbl_Ctrl_BackGround = new System.Windows.Forms.Label();
            this.gbx_DM_ChnGroup_Ana.SuspendLayout();
            this.Panel_Content.SuspendLayout();
            this.tlPanel.SuspendLayout();
            this.panel_Rcv.SuspendLayout();
            this.gbx_Rcv.SuspendLayout();
            this.panel_Offset.SuspendLayout();
            this.panel_Send.SuspendLayout();
            this.gbx_Send.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_DM_ChnGroup_Ana
            // 
            this.gbx_DM_ChnGroup_Ana.Controls.Add(this.Panel_Content);
            this.gbx_DM_ChnGroup_Ana.Controls.Add(this.Panel_Ctrl);
            resources.ApplyResources(this.gbx_DM_ChnGroup_Ana, "gbx_DM_ChnGroup_Ana");
            this.gbx_DM_ChnGroup_Ana.Name = "gbx_DM_ChnGroup_Ana";
            this.gbx_DM_ChnGroup_Ana.TabStop = false;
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
            this.tlPanel.Controls.Add(this.lbl_ChnName, 2, 1);
            this.tlPanel.Controls.Add(this.cbx_PowerLevel, 3, 4);
            this.tlPanel.Controls.Add(this.tbx_ChnName, 3, 1);
            this.tlPanel.Controls.Add(this.cbx_Rcv_NoiseLevel, 3, 3);
            this.tlPanel.Controls.Add(this.cbx_ChnSpacing, 3, 2);
            this.tlPanel.Controls.Add(this.lbl_ChnSpacing, 2, 2);
            this.tlPanel.Controls.Add(this.lbl_PowerLevel, 2, 4);
            this.tlPanel.Controls.Add(this.lbl_Rcv_NoiseLevel, 2, 3);
            this.tlPanel.Controls.Add(this.panel_Rcv, 1, 9);
            this.tlPanel.Controls.Add(this.panel_Offset, 3, 9);
            this.tlPanel.Controls.Add(this.panel_Send, 4, 9);
            this.tlPanel.Controls.Add(this.lbl_isAutoScan, 2, 6);
            this.tlPanel.Controls.Add(this.lbl_ScanList, 2, 5);
            this.tlPanel.Controls.Add(this.cbx_ScanList, 3, 5);
            this.tlPanel.Controls.Add(this.ckbx_isAutoScan, 3, 6);
            this.tlPanel.Controls.Add(this.lbl_isVox, 2, 7);
            this.tlPanel.Controls.Add(this.ckbx_isVox, 3, 7);
            this.tlPanel.Controls.Add(this.lbl_isDTMF, 2, 8);
            this.tlPanel.Controls.Add(this.ckbx_isDTMF, 3, 8);
            this.tlPanel.Name = "tlPanel";
            this.tlPanel.Click += new System.EventHandler(this.tlPanel_Click);
            // 
            // lbl_ChnName
            // 
            resources.ApplyResources(this.lbl_ChnName, "lbl_ChnName");
            this.lbl_ChnName.Name = "lbl_ChnName";
            this.lbl_ChnName.Click += new System.EventHandler(this.lbl_ChnName_Click);
            // 
            // cbx_PowerLevel
            // 
            resources.ApplyResources(this.cbx_PowerLevel, "cbx_PowerLevel");
            this.cbx_PowerLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PowerLevel.FormattingEnabled = true;
            this.cbx_PowerLevel.Items.AddRange(new object[] {
            resources.GetString("cbx_PowerLevel.Items"),
            resources.GetString("cbx_PowerLevel.Items1"),
            resources.GetString("cbx_PowerLevel.Items2"),
            resources.GetString("cbx_PowerLevel.Items3")});
            this.cbx_PowerLevel.Name = "cbx_PowerLevel";
            this.cbx_PowerLevel.SelectedIndexChanged += new System.EventHandler(this.cbx_PowerLevel_SelectedIndexChanged);
            // 
            // tbx_ChnName
            // 
            resources.ApplyResources(this.tbx_ChnName, "tbx_ChnName");
            this.tbx_ChnName.Name = "tbx_ChnName";
            this.tbx_ChnName.Leave += new System.EventHandler(this.tbx_ChnName_Leave);
            // 
            // cbx_Rcv_NoiseLevel
            // 
            resources.ApplyResources(this.cbx_Rcv_NoiseLevel, "cbx_Rcv_NoiseLevel");
            this.cbx_Rcv_NoiseLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Rcv_NoiseLevel.FormattingEnabled = true;
            this.cbx_Rcv_NoiseLevel.Items.AddRange(new object[] {
            resources.GetString("cbx_Rcv_NoiseLevel.Items"),
            resources.GetString("cbx_Rcv_NoiseLevel.Items1"),
            resources.GetString("cbx_Rcv_NoiseLevel.Items2")});
            this.cbx_Rcv_NoiseLevel.Name = "cbx_Rcv_NoiseLevel";
            this.cbx_Rcv_NoiseLevel.SelectedIndexChanged += new System.EventHandler(this.cbx_Rcv_NoiseLevel_SelectedIndexChanged);
            // 
            // cbx_ChnSpacing
            // 
            resources.ApplyResources(this.cbx_ChnSpacing, "cbx_ChnSpacing");
            this.cbx_ChnSpacing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ChnSpacing.FormattingEnabled = true;
            this.cbx_ChnSpacing.Items.AddRange(new object[] {
            resources.GetString("cbx_ChnSpacing.Items"),
            resources.GetString("cbx_ChnSpacing.Items1"),
            resources.GetString("cbx_ChnSpacing.Items2")});
            this.cbx_ChnSpacing.Name = "cbx_ChnSpacing";
            this.cbx_ChnSpacing.SelectedIndexChanged += new System.EventHandler(this.cbx_ChnSpacing_SelectedIndexChanged);
            this.cbx_ChnSpacing.Click += new System.EventHandler(this.cbx_ChnSpacing_Click);
            // 
            // lbl_ChnSpacing
            // 
            resources.ApplyResources(this.lbl_ChnSpacing, "lbl_ChnSpacing");
            this.lbl_ChnSpacing.Name = "lbl_ChnSpacing";
            this.lbl_ChnSpacing.Click += new System.EventHandler(this.lbl_ChnSpacing_Click);
            // 
            // lbl_PowerLevel
            // 
            resources.ApplyResources(this.lbl_PowerLevel, "lbl_PowerLevel");
            this.lbl_PowerLevel.Name = "lbl_PowerLevel";
            this.lbl_PowerLevel.Click += new System.EventHandler(this.lbl_PowerLevel_Click);
            // 
            // lbl_Rcv_NoiseLevel
            // 
            resources.ApplyResources(this.lbl_Rcv_NoiseLevel, "lbl_Rcv_NoiseLevel");
            this.lbl_Rcv_NoiseLevel.Name = "lbl_Rcv_NoiseLevel";
            this.lbl_Rcv_NoiseLevel.Click += new System.EventHandler(this.lbl_Rcv_NoiseLevel_Click);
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
            this.gbx_Rcv.Controls.Add(this.cbx_Rcv_DCS);
            this.gbx_Rcv.Controls.Add(this.cbx_Rcv_CTCSS);
            this.gbx_Rcv.Controls.Add(this.cbx_Rcv_ToneType);
            this.gbx_Rcv.Controls.Add(this.lbl_Rcv_DCS);
            this.gbx_Rcv.Controls.Add(this.tbx_Rcv_Freq);
            this.gbx_Rcv.Controls.Add(this.lbl_Rcv_CTCSS);
            this.gbx_Rcv.Controls.Add(this.lbl_Rcv_Freq);
            this.gbx_Rcv.Controls.Add(this.lbl_Rcv_ToneType);
            this.gbx_Rcv.Controls.Add(this.lbl_Rcv_BackGround);
            resources.ApplyResources(this.gbx_Rcv, "gbx_Rcv");
            this.gbx_Rcv.Name = "gbx_Rcv";
            this.gbx_Rcv.TabStop = false;
            // 
            // cbx_Rcv_DCS
            // 
            this.cbx_Rcv_DCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Rcv_DCS.FormattingEnabled = true;
            this.cbx_Rcv_DCS.Items.AddRange(new object[] {
            resources.GetString("cbx_Rcv_DCS.Items"),
            resources.GetString("cbx_Rcv_DCS.Items1"),
            resources.GetString("cbx_Rcv_DCS.Items2"),
            resources.GetString("cbx_Rcv_DCS.Items3"),
            resources.GetString("cbx_Rcv_DCS.Items4"),
            resources.GetString("cbx_Rcv_DCS.Items5"),
            resources.GetString("cbx_Rcv_DCS.Items6"),
            resources.GetString("cbx_Rcv_DCS.Items7"),
            resources.GetString("cbx_Rcv_DCS.Items8"),
            resources.GetString("cbx_Rcv_DCS.Items9"),
            resources.GetString("cbx_Rcv_DCS.Items10"),
            resources.GetString("cbx_Rcv_DCS.Items11"),
            resources.GetString("cbx_Rcv_DCS.Items12"),
            resources.GetString("cbx_Rcv_DCS.Items13"),
            resources.GetString("cbx_Rcv_DCS.Items14"),
            resources.GetString("cbx_Rcv_DCS.Items15"),
            resources.GetString("cbx_Rcv_DCS.Items16"),
            resources.GetString("cbx_Rcv_DCS.Items17"),
            resources.GetString("cbx_Rcv_DCS.Items18"),
            resources.GetString("cbx_Rcv_DCS.Items19"),
            resources.GetString("cbx_Rcv_DCS.Items20"),
            resources.GetString("cbx_Rcv_DCS.Items21"),
            resources.GetString("cbx_Rcv_DCS.Items22"),
            resources.GetString("cbx_Rcv_DCS.Items23"),
            resources.GetString("cbx_Rcv_DCS.Items24"),
            resources.GetString("cbx_Rcv_DCS.Items25"),
            resources.GetString("cbx_Rcv_DCS.Items26"),
            resources.GetString("cbx_Rcv_DCS.Items27"),
            resources.GetString("cbx_Rcv_DCS.Items28"),
            resources.GetString("cbx_Rcv_DCS.Items29"),
            resources.GetString("cbx_Rcv_DCS.Items30"),
            resources.GetString("cbx_Rcv_DCS.Items31"),
            resources.GetString("cbx_Rcv_DCS.Items32"),
            resources.GetString("cbx_Rcv_DCS.Items33"),
            resources.GetString("cbx_Rcv_DCS.Items34"),
            resources.GetString("cbx_Rcv_DCS.Items35"),
            resources.GetString("cbx_Rcv_DCS.Items36"),
            resources.GetString("cbx_Rcv_DCS.Items37"),
            resources.GetString("cbx_Rcv_DCS.Items38"),
            resources.GetString("cbx_Rcv_DCS.Items39"),
            resources.GetString("cbx_Rcv_DCS.Items40"),
            resources.GetString("cbx_Rcv_DCS.Items41"),
            resources.GetString("cbx_Rcv_DCS.Items42"),
            resources.GetString("cbx_Rcv_DCS.Items43"),
            resources.GetString("cbx_Rcv_DCS.Items44"),
            resources.GetString("cbx_Rcv_DCS.Items45"),
            resources.GetString("cbx_Rcv_DCS.Items46"),
            resources.GetString("cbx_Rcv_DCS.Items47"),
            resources.GetString("cbx_Rcv_DCS.Items48"),
            resources.GetString("cbx_Rcv_DCS.Items49"),
            resources.GetString("cbx_Rcv_DCS.Items50"),
            resources.GetString("cbx_Rcv_DCS.Items51"),
            resources.GetString("cbx_Rcv_DCS.Items52"),
            resources.GetString("cbx_Rcv_DCS.Items53"),
            resources.GetString("cbx_Rcv_DCS.Items54"),
            resources.GetString("cbx_Rcv_DCS.Items55"),
            resources.GetString("cbx_Rcv_DCS.Items56"),
            resources.GetString("cbx_Rcv_DCS.Items57"),
            resources.GetString("cbx_Rcv_DCS.Items58"),
            resources.GetString("cbx_Rcv_DCS.Items59"),
            resources.GetString("cbx_Rcv_DCS.Items60"),
            resources.GetString("cbx_Rcv_DCS.Items61"),
            resources.GetString("cbx_Rcv_DCS.Items62"),
            resources.GetString("cbx_Rcv_DCS.Items63"),
            resources.GetString("cbx_Rcv_DCS.Items64"),
            resources.GetString("cbx_Rcv_DCS.Items65"),
            resources.GetString("cbx_Rcv_DCS.Items66"),
            resources.GetString("cbx_Rcv_DCS.Items67"),
            resources.GetString("cbx_Rcv_DCS.Items68"),
            resources.GetString("cbx_Rcv_DCS.Items69"),
            resources.GetString("cbx_Rcv_DCS.Items70"),
            resources.GetString("cbx_Rcv_DCS.Items71"),
            resources.GetString("cbx_Rcv_DCS.Items72"),
            resources.GetString("cbx_Rcv_DCS.Items73"),
            resources.GetString("cbx_Rcv_DCS.Items74"),
            resources.GetString("cbx_Rcv_DCS.Items75"),
            resources.GetString("cbx_Rcv_DCS.Items76"),
            resources.GetString("cbx_Rcv_DCS.Items77"),
            resources.GetString("cbx_Rcv_DCS.Items78"),
            resources.GetString("cbx_Rcv_DCS.Items79"),
            resources.GetString("cbx_Rcv_DCS.Items80"),
            resources.GetString("cbx_Rcv_DCS.Items81"),
            resources.GetString("cbx_Rcv_DCS.Items82"),
            resources.GetString("cbx_Rcv_DCS.Items83"),
            resources.GetString("cbx_Rcv_DCS.Items84"),
            resources.GetString("cbx_Rcv_DCS.Items85"),
            resources.GetString("cbx_Rcv_DCS.Items86"),
            resources.GetString("cbx_Rcv_DCS.Items87"),
            resources.GetString("cbx_Rcv_DCS.Items88"),
            resources.GetString("cbx_Rcv_DCS.Items89"),
            resources.GetString("cbx_Rcv_DCS.Items90"),
            resources.GetString("cbx_Rcv_DCS.Items91"),
            resources.GetString("cbx_Rcv_DCS.Items92"),
            resources.GetString("cbx_Rcv_DCS.Items93"),
            resources.GetString("cbx_Rcv_DCS.Items94"),
            resources.GetString("cbx_Rcv_DCS.Items95"),
            resources.GetString("cbx_Rcv_DCS.Items96"),
            resources.GetString("cbx_Rcv_DCS.Items97"),
            resources.GetString("cbx_Rcv_DCS.Items98"),
            resources.GetString("cbx_Rcv_DCS.Items99"),
            resources.GetString("cbx_Rcv_DCS.Items100"),
            resources.GetString("cbx_Rcv_DCS.Items101"),
            resources.GetString("cbx_Rcv_DCS.Items102"),
            resources.GetString("cbx_Rcv_DCS.Items103")});
            resources.ApplyResources(this.cbx_Rcv_DCS, "cbx_Rcv_DCS");
            this.cbx_Rcv_DCS.Name = "cbx_Rcv_DCS";
            this.cbx_Rcv_DCS.SelectedIndexChanged += new System.EventHandler(this.cbx_Rcv_DCS_SelectedIndexChanged);
            // 
            // cbx_Rcv_CTCSS
            // 
            this.cbx_Rcv_CTCSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Rcv_CTCSS.FormattingEnabled = true;
            this.cbx_Rcv_CTCSS.Items.AddRange(new object[] {
            resources.GetString("cbx_Rcv_CTCSS.Items"),
            resources.GetString("cbx_Rcv_CTCSS.Items1"),
            resources.GetString("cbx_Rcv_CTCSS.Items2"),
            resources.GetString("cbx_Rcv_CTCSS.Items3"),
            resources.GetString("cbx_Rcv_CTCSS.Items4"),
            resources.GetString("cbx_Rcv_CTCSS.Items5"),
            resources.GetString("cbx_Rcv_CTCSS.Items6"),
            resources.GetString("cbx_Rcv_CTCSS.Items7"),
            resources.GetString("cbx_Rcv_CTCSS.Items8"),
            resources.GetString("cbx_Rcv_CTCSS.Items9"),
            resources.GetString("cbx_Rcv_CTCSS.Items10"),
            resources.GetString("cbx_Rcv_CTCSS.Items11"),
            resources.GetString("cbx_Rcv_CTCSS.Items12"),
            resources.GetString("cbx_Rcv_CTCSS.Items13"),
            resources.GetString("cbx_Rcv_CTCSS.Items14"),
            resources.GetString("cbx_Rcv_CTCSS.Items15"),
            resources.GetString("cbx_Rcv_CTCSS.Items16"),
            resources.GetString("cbx_Rcv_CTCSS.Items17"),
            resources.GetString("cbx_Rcv_CTCSS.Items18"),
            resources.GetString("cbx_Rcv_CTCSS.Items19"),
            resources.GetString("cbx_Rcv_CTCSS.Items20"),
            resources.GetString("cbx_Rcv_CTCSS.Items21"),
            resources.GetString("cbx_Rcv_CTCSS.Items22"),
            resources.GetString("cbx_Rcv_CTCSS.Items23"),
            resources.GetString("cbx_Rcv_CTCSS.Items24"),
            resources.GetString("cbx_Rcv_CTCSS.Items25"),
            resources.GetString("cbx_Rcv_CTCSS.Items26"),
            resources.GetString("cbx_Rcv_CTCSS.Items27"),
            resources.GetString("cbx_Rcv_CTCSS.Items28"),
            resources.GetString("cbx_Rcv_CTCSS.Items29"),
            resources.GetString("cbx_Rcv_CTCSS.Items30"),
            resources.GetString("cbx_Rcv_CTCSS.Items31"),
            resources.GetString("cbx_Rcv_CTCSS.Items32"),
            resources.GetString("cbx_Rcv_CTCSS.Items33"),
            resources.GetString("cbx_Rcv_CTCSS.Items34"),
            resources.GetString("cbx_Rcv_CTCSS.Items35"),
            resources.GetString("cbx_Rcv_CTCSS.Items36"),
            resources.GetString("cbx_Rcv_CTCSS.Items37"),
            resources.GetString("cbx_Rcv_CTCSS.Items38"),
            resources.GetString("cbx_Rcv_CTCSS.Items39"),
            resources.GetString("cbx_Rcv_CTCSS.Items40"),
            resources.GetString("cbx_Rcv_CTCSS.Items41"),
            resources.GetString("cbx_Rcv_CTCSS.Items42"),
            resources.GetString("cbx_Rcv_CTCSS.Items43"),
            resources.GetString("cbx_Rcv_CTCSS.Items44"),
            resources.GetString("cbx_Rcv_CTCSS.Items45"),
            resources.GetString("cbx_Rcv_CTCSS.Items46"),
            resources.GetString("cbx_Rcv_CTCSS.Items47"),
            resources.GetString("cbx_Rcv_CTCSS.Items48"),
            resources.GetString("cbx_Rcv_CTCSS.Items49")});
            resources.ApplyResources(this.cbx_Rcv_CTCSS, "cbx_Rcv_CTCSS");
            this.cbx_Rcv_CTCSS.Name = "cbx_Rcv_CTCSS";
            this.cbx_Rcv_CTCSS.SelectedIndexChanged += new System.EventHandler(this.cbx_Rcv_CTCSS_SelectedIndexChanged);
            // 
            // cbx_Rcv_ToneType
            // 
            this.cbx_Rcv_ToneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Rcv_ToneType.FormattingEnabled = true;
            this.cbx_Rcv_ToneType.Items.AddRange(new object[] {
            resources.GetString("cbx_Rcv_ToneType.Items"),
            resources.GetString("cbx_Rcv_ToneType.Items1"),
            resources.GetString("cbx_Rcv_ToneType.Items2"),
            resources.GetString("cbx_Rcv_ToneType.Items3")});
            resources.ApplyResources(this.cbx_Rcv_ToneType, "cbx_Rcv_ToneType");
            this.cbx_Rcv_ToneType.Name = "cbx_Rcv_ToneType";
            this.cbx_Rcv_ToneType.SelectedIndexChanged += new System.EventHandler(this.cbx_Rcv_ToneType_SelectedIndexChanged);
            // 
            // lbl_Rcv_DCS
            // 
            resources.ApplyResources(this.lbl_Rcv_DCS, "lbl_Rcv_DCS");
            this.lbl_Rcv_DCS.Name = "lbl_Rcv_DCS";
            this.lbl_Rcv_DCS.Click += new System.EventHandler(this.lbl_Rcv_DCS_Click);
            // 
            // tbx_Rcv_Freq
            // 
            resources.ApplyResources(this.tbx_Rcv_Freq, "tbx_Rcv_Freq");
            this.tbx_Rcv_Freq.Name = "tbx_Rcv_Freq";
            this.tbx_Rcv_Freq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Rcv_Freq_KeyPress);
            this.tbx_Rcv_Freq.Leave += new System.EventHandler(this.tbx_Rcv_Freq_Leave);
            // 
            // lbl_Rcv_CTCSS
            // 
            resources.ApplyResources(this.lbl_Rcv_CTCSS, "lbl_Rcv_CTCSS");
            this.lbl_Rcv_CTCSS.Name = "lbl_Rcv_CTCSS";
            this.lbl_Rcv_CTCSS.Click += new System.EventHandler(this.lbl_Rcv_CTCSS_Click);
            // 
            // lbl_Rcv_Freq
            // 
            resources.ApplyResources(this.lbl_Rcv_Freq, "lbl_Rcv_Freq");
            this.lbl_Rcv_Freq.Name = "lbl_Rcv_Freq";
            this.lbl_Rcv_Freq.Click += new System.EventHandler(this.lbl_Rcv_Freq_Click);
            // 
            // lbl_Rcv_ToneType
            // 
            resources.ApplyResources(this.lbl_Rcv_ToneType, "lbl_Rcv_ToneType");
            this.lbl_Rcv_ToneType.Name = "lbl_Rcv_ToneType";
            this.lbl_Rcv_ToneType.Click += new System.EventHandler(this.lbl_Rcv_ToneType_Click);
            // 
            // lbl_Rcv_BackGround
            // 
            resources.ApplyResources(this.lbl_Rcv_BackGround, "lbl_Rcv_BackGround");
            this.lbl_Rcv_BackGround.Name = "lbl_Rcv_BackGround";
            this.lbl_Rcv_BackGround.Click += new System.EventHandler(this.lbl_Rcv_BackGround_Click);
            // 
            // panel_Offset
            // 
            this.panel_Offset.Controls.Add(this.btn_Freq_Reverse);
            this.panel_Offset.Controls.Add(this.btn_Freq_Copy);
            this.panel_Offset.Controls.Add(this.lbl_Freq_Offset);
            this.panel_Offset.Controls.Add(this.tbx_Freq_Offset);
            resources.ApplyResources(this.panel_Offset, "panel_Offset");
            this.panel_Offset.Name = "panel_Offset";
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
            this.gbx_Send.Controls.Add(this.cbx_Send_DCS);
            this.gbx_Send.Controls.Add(this.cbx_Send_CTCSS);
            this.gbx_Send.Controls.Add(this.cbx_Send_ToneType);
            this.gbx_Send.Controls.Add(this.tbx_Send_Freq);
            this.gbx_Send.Controls.Add(this.lbl_Send_DCS);
            this.gbx_Send.Controls.Add(this.lbl_Send_Freq);
            this.gbx_Send.Controls.Add(this.lbl_Send_CTCSS);
            this.gbx_Send.Controls.Add(this.lbl_Send_ToneType);
            this.gbx_Send.Controls.Add(this.lbl_Send_BackGround);
            resources.ApplyResources(this.gbx_Send, "gbx_Send");
            this.gbx_Send.Name = "gbx_Send";
            this.gbx_Send.TabStop = false;
            // 
            // cbx_Send_DCS
            // 
            this.cbx_Send_DCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Send_DCS.FormattingEnabled = true;
            this.cbx_Send_DCS.Items.AddRange(new object[] {
            resources.GetString("cbx_Send_DCS.Items"),
            resources.GetString("cbx_Send_DCS.Items1"),
            resources.GetString("cbx_Send_DCS.Items2"),
            resources.GetString("cbx_Send_DCS.Items3"),
            resources.GetString("cbx_Send_DCS.Items4"),
            resources.GetString("cbx_Send_DCS.Items5"),
            resources.GetString("cbx_Send_DCS.Items6"),
            resources.GetString("cbx_Send_DCS.Items7"),
            resources.GetString("cbx_Send_DCS.Items8"),
            resources.GetString("cbx_Send_DCS.Items9"),
            resources.GetString("cbx_Send_DCS.Items10"),
            resources.GetString("cbx_Send_DCS.Items11"),
            resources.GetString("cbx_Send_DCS.Items12"),
            resources.GetString("cbx_Send_DCS.Items13"),
            resources.GetString("cbx_Send_DCS.Items14"),
            resources.GetString("cbx_Send_DCS.Items15"),
            resources.GetString("cbx_Send_DCS.Items16"),
            resources.GetString("cbx_Send_DCS.Items17"),
            resources.GetString("cbx_Send_DCS.Items18"),
            resources.GetString("cbx_Send_DCS.Items19"),
            resources.GetString("cbx_Send_DCS.Items20"),
            resources.GetString("cbx_Send_DCS.Items21"),
            resources.GetString("cbx_Send_DCS.Items22"),
            resources.GetString("cbx_Send_DCS.Items23"),
            resources.GetString("cbx_Send_DCS.Items24"),
            resources.GetString("cbx_Send_DCS.Items25"),
            resources.GetString("cbx_Send_DCS.Items26"),
            resources.GetString("cbx_Send_DCS.Items27"),
            resources.GetString("cbx_Send_DCS.Items28"),
            resources.GetString("cbx_Send_DCS.Items29"),
            resources.GetString("cbx_Send_DCS.Items30"),
            resources.GetString("cbx_Send_DCS.Items31"),
            resources.GetString("cbx_Send_DCS.Items32"),
            resources.GetString("cbx_Send_DCS.Items33"),
            resources.GetString("cbx_Send_DCS.Items34"),
            resources.GetString("cbx_Send_DCS.Items35"),
            resources.GetString("cbx_Send_DCS.Items36"),
            resources.GetString("cbx_Send_DCS.Items37"),
            resources.GetString("cbx_Send_DCS.Items38"),
            resources.GetString("cbx_Send_DCS.Items39"),
            resources.GetString("cbx_Send_DCS.Items40"),
            resources.GetString("cbx_Send_DCS.Items41"),
            resources.GetString("cbx_Send_DCS.Items42"),
            resources.GetString("cbx_Send_DCS.Items43"),
            resources.GetString("cbx_Send_DCS.Items44"),
            resources.GetString("cbx_Send_DCS.Items45"),
            resources.GetString("cbx_Send_DCS.Items46"),
            resources.GetString("cbx_Send_DCS.Items47"),
            resources.GetString("cbx_Send_DCS.Items48"),
            resources.GetString("cbx_Send_DCS.Items49"),
            resources.GetString("cbx_Send_DCS.Items50"),
            resources.GetString("cbx_Send_DCS.Items51"),
            resources.GetString("cbx_Send_DCS.Items52"),
            resources.GetString("cbx_Send_DCS.Items53"),
            resources.GetString("cbx_Send_DCS.Items54"),
            resources.GetString("cbx_Send_DCS.Items55"),
            resources.GetString("cbx_Send_DCS.Items56"),
            resources.GetString("cbx_Send_DCS.Items57"),
            resources.GetString("cbx_Send_DCS.Items58"),
            resources.GetString("cbx_Send_DCS.Items59"),
            resources.GetString("cbx_Send_DCS.Items60"),
            resources.GetString("cbx_Send_DCS.Items61"),
            resources.GetString("cbx_Send_DCS.Items62"),
            resources.GetString("cbx_Send_DCS.Items63"),
            resources.GetString("cbx_Send_DCS.Items64"),
            resources.GetString("cbx_Send_DCS.Items65"),
            resources.GetString("cbx_Send_DCS.Items66"),
            resources.GetString("cbx_Send_DCS.Items67"),
            resources.GetString("cbx_Send_DCS.Items68"),
            resources.GetString("cbx_Send_DCS.Items69"),
            resources.GetString("cbx_Send_DCS.Items70"),
            resources.GetString("cbx_Send_DCS.Items71"),
            resources.GetString("cbx_Send_DCS.Items72"),
            resources.GetString("cbx_Send_DCS.Items73"),
            resources.GetString("cbx_Send_DCS.Items74"),
            resources.GetString("cbx_Send_DCS.Items75"),
            resources.GetString("cbx_Send_DCS.Items76"),
            resources.GetString("cbx_Send_DCS.Items77"),
            resources.GetString("cbx_Send_DCS.Items78"),
            resources.GetString("cbx_Send_DCS.Items79"),
            resources.GetString("cbx_Send_DCS.Items80"),
            resources.GetString("cbx_Send_DCS.Items81"),
            resources.GetString("cbx_Send_DCS.Items82"),
            resources.GetString("cbx_Send_DCS.Items83"),
            resources.GetString("cbx_Send_DCS.Items84"),
            resources.GetString("cbx_Send_DCS.Items85"),
            resources.GetString("cbx_Send_DCS.Items86"),
            resources.GetString("cbx_Send_DCS.Items87"),
            resources.GetString("cbx_Send_DCS.Items88"),
            resources.GetString("cbx_Send_DCS.Items89"),
            resources.GetString("cbx_Send_DCS.Items90"),
            resources.GetString("cbx_Send_DCS.Items91"),
            resources.GetString("cbx_Send_DCS.Items92"),
            resources.GetString("cbx_Send_DCS.Items93"),
            resources.GetString("cbx_Send_DCS.Items94"),
            resources.GetString("cbx_Send_DCS.Items95"),
            resources.GetString("cbx_Send_DCS.Items96"),
            resources.GetString("cbx_Send_DCS.Items97"),
            resources.GetString("cbx_Send_DCS.Items98"),
            resources.GetString("cbx_Send_DCS.Items99"),
            resources.GetString("cbx_Send_DCS.Items100"),
            resources.GetString("cbx_Send_DCS.Items101"),
            resources.GetString("cbx_Send_DCS.Items102"),
            resources.GetString("cbx_Send_DCS.Items103")});
            resources.ApplyResources(this.cbx_Send_DCS, "cbx_Send_DCS");
            this.cbx_Send_DCS.Name = "cbx_Send_DCS";
            this.cbx_Send_DCS.SelectedIndexChanged += new System.EventHandler(this.cbx_Send_DCS_SelectedIndexChanged);
            // 
            // cbx_Send_CTCSS
            // 
            this.cbx_Send_CTCSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Send_CTCSS.FormattingEnabled = true;
            this.cbx_Send_CTCSS.Items.AddRange(new object[] {
            resources.GetString("cbx_Send_CTCSS.Items"),
            resources.GetString("cbx_Send_CTCSS.Items1"),
            resources.GetString("cbx_Send_CTCSS.Items2"),
            resources.GetString("cbx_Send_CTCSS.Items3"),
            resources.GetString("cbx_Send_CTCSS.Items4"),
            resources.GetString("cbx_Send_CTCSS.Items5"),
            resources.GetString("cbx_Send_CTCSS.Items6"),
            resources.GetString("cbx_Send_CTCSS.Items7"),
            resources.GetString("cbx_Send_CTCSS.Items8"),
            resources.GetString("cbx_Send_CTCSS.Items9"),
            resources.GetString("cbx_Send_CTCSS.Items10"),
            resources.GetString("cbx_Send_CTCSS.Items11"),
            resources.GetString("cbx_Send_CTCSS.Items12"),
            resources.GetString("cbx_Send_CTCSS.Items13"),
            resources.GetString("cbx_Send_CTCSS.Items14"),
            resources.GetString("cbx_Send_CTCSS.Items15"),
            resources.GetString("cbx_Send_CTCSS.Items16"),
            resources.GetString("cbx_Send_CTCSS.Items17"),
            resources.GetString("cbx_Send_CTCSS.Items18"),
            resources.GetString("cbx_Send_CTCSS.Items19"),
            resources.GetString("cbx_Send_CTCSS.Items20"),
            resources.GetString("cbx_Send_CTCSS.Items21"),
            resources.GetString("cbx_Send_CTCSS.Items22"),
            resources.GetString("cbx_Send_CTCSS.Items23"),
            resources.GetString("cbx_Send_CTCSS.Items24"),
            resources.GetString("cbx_Send_CTCSS.Items25"),
            resources.GetString("cbx_Send_CTCSS.Items26"),
            resources.GetString("cbx_Send_CTCSS.Items27"),
            resources.GetString("cbx_Send_CTCSS.Items28"),
            resources.GetString("cbx_Send_CTCSS.Items29"),
            resources.GetString("cbx_Send_CTCSS.Items30"),
            resources.GetString("cbx_Send_CTCSS.Items31"),
            resources.GetString("cbx_Send_CTCSS.Items32"),
            resources.GetString("cbx_Send_CTCSS.Items33"),
            resources.GetString("cbx_Send_CTCSS.Items34"),
            resources.GetString("cbx_Send_CTCSS.Items35"),
            resources.GetString("cbx_Send_CTCSS.Items36"),
            resources.GetString("cbx_Send_CTCSS.Items37"),
            resources.GetString("cbx_Send_CTCSS.Items38"),
            resources.GetString("cbx_Send_CTCSS.Items39"),
            resources.GetString("cbx_Send_CTCSS.Items40"),
            resources.GetString("cbx_Send_CTCSS.Items41"),
            resources.GetString("cbx_Send_CTCSS.Items42"),
            resources.GetString("cbx_Send_CTCSS.Items43"),
            resources.GetString("cbx_Send_CTCSS.Items44"),
            resources.GetString("cbx_Send_CTCSS.Items45"),
            resources.GetString("cbx_Send_CTCSS.Items46"),
            resources.GetString("cbx_Send_CTCSS.Items47"),
            resources.GetString("cbx_Send_CTCSS.Items48"),
            resources.GetString("cbx_Send_CTCSS.Items49")});
            resources.ApplyResources(this.cbx_Send_CTCSS, "cbx_Send_CTCSS");
            this.cbx_Send_CTCSS.Name = "cbx_Send_CTCSS";
            this.cbx_Send_CTCSS.SelectedIndexChanged += new System.EventHandler(this.cbx_Send_CTCSS_SelectedIndexChanged);
            // 
            // cbx_Send_ToneType
            // 
            this.cbx_Send_ToneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Send_ToneType.FormattingEnabled = true;
            this.cbx_Send_ToneType.Items.AddRange(new object[] {
            resources.GetString("cbx_Send_ToneType.Items"),
            resources.GetString("cbx_Send_ToneType.Items1"),
            resources.GetString("cbx_Send_ToneType.Items2"),
            resources.GetString("cbx_Send_ToneType.Items3")});
            resources.ApplyResources(this.cbx_Send_ToneType, "cbx_Send_ToneType");
            this.cbx_Send_ToneType.Name = "cbx_Send_ToneType";
            this.cbx_Send_ToneType.SelectedIndexChanged += new System.EventHandler(this.cbx_Send_ToneType_SelectedIndexChanged);
            // 
            // tbx_Send_Freq
            // 
            resources.ApplyResources(this.tbx_Send_Freq, "tbx_Send_Freq");
            this.tbx_Send_Freq.Name = "tbx_Send_Freq";
            this.tbx_Send_Freq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_Send_Freq_KeyPress);
            this.tbx_Send_Freq.Leave += new System.EventHandler(this.tbx_Send_Freq_Leave);
            // 
            // lbl_Send_DCS
            // 
            resources.ApplyResources(this.lbl_Send_DCS, "lbl_Send_DCS");
            this.lbl_Send_DCS.Name = "lbl_Send_DCS";
            this.lbl_Send_DCS.Click += new System.EventHandler(this.lbl_Send_DCS_Click);
            // 
            // lbl_Send_Freq
            // 
            resources.ApplyResources(this.lbl_Send_Freq, "lbl_Send_Freq");
            this.lbl_Send_Freq.Name = "lbl_Send_Freq";
            this.lbl_Send_Freq.Click += new System.EventHandler(this.lbl_Send_Freq_Click);
            // 
            // lbl_Send_CTCSS
            // 
            resources.ApplyResources(this.lbl_Send_CTCSS, "lbl_Send_CTCSS");
            this.lbl_Send_CTCSS.Name = "lbl_Send_CTCSS";
            this.lbl_Send_CTCSS.Click += new System.EventHandler(this.lbl_Send_CTCSS_Click);
            // 
            // lbl_Send_ToneType
            // 
            resources.ApplyResources(this.lbl_Send_ToneType, "lbl_Send_ToneType");
            this.lbl_Send_ToneType.Name = "lbl_Send_ToneType";
            this.lbl_Send_ToneType.Click += new System.EventHandler(this.lbl_Send_ToneType_Click);
            // 
            // lbl_Send_BackGround
            // 
            resources.ApplyResources(this.lbl_Send_BackGround, "lbl_Send_BackGround");
            this.lbl_Send_BackGround.Name = "lbl_Send_BackGround";
            this.lbl_Send_BackGround.Click += new System.EventHandler(this.lbl_Send_BackGround_Click);
            // 
            // lbl_isAutoScan
            // 
            resources.ApplyResources(this.lbl_isAutoScan, "lbl_isAutoScan");
            this.lbl_isAutoScan.Name = "lbl_isAutoScan";
            // 
            // lbl_ScanList
            // 
            resources.ApplyResources(this.lbl_ScanList, "lbl_ScanList");
            this.lbl_ScanList.Name = "lbl_ScanList";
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
            // lbl_isVox
            // 
            resources.ApplyResources(this.lbl_isVox, "lbl_isVox");
            this.lbl_isVox.Name = "lbl_isVox";
            // 
            // ckbx_isVox
            // 
            resources.ApplyResources(this.ckbx_isVox, "ckbx_isVox");
            this.ckbx_isVox.Name = "ckbx_isVox";
            this.ckbx_isVox.UseVisualStyleBackColor = true;
            this.ckbx_isVox.CheckedChanged += new System.EventHandler(this.ckbx_isVox_CheckedChanged);
            // 
            // lbl_isDTMF
            // 
            resources.ApplyResources(this.lbl_isDTMF, "lbl_isDTMF");
            this.lbl_isDTMF.Name = "lbl_isDTMF";
            // 
            // ckbx_isDTMF
            // 
            resources.ApplyResources(this.ckbx_isDTMF, "ckbx_isDTMF");
            this.ckbx_isDTMF.Name = "ckbx_isDTMF";
            this.ckbx_isDTMF.UseVisualStyleBackColor = true;
            this.ckbx_isDTMF.CheckedChanged += new System.EventHandler(this.ckbx_isDTMF_CheckedChanged);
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
            // UI_DM_ChnGroup_Ana
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbx_DM_ChnGroup_Ana);
            this.Name = "UI_DM_ChnGroup_Ana";
            this.gbx_DM_ChnGroup_Ana.ResumeLayout(false);
            this.Panel_Content.ResumeLayout(false);
            this.tlPanel.ResumeLayout(false);
            this.tlPanel.PerformLayout();
            this.panel_Rcv.ResumeLayout(false);
            this.gbx_Rcv.ResumeLayout(false);
            this.gbx_Rcv.PerformLayout();
            this.panel_Offset.ResumeLayout(false);
            this.panel_Offset.PerformLayout();
            this.panel_Send.ResumeLayout(false);
            this.gbx_Send.ResumeLayout(false);
            this.gbx_Send.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.Panel_Ctrl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region 组件

        #region GroupBox

        private System.Windows.Forms.GroupBox gbx_DM_ChnGroup_Ana;
        private System.Windows.Forms.GroupBox gbx_Rcv;
        private System.Windows.Forms.GroupBox gbx_Send;
        #endregion

        #region Panel
        private System.Windows.Forms.Panel Panel_Content;
        private System.Windows.Forms.Panel panel_Offset;
        private System.Windows.Forms.Panel panel_Send;
        private System.Windows.Forms.Panel panel_Rcv;
        private System.Windows.Forms.Panel Panel_Ctrl;
        #endregion

        #region TextBox
        private System.Windows.Forms.TextBox tbx_Freq_Offset;
        private System.Windows.Forms.TextBox tbx_Send_Freq;
        private System.Windows.Forms.TextBox tbx_Rcv_Freq;
        private System.Windows.Forms.TextBox tbx_ChnName;
        #endregion

        #region ComboBox
        private System.Windows.Forms.ComboBox cbx_PowerLevel;                   //发射功率选择框
        private System.Windows.Forms.ComboBox cbx_Rcv_ToneType;                 //接收音频制式选择框
        private System.Windows.Forms.ComboBox cbx_Rcv_DCS;                      //接收亚音编码选择框
        private System.Windows.Forms.ComboBox cbx_Rcv_CTCSS;                    //接收亚音编码选择框
        private System.Windows.Forms.ComboBox cbx_Send_DCS;                     //发射亚音编码选择框
        private System.Windows.Forms.ComboBox cbx_Send_CTCSS;                   //发射亚音编码选择框
        private System.Windows.Forms.ComboBox cbx_Send_ToneType;                //发射音频制式选择框
        private System.Windows.Forms.ComboBox cbx_Rcv_NoiseLevel;               //静噪等级
        private System.Windows.Forms.ComboBox cbx_ChnSpacing;                   //信道带宽
        private System.Windows.Forms.ComboBox cbx_ScanList;                     //扫描组
        #endregion

        #region Button

        private System.Windows.Forms.Button btn_Freq_Copy;                  //复制接受频率按钮  
        private System.Windows.Forms.Button btn_Freq_Reverse;               //反转发射频率和接收频率按键
        private System.Windows.Forms.Button btn_Ctrl_Delete;                //模拟信道组底部“删除”按钮
        private System.Windows.Forms.Button btn_Ctrl_Add;                   //模拟信道组底部“增加”按钮
        private System.Windows.Forms.Button btn_Ctrl_Last;                  //模拟信道组底部“最后”按钮
        private System.Windows.Forms.Button btn_Ctrl_Right;                 //模拟信道组底部“前进”按钮
        private System.Windows.Forms.Button btn_Ctrl_Left;                  //模拟信道组底部“后退”按钮
        private System.Windows.Forms.Button btn_Ctrl_First;                 //模拟信道组底部“最前”按钮
        #endregion

        #region Label
        private System.Windows.Forms.Label lbl_Ctrl_Count;                  //底部按钮下方位置显示与总数
        private System.Windows.Forms.Label lbl_Rcv_ToneType;                //接收音频制式
        private System.Windows.Forms.Label lbl_Rcv_DCS;                     //接收亚音编码
        private System.Windows.Forms.Label lbl_Rcv_CTCSS;                   //接收亚音编码
        private System.Windows.Forms.Label lbl_Freq_Offset;                 //频偏
        private System.Windows.Forms.Label lbl_ScanList;                    //扫描组
        private System.Windows.Forms.Label lbl_Send_DCS;                    //发射亚音编码
        private System.Windows.Forms.Label lbl_Send_CTCSS;                  //发射亚音编码
        private System.Windows.Forms.Label lbl_Send_ToneType;               //发射音频制式
        private System.Windows.Forms.Label lbl_PowerLevel;                  //发射功率
        private System.Windows.Forms.Label lbl_Rcv_Freq;                    //接收频率
        private System.Windows.Forms.Label lbl_Rcv_NoiseLevel;              //静噪等级
        private System.Windows.Forms.Label lbl_Send_Freq;                   //发射频率
        private System.Windows.Forms.Label lbl_ChnSpacing;                  //信道带宽
        private System.Windows.Forms.Label lbl_isAutoScan;                  //自动扫描
        private System.Windows.Forms.Label lbl_isVox;                       //VOX
        private System.Windows.Forms.Label lbl_isDTMF;                      //DTMF
        private System.Windows.Forms.Label lbl_Ctrl_BackGround;             //底部按钮Label背景
        private System.Windows.Forms.Label lbl_Rcv_BackGround;               //接收频率设置Label背景
        private System.Windows.Forms.Label lbl_Send_BackGround;             //发射频率设置Label背景
        private System.Windows.Forms.Label lbl_ChnName;                     //信道名称
        #endregion
        #region CheckBox
        private System.Windows.Forms.CheckBox ckbx_isAutoScan;             //自动扫描
        private System.Windows.Forms.CheckBox ckbx_isVox;
        private System.Windows.Forms.CheckBox ckbx_isDTMF;
        #endregion

        #region TableLayoutPanel
        private System.Windows.Forms.TableLayoutPanel tlPanel;
        #endregion

        #endregion
    }

}
