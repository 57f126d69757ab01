using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using MidaVel;

namespace MiteDor
{
    public partial class QTUserSystem
    {
      #region VariableDefine
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

     
        #region 窗口设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QTUserSystem));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuSp_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_Operation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_ReadPara = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_WritePara = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_ClonePara = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_UpdateBase = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_Set = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_PortSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_USB = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_COMM = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_MDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_PasswordSet = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusSp_Log = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_Spring = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_PhoneInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_Freq = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_PortType = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_Soft_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_DB_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusSp_Timer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolSpCbx_Comm = new System.Windows.Forms.ToolStripComboBox();
            this.toolSpCbx_Band = new System.Windows.Forms.ToolStripComboBox();
            this.toolSpBtn_Connect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSpBtn_Open = new System.Windows.Forms.ToolStripButton();
            this.toolSpBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolSpBtn_SaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSpBtn_ReadPara = new System.Windows.Forms.ToolStripButton();
            this.toolSpBtn_WritePara = new System.Windows.Forms.ToolStripButton();
            this.toolSpBtn_ClonePara = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSpBtn_UpdateBase = new System.Windows.Forms.ToolStripButton();
            this.SysTimer = new System.Windows.Forms.Timer(this.components);
            this.Panel_Help = new System.Windows.Forms.Panel();
            this.Panel_Set = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.ctmnStrip_AddZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DeleteZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设为默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除该区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DM_DigChn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加数字信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DM_DigChn_Sub = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.插入数字信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除数字信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DM_AnaChn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.增加模拟信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DM_AnaChn_Sub = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.插入模拟信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除模拟信道ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DeleteStaZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除该站点区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_AddStaZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加站点区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DMR_AddRcvGID = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加组列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DMR_DelRcvGID = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除组列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_TM_DMR_AddGIDList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加组群列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_TM_DMR_DelGIDList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设为默认ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除组列表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_AddScanList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加扫描列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_DelScanList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除该扫描列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_TM_PDT_AddGIDList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TM_PDT_AddGIDList = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_TM_PDT_DelGIDList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设为默认ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除组列表ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_TM_PDT_AddSegChnList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加段扫描列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmnStrip_TM_PDT_DelSegChnList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除段扫描列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.Panel_Set.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.ctmnStrip_AddZone.SuspendLayout();
            this.ctmnStrip_DeleteZone.SuspendLayout();
            this.ctmnStrip_DM_DigChn.SuspendLayout();
            this.ctmnStrip_DM_DigChn_Sub.SuspendLayout();
            this.ctmnStrip_DM_AnaChn.SuspendLayout();
            this.ctmnStrip_DM_AnaChn_Sub.SuspendLayout();
            this.ctmnStrip_DeleteStaZone.SuspendLayout();
            this.ctmnStrip_AddStaZone.SuspendLayout();
            this.ctmnStrip_DMR_AddRcvGID.SuspendLayout();
            this.ctmnStrip_DMR_DelRcvGID.SuspendLayout();
            this.ctmnStrip_TM_DMR_AddGIDList.SuspendLayout();
            this.ctmnStrip_TM_DMR_DelGIDList.SuspendLayout();
            this.ctmnStrip_AddScanList.SuspendLayout();
            this.ctmnStrip_DelScanList.SuspendLayout();
            this.ctmnStrip_TM_PDT_AddGIDList.SuspendLayout();
            this.ctmnStrip_TM_PDT_DelGIDList.SuspendLayout();
            this.ctmnStrip_TM_PDT_AddSegChnList.SuspendLayout();
            this.ctmnStrip_TM_PDT_DelSegChnList.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSp_File,
            this.MenuSp_Operation,
            this.MenuSp_Set,
            this.MenuSp_About});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuStrip_MouseDown);
            // 
            // MenuSp_File
            // 
            this.MenuSp_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSp_Open,
            this.MenuSp_Save,
            this.MenuSp_SaveAs});
            this.MenuSp_File.Name = "MenuSp_File";
            resources.ApplyResources(this.MenuSp_File, "MenuSp_File");
            // 
            // MenuSp_Open
            // 
            this.MenuSp_Open.Name = "MenuSp_Open";
            resources.ApplyResources(this.MenuSp_Open, "MenuSp_Open");
            this.MenuSp_Open.Click += new System.EventHandler(this.MenuSp_Open_Click);
            // 
            // MenuSp_Save
            // 
            this.MenuSp_Save.Name = "MenuSp_Save";
            resources.ApplyResources(this.MenuSp_Save, "MenuSp_Save");
            this.MenuSp_Save.Click += new System.EventHandler(this.MenuSp_Save_Click);
            // 
            // MenuSp_SaveAs
            // 
            this.MenuSp_SaveAs.Name = "MenuSp_SaveAs";
            resources.ApplyResources(this.MenuSp_SaveAs, "MenuSp_SaveAs");
            this.MenuSp_SaveAs.Click += new System.EventHandler(this.MenuSp_SaveAs_Click);
            // 
            // MenuSp_Operation
            // 
            this.MenuSp_Operation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSp_ReadPara,
            this.MenuSp_WritePara,
            this.MenuSp_ClonePara,
            this.MenuSp_UpdateBase});
            this.MenuSp_Operation.Name = "MenuSp_Operation";
            resources.ApplyResources(this.MenuSp_Operation, "MenuSp_Operation");
            // 
            // MenuSp_ReadPara
            // 
            this.MenuSp_ReadPara.Name = "MenuSp_ReadPara";
            resources.ApplyResources(this.MenuSp_ReadPara, "MenuSp_ReadPara");
            this.MenuSp_ReadPara.Click += new System.EventHandler(this.toolSpBtn_ReadPara_Click);
            // 
            // MenuSp_WritePara
            // 
            this.MenuSp_WritePara.Name = "MenuSp_WritePara";
            resources.ApplyResources(this.MenuSp_WritePara, "MenuSp_WritePara");
            this.MenuSp_WritePara.Click += new System.EventHandler(this.toolSpBtn_WritePara_Click);
            // 
            // MenuSp_ClonePara
            // 
            this.MenuSp_ClonePara.Name = "MenuSp_ClonePara";
            resources.ApplyResources(this.MenuSp_ClonePara, "MenuSp_ClonePara");
            this.MenuSp_ClonePara.Click += new System.EventHandler(this.toolSpBtn_Clone_Click);
            // 
            // MenuSp_UpdateBase
            // 
            this.MenuSp_UpdateBase.Name = "MenuSp_UpdateBase";
            resources.ApplyResources(this.MenuSp_UpdateBase, "MenuSp_UpdateBase");
            this.MenuSp_UpdateBase.Click += new System.EventHandler(this.MenuSp_UpdateBase_Click);
            // 
            // MenuSp_Set
            // 
            this.MenuSp_Set.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSp_PortSet,
            this.MenuSp_PasswordSet});
            this.MenuSp_Set.Name = "MenuSp_Set";
            resources.ApplyResources(this.MenuSp_Set, "MenuSp_Set");
            // 
            // MenuSp_PortSet
            // 
            this.MenuSp_PortSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSp_USB,
            this.MenuSp_COMM,
            this.MenuSp_MDriver});
            this.MenuSp_PortSet.Name = "MenuSp_PortSet";
            resources.ApplyResources(this.MenuSp_PortSet, "MenuSp_PortSet");
            // 
            // MenuSp_USB
            // 
            this.MenuSp_USB.Name = "MenuSp_USB";
            resources.ApplyResources(this.MenuSp_USB, "MenuSp_USB");
            this.MenuSp_USB.Click += new System.EventHandler(this.MenuSp_USB_Click);
            // 
            // MenuSp_COMM
            // 
            this.MenuSp_COMM.Name = "MenuSp_COMM";
            resources.ApplyResources(this.MenuSp_COMM, "MenuSp_COMM");
            this.MenuSp_COMM.Click += new System.EventHandler(this.MenuSp_COMM_Click);
            // 
            // MenuSp_MDriver
            // 
            this.MenuSp_MDriver.Name = "MenuSp_MDriver";
            resources.ApplyResources(this.MenuSp_MDriver, "MenuSp_MDriver");
            this.MenuSp_MDriver.Click += new System.EventHandler(this.MenuSp_MDriver_Click);
            // 
            // MenuSp_PasswordSet
            // 
            this.MenuSp_PasswordSet.Name = "MenuSp_PasswordSet";
            resources.ApplyResources(this.MenuSp_PasswordSet, "MenuSp_PasswordSet");
            this.MenuSp_PasswordSet.Click += new System.EventHandler(this.MenuSp_PasswordSet_Click);
            // 
            // MenuSp_About
            // 
            this.MenuSp_About.Name = "MenuSp_About";
            resources.ApplyResources(this.MenuSp_About, "MenuSp_About");
            this.MenuSp_About.Click += new System.EventHandler(this.MenuSp_About_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusSp_Log,
            this.statusSp_Spring,
            this.statusSp_PhoneInfo,
            this.statusSp_Freq,
            this.statusSp_PortType,
            this.statusSp_Soft_Version,
            this.statusSp_DB_Version,
            this.statusSp_Timer});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // statusSp_Log
            // 
            this.statusSp_Log.Name = "statusSp_Log";
            resources.ApplyResources(this.statusSp_Log, "statusSp_Log");
            // 
            // statusSp_Spring
            // 
            this.statusSp_Spring.Name = "statusSp_Spring";
            resources.ApplyResources(this.statusSp_Spring, "statusSp_Spring");
            this.statusSp_Spring.Spring = true;
            // 
            // statusSp_PhoneInfo
            // 
            this.statusSp_PhoneInfo.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusSp_PhoneInfo.Name = "statusSp_PhoneInfo";
            resources.ApplyResources(this.statusSp_PhoneInfo, "statusSp_PhoneInfo");
            // 
            // statusSp_Freq
            // 
            this.statusSp_Freq.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusSp_Freq.Name = "statusSp_Freq";
            resources.ApplyResources(this.statusSp_Freq, "statusSp_Freq");
            // 
            // statusSp_PortType
            // 
            this.statusSp_PortType.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusSp_PortType.Name = "statusSp_PortType";
            resources.ApplyResources(this.statusSp_PortType, "statusSp_PortType");
            // 
            // statusSp_Soft_Version
            // 
            this.statusSp_Soft_Version.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusSp_Soft_Version.Name = "statusSp_Soft_Version";
            resources.ApplyResources(this.statusSp_Soft_Version, "statusSp_Soft_Version");
            // 
            // statusSp_DB_Version
            // 
            this.statusSp_DB_Version.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusSp_DB_Version.Name = "statusSp_DB_Version";
            resources.ApplyResources(this.statusSp_DB_Version, "statusSp_DB_Version");
            // 
            // statusSp_Timer
            // 
            this.statusSp_Timer.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.statusSp_Timer.Name = "statusSp_Timer";
            resources.ApplyResources(this.statusSp_Timer, "statusSp_Timer");
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSpCbx_Comm,
            this.toolSpCbx_Band,
            this.toolSpBtn_Connect,
            this.toolStripSeparator1,
            this.toolSpBtn_Open,
            this.toolSpBtn_Save,
            this.toolSpBtn_SaveAs,
            this.toolStripSeparator2,
            this.toolSpBtn_ReadPara,
            this.toolSpBtn_WritePara,
            this.toolSpBtn_ClonePara,
            this.toolStripSeparator3,
            this.toolSpBtn_UpdateBase});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
            // 
            // toolSpCbx_Comm
            // 
            this.toolSpCbx_Comm.Name = "toolSpCbx_Comm";
            resources.ApplyResources(this.toolSpCbx_Comm, "toolSpCbx_Comm");
            this.toolSpCbx_Comm.DropDown += new System.EventHandler(this.toolSpCbx_Comm_DropDown);
            // 
            // toolSpCbx_Band
            // 
            this.toolSpCbx_Band.Items.AddRange(new object[] {
            resources.GetString("toolSpCbx_Band.Items"),
            resources.GetString("toolSpCbx_Band.Items1"),
            resources.GetString("toolSpCbx_Band.Items2")});
            this.toolSpCbx_Band.Name = "toolSpCbx_Band";
            resources.ApplyResources(this.toolSpCbx_Band, "toolSpCbx_Band");
            // 
            // toolSpBtn_Connect
            // 
            this.toolSpBtn_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_Connect, "toolSpBtn_Connect");
            this.toolSpBtn_Connect.Name = "toolSpBtn_Connect";
            this.toolSpBtn_Connect.Click += new System.EventHandler(this.toolSpBtn_Connect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolSpBtn_Open
            // 
            this.toolSpBtn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_Open, "toolSpBtn_Open");
            this.toolSpBtn_Open.Name = "toolSpBtn_Open";
            this.toolSpBtn_Open.Click += new System.EventHandler(this.MenuSp_Open_Click);
            // 
            // toolSpBtn_Save
            // 
            this.toolSpBtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_Save, "toolSpBtn_Save");
            this.toolSpBtn_Save.Name = "toolSpBtn_Save";
            this.toolSpBtn_Save.Click += new System.EventHandler(this.MenuSp_Save_Click);
            // 
            // toolSpBtn_SaveAs
            // 
            this.toolSpBtn_SaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_SaveAs, "toolSpBtn_SaveAs");
            this.toolSpBtn_SaveAs.Name = "toolSpBtn_SaveAs";
            this.toolSpBtn_SaveAs.Click += new System.EventHandler(this.MenuSp_SaveAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolSpBtn_ReadPara
            // 
            this.toolSpBtn_ReadPara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_ReadPara, "toolSpBtn_ReadPara");
            this.toolSpBtn_ReadPara.Name = "toolSpBtn_ReadPara";
            this.toolSpBtn_ReadPara.Click += new System.EventHandler(this.toolSpBtn_ReadPara_Click);
            // 
            // toolSpBtn_WritePara
            // 
            this.toolSpBtn_WritePara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_WritePara, "toolSpBtn_WritePara");
            this.toolSpBtn_WritePara.Name = "toolSpBtn_WritePara";
            this.toolSpBtn_WritePara.Click += new System.EventHandler(this.toolSpBtn_WritePara_Click);
            // 
            // toolSpBtn_ClonePara
            // 
            this.toolSpBtn_ClonePara.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_ClonePara, "toolSpBtn_ClonePara");
            this.toolSpBtn_ClonePara.Name = "toolSpBtn_ClonePara";
            this.toolSpBtn_ClonePara.Click += new System.EventHandler(this.toolSpBtn_Clone_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolSpBtn_UpdateBase
            // 
            this.toolSpBtn_UpdateBase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolSpBtn_UpdateBase, "toolSpBtn_UpdateBase");
            this.toolSpBtn_UpdateBase.Name = "toolSpBtn_UpdateBase";
            this.toolSpBtn_UpdateBase.Click += new System.EventHandler(this.MenuSp_UpdateBase_Click);
            // 
            // SysTimer
            // 
            this.SysTimer.Enabled = true;
            this.SysTimer.Interval = 1000;
            this.SysTimer.Tick += new System.EventHandler(this.SysTimer_Tick);
            // 
            // Panel_Help
            // 
            resources.ApplyResources(this.Panel_Help, "Panel_Help");
            this.Panel_Help.Name = "Panel_Help";
            // 
            // Panel_Set
            // 
            this.Panel_Set.Controls.Add(this.splitContainer);
            resources.ApplyResources(this.Panel_Set, "Panel_Set");
            this.Panel_Set.Name = "Panel_Set";
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            // 
            // treeView
            // 
            resources.ApplyResources(this.treeView, "treeView");
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeView.Click += new System.EventHandler(this.treeView_Click);
            this.treeView.Leave += new System.EventHandler(this.treeView_Leave);
            this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // ctmnStrip_AddZone
            // 
            this.ctmnStrip_AddZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_AddZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加区域ToolStripMenuItem});
            this.ctmnStrip_AddZone.Name = "ctmnStrip_AddZone";
            resources.ApplyResources(this.ctmnStrip_AddZone, "ctmnStrip_AddZone");
            // 
            // 添加区域ToolStripMenuItem
            // 
            this.添加区域ToolStripMenuItem.Name = "添加区域ToolStripMenuItem";
            resources.ApplyResources(this.添加区域ToolStripMenuItem, "添加区域ToolStripMenuItem");
            this.添加区域ToolStripMenuItem.Click += new System.EventHandler(this.添加区域ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DeleteZone
            // 
            this.ctmnStrip_DeleteZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DeleteZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设为默认ToolStripMenuItem,
            this.删除该区域ToolStripMenuItem});
            this.ctmnStrip_DeleteZone.Name = "ctmnStrip_DeleteZone";
            resources.ApplyResources(this.ctmnStrip_DeleteZone, "ctmnStrip_DeleteZone");
            // 
            // 设为默认ToolStripMenuItem
            // 
            this.设为默认ToolStripMenuItem.Name = "设为默认ToolStripMenuItem";
            resources.ApplyResources(this.设为默认ToolStripMenuItem, "设为默认ToolStripMenuItem");
            this.设为默认ToolStripMenuItem.Click += new System.EventHandler(this.设为默认ToolStripMenuItem_Click);
            // 
            // 删除该区域ToolStripMenuItem
            // 
            this.删除该区域ToolStripMenuItem.Name = "删除该区域ToolStripMenuItem";
            resources.ApplyResources(this.删除该区域ToolStripMenuItem, "删除该区域ToolStripMenuItem");
            this.删除该区域ToolStripMenuItem.Click += new System.EventHandler(this.删除该区域ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DM_DigChn
            // 
            this.ctmnStrip_DM_DigChn.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DM_DigChn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加数字信道ToolStripMenuItem});
            this.ctmnStrip_DM_DigChn.Name = "ctmnStrip_AddChn";
            resources.ApplyResources(this.ctmnStrip_DM_DigChn, "ctmnStrip_DM_DigChn");
            // 
            // 增加数字信道ToolStripMenuItem
            // 
            this.增加数字信道ToolStripMenuItem.Name = "增加数字信道ToolStripMenuItem";
            resources.ApplyResources(this.增加数字信道ToolStripMenuItem, "增加数字信道ToolStripMenuItem");
            this.增加数字信道ToolStripMenuItem.Click += new System.EventHandler(this.增加数字信道ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DM_DigChn_Sub
            // 
            this.ctmnStrip_DM_DigChn_Sub.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DM_DigChn_Sub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入数字信道ToolStripMenuItem,
            this.删除数字信道ToolStripMenuItem});
            this.ctmnStrip_DM_DigChn_Sub.Name = "contextMenuStrip1";
            resources.ApplyResources(this.ctmnStrip_DM_DigChn_Sub, "ctmnStrip_DM_DigChn_Sub");
            // 
            // 插入数字信道ToolStripMenuItem
            // 
            this.插入数字信道ToolStripMenuItem.Name = "插入数字信道ToolStripMenuItem";
            resources.ApplyResources(this.插入数字信道ToolStripMenuItem, "插入数字信道ToolStripMenuItem");
            this.插入数字信道ToolStripMenuItem.Click += new System.EventHandler(this.插入数字信道ToolStripMenuItem_Click);
            // 
            // 删除数字信道ToolStripMenuItem
            // 
            this.删除数字信道ToolStripMenuItem.Name = "删除数字信道ToolStripMenuItem";
            resources.ApplyResources(this.删除数字信道ToolStripMenuItem, "删除数字信道ToolStripMenuItem");
            this.删除数字信道ToolStripMenuItem.Click += new System.EventHandler(this.删除数字信道ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DM_AnaChn
            // 
            this.ctmnStrip_DM_AnaChn.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DM_AnaChn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.增加模拟信道ToolStripMenuItem});
            this.ctmnStrip_DM_AnaChn.Name = "ctmnStrip_AddChn";
            resources.ApplyResources(this.ctmnStrip_DM_AnaChn, "ctmnStrip_DM_AnaChn");
            // 
            // 增加模拟信道ToolStripMenuItem
            // 
            this.增加模拟信道ToolStripMenuItem.Name = "增加模拟信道ToolStripMenuItem";
            resources.ApplyResources(this.增加模拟信道ToolStripMenuItem, "增加模拟信道ToolStripMenuItem");
            this.增加模拟信道ToolStripMenuItem.Click += new System.EventHandler(this.增加模拟信道ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DM_AnaChn_Sub
            // 
            this.ctmnStrip_DM_AnaChn_Sub.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DM_AnaChn_Sub.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入模拟信道ToolStripMenuItem,
            this.删除模拟信道ToolStripMenuItem});
            this.ctmnStrip_DM_AnaChn_Sub.Name = "contextMenuStrip1";
            resources.ApplyResources(this.ctmnStrip_DM_AnaChn_Sub, "ctmnStrip_DM_AnaChn_Sub");
            // 
            // 插入模拟信道ToolStripMenuItem
            // 
            this.插入模拟信道ToolStripMenuItem.Name = "插入模拟信道ToolStripMenuItem";
            resources.ApplyResources(this.插入模拟信道ToolStripMenuItem, "插入模拟信道ToolStripMenuItem");
            this.插入模拟信道ToolStripMenuItem.Click += new System.EventHandler(this.插入模拟信道ToolStripMenuItem_Click);
            // 
            // 删除模拟信道ToolStripMenuItem
            // 
            this.删除模拟信道ToolStripMenuItem.Name = "删除模拟信道ToolStripMenuItem";
            resources.ApplyResources(this.删除模拟信道ToolStripMenuItem, "删除模拟信道ToolStripMenuItem");
            this.删除模拟信道ToolStripMenuItem.Click += new System.EventHandler(this.删除模拟信道ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DeleteStaZone
            // 
            this.ctmnStrip_DeleteStaZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DeleteStaZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除该站点区域ToolStripMenuItem});
            this.ctmnStrip_DeleteStaZone.Name = "contextMenuStrip1";
            resources.ApplyResources(this.ctmnStrip_DeleteStaZone, "ctmnStrip_DeleteStaZone");
            // 
            // 删除该站点区域ToolStripMenuItem
            // 
            this.删除该站点区域ToolStripMenuItem.Name = "删除该站点区域ToolStripMenuItem";
            resources.ApplyResources(this.删除该站点区域ToolStripMenuItem, "删除该站点区域ToolStripMenuItem");
            this.删除该站点区域ToolStripMenuItem.Click += new System.EventHandler(this.删除该站点区域ToolStripMenuItem_Click);
            // 
            // ctmnStrip_AddStaZone
            // 
            this.ctmnStrip_AddStaZone.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_AddStaZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加站点区域ToolStripMenuItem});
            this.ctmnStrip_AddStaZone.Name = "ctmnStrip_AddStaZone";
            resources.ApplyResources(this.ctmnStrip_AddStaZone, "ctmnStrip_AddStaZone");
            // 
            // 添加站点区域ToolStripMenuItem
            // 
            this.添加站点区域ToolStripMenuItem.Name = "添加站点区域ToolStripMenuItem";
            resources.ApplyResources(this.添加站点区域ToolStripMenuItem, "添加站点区域ToolStripMenuItem");
            this.添加站点区域ToolStripMenuItem.Click += new System.EventHandler(this.添加站点区域ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DMR_AddRcvGID
            // 
            this.ctmnStrip_DMR_AddRcvGID.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DMR_AddRcvGID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加组列表ToolStripMenuItem});
            this.ctmnStrip_DMR_AddRcvGID.Name = "contextMenuStrip1";
            resources.ApplyResources(this.ctmnStrip_DMR_AddRcvGID, "ctmnStrip_DMR_AddRcvGID");
            // 
            // 添加组列表ToolStripMenuItem
            // 
            this.添加组列表ToolStripMenuItem.Name = "添加组列表ToolStripMenuItem";
            resources.ApplyResources(this.添加组列表ToolStripMenuItem, "添加组列表ToolStripMenuItem");
            this.添加组列表ToolStripMenuItem.Click += new System.EventHandler(this.添加组列表ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DMR_DelRcvGID
            // 
            this.ctmnStrip_DMR_DelRcvGID.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DMR_DelRcvGID.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除组列表ToolStripMenuItem});
            this.ctmnStrip_DMR_DelRcvGID.Name = "ctmnStrip_DMR_DelRcvGID";
            resources.ApplyResources(this.ctmnStrip_DMR_DelRcvGID, "ctmnStrip_DMR_DelRcvGID");
            // 
            // 删除组列表ToolStripMenuItem
            // 
            this.删除组列表ToolStripMenuItem.Name = "删除组列表ToolStripMenuItem";
            resources.ApplyResources(this.删除组列表ToolStripMenuItem, "删除组列表ToolStripMenuItem");
            this.删除组列表ToolStripMenuItem.Click += new System.EventHandler(this.删除组列表ToolStripMenuItem_Click);
            // 
            // ctmnStrip_TM_DMR_AddGIDList
            // 
            this.ctmnStrip_TM_DMR_AddGIDList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_TM_DMR_AddGIDList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加组群列表ToolStripMenuItem});
            this.ctmnStrip_TM_DMR_AddGIDList.Name = "ctmnStrip_TM_DMR_AddGIDList";
            resources.ApplyResources(this.ctmnStrip_TM_DMR_AddGIDList, "ctmnStrip_TM_DMR_AddGIDList");
            // 
            // 添加组群列表ToolStripMenuItem
            // 
            this.添加组群列表ToolStripMenuItem.Name = "添加组群列表ToolStripMenuItem";
            resources.ApplyResources(this.添加组群列表ToolStripMenuItem, "添加组群列表ToolStripMenuItem");
            this.添加组群列表ToolStripMenuItem.Click += new System.EventHandler(this.添加组群列表ToolStripMenuItem_Click);
            // 
            // ctmnStrip_TM_DMR_DelGIDList
            // 
            this.ctmnStrip_TM_DMR_DelGIDList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_TM_DMR_DelGIDList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设为默认ToolStripMenuItem1,
            this.删除组列表ToolStripMenuItem1});
            this.ctmnStrip_TM_DMR_DelGIDList.Name = "ctmnStrip_TM_DMR_DelGIDList";
            resources.ApplyResources(this.ctmnStrip_TM_DMR_DelGIDList, "ctmnStrip_TM_DMR_DelGIDList");
            // 
            // 设为默认ToolStripMenuItem1
            // 
            this.设为默认ToolStripMenuItem1.Name = "设为默认ToolStripMenuItem1";
            resources.ApplyResources(this.设为默认ToolStripMenuItem1, "设为默认ToolStripMenuItem1");
            this.设为默认ToolStripMenuItem1.Click += new System.EventHandler(this.设为默认ToolStripMenuItem1_Click);
            // 
            // 删除组列表ToolStripMenuItem1
            // 
            this.删除组列表ToolStripMenuItem1.Name = "删除组列表ToolStripMenuItem1";
            resources.ApplyResources(this.删除组列表ToolStripMenuItem1, "删除组列表ToolStripMenuItem1");
            this.删除组列表ToolStripMenuItem1.Click += new System.EventHandler(this.删除组列表ToolStripMenuItem1_Click);
            // 
            // ctmnStrip_AddScanList
            // 
            this.ctmnStrip_AddScanList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_AddScanList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加扫描列表ToolStripMenuItem});
            this.ctmnStrip_AddScanList.Name = "ctmnStrip_AddScanList";
            resources.ApplyResources(this.ctmnStrip_AddScanList, "ctmnStrip_AddScanList");
            // 
            // 添加扫描列表ToolStripMenuItem
            // 
            this.添加扫描列表ToolStripMenuItem.Name = "添加扫描列表ToolStripMenuItem";
            resources.ApplyResources(this.添加扫描列表ToolStripMenuItem, "添加扫描列表ToolStripMenuItem");
            this.添加扫描列表ToolStripMenuItem.Click += new System.EventHandler(this.添加扫描列表ToolStripMenuItem_Click);
            // 
            // ctmnStrip_DelScanList
            // 
            this.ctmnStrip_DelScanList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_DelScanList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除该扫描列表ToolStripMenuItem});
            this.ctmnStrip_DelScanList.Name = "ctmnStrip_DelScanList";
            resources.ApplyResources(this.ctmnStrip_DelScanList, "ctmnStrip_DelScanList");
            // 
            // 删除该扫描列表ToolStripMenuItem
            // 
            this.删除该扫描列表ToolStripMenuItem.Name = "删除该扫描列表ToolStripMenuItem";
            resources.ApplyResources(this.删除该扫描列表ToolStripMenuItem, "删除该扫描列表ToolStripMenuItem");
            this.删除该扫描列表ToolStripMenuItem.Click += new System.EventHandler(this.删除该扫描列表ToolStripMenuItem_Click);
            // 
            // ctmnStrip_TM_PDT_AddGIDList
            // 
            this.ctmnStrip_TM_PDT_AddGIDList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_TM_PDT_AddGIDList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TM_PDT_AddGIDList});
            this.ctmnStrip_TM_PDT_AddGIDList.Name = "ctmnStrip_TM_PDT_AddGIDList";
            resources.ApplyResources(this.ctmnStrip_TM_PDT_AddGIDList, "ctmnStrip_TM_PDT_AddGIDList");
            // 
            // TM_PDT_AddGIDList
            // 
            this.TM_PDT_AddGIDList.Name = "TM_PDT_AddGIDList";
            resources.ApplyResources(this.TM_PDT_AddGIDList, "TM_PDT_AddGIDList");
            this.TM_PDT_AddGIDList.Click += new System.EventHandler(this.TM_PDT_AddGIDList_Click);
            // 
            // ctmnStrip_TM_PDT_DelGIDList
            // 
            this.ctmnStrip_TM_PDT_DelGIDList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_TM_PDT_DelGIDList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设为默认ToolStripMenuItem2,
            this.删除组列表ToolStripMenuItem2});
            this.ctmnStrip_TM_PDT_DelGIDList.Name = "ctmnStrip_TM_PDT_DelGIDList";
            resources.ApplyResources(this.ctmnStrip_TM_PDT_DelGIDList, "ctmnStrip_TM_PDT_DelGIDList");
            // 
            // 设为默认ToolStripMenuItem2
            // 
            this.设为默认ToolStripMenuItem2.Name = "设为默认ToolStripMenuItem2";
            resources.ApplyResources(this.设为默认ToolStripMenuItem2, "设为默认ToolStripMenuItem2");
            this.设为默认ToolStripMenuItem2.Click += new System.EventHandler(this.设为默认ToolStripMenuItem2_Click);
            // 
            // 删除组列表ToolStripMenuItem2
            // 
            this.删除组列表ToolStripMenuItem2.Name = "删除组列表ToolStripMenuItem2";
            resources.ApplyResources(this.删除组列表ToolStripMenuItem2, "删除组列表ToolStripMenuItem2");
            this.删除组列表ToolStripMenuItem2.Click += new System.EventHandler(this.删除组列表ToolStripMenuItem2_Click);
            // 
            // ctmnStrip_TM_PDT_AddSegChnList
            // 
            this.ctmnStrip_TM_PDT_AddSegChnList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_TM_PDT_AddSegChnList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加段扫描列表ToolStripMenuItem});
            this.ctmnStrip_TM_PDT_AddSegChnList.Name = "ctmnStrip_TM_PDT_AddSegChnList";
            resources.ApplyResources(this.ctmnStrip_TM_PDT_AddSegChnList, "ctmnStrip_TM_PDT_AddSegChnList");
            // 
            // 添加段扫描列表ToolStripMenuItem
            // 
            this.添加段扫描列表ToolStripMenuItem.Name = "添加段扫描列表ToolStripMenuItem";
            resources.ApplyResources(this.添加段扫描列表ToolStripMenuItem, "添加段扫描列表ToolStripMenuItem");
            this.添加段扫描列表ToolStripMenuItem.Click += new System.EventHandler(this.添加段扫描列表ToolStripMenuItem_Click);
            // 
            // ctmnStrip_TM_PDT_DelSegChnList
            // 
            this.ctmnStrip_TM_PDT_DelSegChnList.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmnStrip_TM_PDT_DelSegChnList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除段扫描列表ToolStripMenuItem});
            this.ctmnStrip_TM_PDT_DelSegChnList.Name = "ctmnStrip_TM_PDT_DelSegChnList";
            resources.ApplyResources(this.ctmnStrip_TM_PDT_DelSegChnList, "ctmnStrip_TM_PDT_DelSegChnList");
            // 
            // 删除段扫描列表ToolStripMenuItem
            // 
            this.删除段扫描列表ToolStripMenuItem.Name = "删除段扫描列表ToolStripMenuItem";
            resources.ApplyResources(this.删除段扫描列表ToolStripMenuItem, "删除段扫描列表ToolStripMenuItem");
            this.删除段扫描列表ToolStripMenuItem.Click += new System.EventHandler(this.删除段扫描列表ToolStripMenuItem_Click);
            // 
            // QTUserSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Panel_Set);
            this.Controls.Add(this.Panel_Help);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "QTUserSystem";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QTUserSystem_FormClosing);
            this.Load += new System.EventHandler(this.QTUserSystem_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.Panel_Set.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ctmnStrip_AddZone.ResumeLayout(false);
            this.ctmnStrip_DeleteZone.ResumeLayout(false);
            this.ctmnStrip_DM_DigChn.ResumeLayout(false);
            this.ctmnStrip_DM_DigChn_Sub.ResumeLayout(false);
            this.ctmnStrip_DM_AnaChn.ResumeLayout(false);
            this.ctmnStrip_DM_AnaChn_Sub.ResumeLayout(false);
            this.ctmnStrip_DeleteStaZone.ResumeLayout(false);
            this.ctmnStrip_AddStaZone.ResumeLayout(false);
            this.ctmnStrip_DMR_AddRcvGID.ResumeLayout(false);
            this.ctmnStrip_DMR_DelRcvGID.ResumeLayout(false);
            this.ctmnStrip_TM_DMR_AddGIDList.ResumeLayout(false);
            this.ctmnStrip_TM_DMR_DelGIDList.ResumeLayout(false);
            this.ctmnStrip_AddScanList.ResumeLayout(false);
            this.ctmnStrip_DelScanList.ResumeLayout(false);
            this.ctmnStrip_TM_PDT_AddGIDList.ResumeLayout(false);
            this.ctmnStrip_TM_PDT_DelGIDList.ResumeLayout(false);
            this.ctmnStrip_TM_PDT_AddSegChnList.ResumeLayout(false);
            this.ctmnStrip_TM_PDT_DelSegChnList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
