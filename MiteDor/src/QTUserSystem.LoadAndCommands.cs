/*
 * Handles the main window's start-up and its menu and toolbar commands for opening, saving,
 * connecting, writing and cloning device parameter files. Load allows only one running copy and
 * builds the COMM, USB and motor-driver models around the shared xmlDal and dalWRProcess. It
 * routes the models' events to the same form handlers, then reads Config.qtd to pick the port
 * type, language and check flags before it sets up the chosen port and the status bar. Open and
 * Save As keep _Doc and CurrentFilePath in step, and Open goes back to the previous file when a
 * new one is rejected. Write and Clone each need an open port and a loaded _Doc, ask the user to
 * confirm, then branch on the device's password mode before handing over to RWParaCheckDevCode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MiteDor.Common;
using MiteDor.UserControls;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Threading;
using MiteDor.Models;
using com.jalvovan.iham;
using System.IO.Ports;
using MidaVel;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        /// <summary>
        /// Runs once when the form loads. The order matters: the single-instance check comes first,
        /// then the models are built and subscribed, then the config file sets port type and
        /// language, then the port UI is set up from those values. Timers, the sync service thread
        /// and the bootloader callbacks are started last.
        /// </summary>
        private void QTUserSystem_Load(object sender, EventArgs e)
        {
            bool isNew;
            // The mutex is named after the product name, so a second copy of the program finds it
            // already owned and exits. The form keeps the mutex referenced until it is disposed,
            // and then closes it, so a later window in the same process can take it again.
            Mutex instance = new Mutex(true, Application.ProductName, out isNew);
            this.Disposed += delegate { instance.Close(); };
            // The language used for this message is whatever xmlDal holds before the config file
            // is read, because the config is loaded further down.
            if (!isNew)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The process has already existed!");
                }
                else
                {
                    MessageBox.Show("进程已存在!");
                }
                // Ends the process at once with exit code 1, so none of the set-up below runs for
                // the second copy.
                Environment.Exit(1);
            }

            Panel_Help.Visible = false;

            RunPath = Application.StartupPath;
            // Config.qtd is looked up under the Config folder of the program's start-up folder,
            // not the current working directory.
            ConfigFilePath = RunPath + "\\Config\\Config.qtd";
            // No data file is open yet. Open, Write and Clone test _Doc and CurrentFilePath
            // against null to know this.
            CurrentFilePath = null;

            cmn_Common = new MiteDor.Common.Cmn_Common();
            // One Dal_WR_Process is created and passed to all three models below, so they share
            // the same xmlDal and the same read/write process object.
            dalWRProcess = new MidaVel.Dal_WR_Process(xmlDal);



            // Each model's events are subscribed before its Load_Function call, so the form is
            // already listening when that call runs. The W, R and C operation events of all three
            // models go to the same OperationProc_W, OperationProc_R and OperationProc_C handlers.
            MdComm = new MiteDor.Models.Md_Comm(xmlDal, dalWRProcess);
			MdComm.H_COMM_OperationProc_W += new MiteDor.Models.Md_Comm.COMM_OperationProc_W_Handler(this.OperationProc_W);
			MdComm.H_COMM_OperationProc_R += new MiteDor.Models.Md_Comm.COMM_OperationProc_R_Handler(this.OperationProc_R);
			MdComm.H_COMM_OperationProc_C += new MiteDor.Models.Md_Comm.COMM_OperationProc_C_Handler(this.OperationProc_C);
            MdComm.H_COMM_SetProgressStep += new Models.Md_Comm.COMM_SetProgressStepHandler(H_SetProgressStep);
            MdComm.H_COMM_WriteParaToXml += new Models.Md_Comm.COMM_WriteParaToXmlHandler(WriteParaToXml);
            MdComm.H_COMM_PreRWParaPrc += new Models.Md_Comm.COMM_PreRWParaPrcHandler(PreRWParaPrc);

            MdComm.H_COMM_EncryptCheckPrc += new Models.Md_Comm.COMM_EncryptCheckPrcHandler(EncryptCheckPrc);
            MdComm.H_COMM_EncryptSetPrc += new Models.Md_Comm.COMM_EncryptSetPrcHandler(EncryptSetPrc);

            MdComm.H_COMM_PasswordEn += new Models.Md_Comm.COMM_PasswordEnPrcHandler(PasswordEnPrc);

            MdComm.H_COMM_SoftVersionPrc += new Models.Md_Comm.COMM_SoftVersionPrcHandler(SoftVersionPrc);

            // Only the COMM model has its UpdateBaseRx event subscribed here.
            MdComm.H_COMM_UpdateBaseRx += new Models.Md_Comm.COMM_UpdateBaseRxPrcHandler(UpdateBaseRx);

            MdComm.Load_Function();



            MdUSB = new MiteDor.Models.Md_USB(xmlDal, dalWRProcess);
            MdUSB.H_USB_OperationProc_W += new MiteDor.Models.Md_USB.USB_OperationProc_W_Handler(this.OperationProc_W);
            MdUSB.H_USB_OperationProc_R += new MiteDor.Models.Md_USB.USB_OperationProc_R_Handler(this.OperationProc_R);
            MdUSB.H_USB_OperationProc_C += new MiteDor.Models.Md_USB.USB_OperationProc_C_Handler(this.OperationProc_C);
            MdUSB.H_USB_SetProgressStep += new Models.Md_USB.USB_SetProgressStepHandler(H_SetProgressStep);
            MdUSB.H_USB_WriteParaToXml += new Models.Md_USB.USB_WriteParaToXmlHandler(WriteParaToXml);
            MdUSB.H_USB_PreRWParaPrc += new Models.Md_USB.USB_PreRWParaPrcHandler(PreRWParaPrc);
            // Only the USB model reports HID connection changes. The same handler is also called
            // directly after the USB port is set up further down.
            MdUSB.H_USB_HIDConnectCallBack += new Models.Md_USB.USB_HIDConnectCallBackHandler(HIDConnectCallBack);

            MdUSB.H_USB_EncryptCheckPrc += new Models.Md_USB.USB_EncryptCheckPrcHandler(EncryptCheckPrc);
            MdUSB.H_USB_EncryptSetPrc += new Models.Md_USB.USB_EncryptSetPrcHandler(EncryptSetPrc);

            MdUSB.H_USB_SoftVersionPrc += new Models.Md_USB.USB_SoftVersionPrcHandler(SoftVersionPrc);
            MdUSB.H_USB_PasswordEn += new Models.Md_USB.USB_PasswordEnPrcHandler(PasswordEnPrc);

            MdUSB.Load_Function();

            MdMDriver = new MiteDor.Models.Md_MotoDriver(xmlDal, dalWRProcess);
            MdMDriver.H_MDriver_OperationProc_W += new MiteDor.Models.Md_MotoDriver.MDriver_OperationProc_W_Handler(this.OperationProc_W);
            MdMDriver.H_MDriver_OperationProc_R += new MiteDor.Models.Md_MotoDriver.MDriver_OperationProc_R_Handler(this.OperationProc_R);
            MdMDriver.H_MDriver_OperationProc_C += new MiteDor.Models.Md_MotoDriver.MDriver_OperationProc_C_Handler(this.OperationProc_C);
            MdMDriver.H_MDriver_SetProgressStep += new Models.Md_MotoDriver.MDriver_SetProgressStepHandler(H_SetProgressStep);
            MdMDriver.H_MDriver_WriteParaToXml += new Models.Md_MotoDriver.MDriver_WriteParaToXmlHandler(WriteParaToXml);
            MdMDriver.H_MDriver_PreRWParaPrc += new Models.Md_MotoDriver.MDriver_PreRWParaPrcHandler(PreRWParaPrc);

            // The motor-driver model has its own connect callback, which Load also calls directly
            // once the port is set up.
            MdMDriver.H_MDriver_ConnectCallBack += new Models.Md_MotoDriver.MDriver_ConnectCallBackHandler(MDriverConnectCallBack);

            MdMDriver.H_MDriver_EncryptCheckPrc += new Models.Md_MotoDriver.MDriver_EncryptCheckPrcHandler(EncryptCheckPrc);
            MdMDriver.H_MDriver_EncryptSetPrc += new Models.Md_MotoDriver.MDriver_EncryptSetPrcHandler(EncryptSetPrc);

            MdMDriver.H_MDriver_SoftVersionPrc += new Models.Md_MotoDriver.MDriver_SoftVersionPrcHandler(SoftVersionPrc);
            MdMDriver.H_MDriver_PasswordEn += new Models.Md_MotoDriver.MDriver_PasswordEnPrcHandler(PasswordEnPrc);

            MdMDriver.Load_Function();

            #region 从配置文件中加载设置
            // When Config.qtd is missing, this whole block is skipped. Port type, language and
            // check flags then keep the values xmlDal already holds, and neither InterLanguageSet
            // nor InitUserControl is called here.
            if (File.Exists(ConfigFilePath))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ConfigFilePath);

                // A missing PortType node leaves the port type unchanged. Any other text, for
                // example "usb" in lower case, falls back to USB because the comparisons are
                // case-sensitive.
                XmlNode node = doc.DocumentElement.SelectSingleNode("PortType");
                if (node != null)
                {
                    if (node.InnerText == "USB")
                        xmlDal.e_PortType = XmlDal.DalPortType.USB;
                    else if (node.InnerText == "COMM")
                        xmlDal.e_PortType = XmlDal.DalPortType.COMM;
                    else if (node.InnerText == "MDriver")
                        xmlDal.e_PortType = XmlDal.DalPortType.MDriver;
                    else
                        xmlDal.e_PortType = XmlDal.DalPortType.USB;
                }

                // Any non-zero number turns the check on. For example "0" gives false, while "1"
                // or "5" give true. Convert.ToByte throws for text that is not a whole number from
                // 0 to 255.
                XmlNode node_isChk = doc.DocumentElement.SelectSingleNode("isChk");
                if (Convert.ToByte(node_isChk.InnerText) == 0)
                {
                    xmlDal.isChk = false;
                }
                else
                {
                    xmlDal.isChk = true;
                }

                XmlNode node_BDOnly = doc.DocumentElement.SelectSingleNode("isBDOnly");
                // Only the value 1 enables this mode. In that case the flag is set in both the
                // working structure and the clone structure, and LocationMode is read only on this
                // path.
                if (Convert.ToByte(node_BDOnly.InnerText) == 1)
                {
                    xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = 1;
                    xmlDal.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isBDOnly = 1;
                    
                    XmlNode node_PosModel = doc.DocumentElement.SelectSingleNode("LocationMode");
                    // LocationMode is stored as 1 only when the node holds 1. Any other number,
                    // for example 2, is stored as 0 in both structures.
                    if (Convert.ToByte(node_PosModel.InnerText) == 1)
                    {
                        xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 1;
                        xmlDal.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.LocationMode = 1;
                    }
                    else
                    {
                        xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;
                        xmlDal.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.LocationMode = 0;
                    }
                }
                else
                {
                    
                    // On this path only the working structure's isBDOnly is set to 0.
                    xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = 0;
                }

                XmlNode node_Language = doc.DocumentElement.SelectSingleNode("Language");
                // Only "zh-CHS" and "en" are recognised. Anything else, including "EN", falls back
                // to Chinese.
                if (node_Language.InnerText == "zh-CHS")
                {
                    xmlDal.e_LangType = XmlDal.DalLangType.chinese;
                }
                else if (node_Language.InnerText == "en")
                {
                    xmlDal.e_LangType = XmlDal.DalLangType.english;
                }
                else
                {
                    xmlDal.e_LangType = XmlDal.DalLangType.chinese;
                }
                // The UI text is switched only after the language has been set. InitUserControl
                // then builds the controls in that language.
                InterLanguageSet();

                InitUserControl();
            }
            #endregion

            // The USB path does not list COM ports. It hides the port and baud combo boxes and
            // immediately calls the HID callback to show the current connection state.
            if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {
                MdUSB.InitUSBPort();
				HIDConnectCallBack();
                MenuSp_USB.Checked = true;
                MenuSp_COMM.Checked = false;
                MenuSp_MDriver.Checked = false;
                this.toolSpCbx_Comm.Visible = false;
                this.toolSpCbx_Band.Visible = false;

            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.COMM)
            {
                // The model is set up with 115200 here, but the baud rate actually used is read
                // from the baud combo box when Connect is pressed.
                MdComm.initCommPort(115200);

                MenuSp_USB.Checked = false;
                MenuSp_COMM.Checked = true;
                MenuSp_MDriver.Checked = false;
                this.toolSpCbx_Comm.Visible = true;
                this.toolSpCbx_Band.Visible = true;

                this.toolSpCbx_Comm.Items.Clear();
                // Available COM ports are listed once at load time. The first port and the first
                // baud entry are selected only when at least one port exists, so with no ports
                // both boxes stay empty.
                this.toolSpCbx_Comm.Items.AddRange(SerialPort.GetPortNames());
                if (this.toolSpCbx_Comm.Items.Count > 0)
                {
                    this.toolSpCbx_Comm.SelectedIndex = 0;
                    this.toolSpCbx_Band.SelectedIndex = 0;
                }
                // The icon path is built from the current working directory, not from RunPath.
                toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
                // The button text set here is also the state marker: the Connect click handler
                // compares it with both languages' wording to decide whether to connect or
                // disconnect.
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    toolSpBtn_Connect.Text = "Connect";
                    statusSp_Log.Text = "Port unconnected!";
                }
                else
                {
                    toolSpBtn_Connect.Text = "连接";
                    statusSp_Log.Text = "端口未连接!";
                }
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.MDriver)
            {
                // As with USB, the motor-driver connect callback runs right after the port is set
                // up so the window reflects the starting state.
                MdMDriver.InitMDriverPort();
                MDriverConnectCallBack();
                MenuSp_USB.Checked = false;
                MenuSp_COMM.Checked = false;
                MenuSp_MDriver.Checked = true;
                this.toolSpCbx_Comm.Visible = false;
                this.toolSpCbx_Band.Visible = false;

                toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    toolSpBtn_Connect.Text = "Connect";
                    statusSp_Log.Text = "Port unconnected!";
                }
                else
                {
                    toolSpBtn_Connect.Text = "连接";
                    statusSp_Log.Text = "端口未连接!";
                }
            }

            statusSp_Soft_Version.Text = start_Up_UI.GetSoftVersion();
            statusSp_DB_Version.Text = start_Up_UI.GetDBVersion();

            // The status bar shows the port type picked above. If e_PortType has none of the three
            // values, the field is left unchanged.
            if (xmlDal.e_PortType == XmlDal.DalPortType.USB)
            {

                statusSp_PortType.Text = "USB";
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.COMM)
            {
                statusSp_PortType.Text = "COMM";
            }
            else if (xmlDal.e_PortType == XmlDal.DalPortType.MDriver)
            {
                statusSp_PortType.Text = "MDriver";
            }

            //Common定时器设置
            this.CommonTimer.Tick += CommonTimer_Tick;
            // Sets a 10 ms tick for the common timer, which is started here, unlike the three 500
            // ms timers below.
            this.CommonTimer.Interval = 10;
            this.CommonTimer.Start();

            //1024写频定时器设置
            this.Write1024Timer.Elapsed += Write1024Timer_Handler;
            this.Write1024Timer.Interval = 500;

            //1024读频定时器设置
            this.Read1024Timer.Elapsed += Read1024Timer_Handler;
            this.Read1024Timer.Interval = 500;

            //克隆1024定时器设置
            this.Clone1024Timer.Elapsed += Clone1024Timer_Handler;
            this.Clone1024Timer.Interval = 500;


            // The service callbacks are subscribed before InitEvent and before the sync thread
            // starts, so results arriving from that work find their handlers in place.
            service.OnInitCallback += new InitEventCallbackHandler(service_OnInitCallback);
            service.OnGetDepartmentList += new GetDepartmentListHandler(service_OnGetDepartmentList);
            service.OnGetUserIDMapperList += new GetUserIDMapperListHandler(service_OnGetUserIDMapperList);
            service.OnGetGroupByDepartment += new GetGroupByDepartmentHandler(service_OnGetGroupByDepartment);
            service.OnGetGroupList += new GetGroupListHandler(service_OnGetGroupList);
            service.OnGetChannelList += new GetChannelListHandler(service_OnGetChannelList);
            service.OnGetFrequencyList += new GetFrequencyListHandler(service_OnGetFrequencyList);
            service.OnGetSiteList += new GetSiteListHandler(service_OnGetSiteList);
            tm_N_DataSyn_UI.event_DataSyn_ServiceInit += new UI_TM_N_DataSyn.DataSyn_ServiceInitHandler(ServiceInit_iHamDataLib);
            tm_N_DataSyn_UI.InitEvent();
            ServiceSynThread = new Thread(new ThreadStart(ServiceSynThreadHandler));
            // A background thread does not keep the process alive, so closing the window ends the
            // program even if the sync loop is still running.
            ServiceSynThread.IsBackground = true;
            ServiceSynThread.Start();
            // The three callbacks are stored in fields before InitBootloader runs, so they are
            // already set when bootloader set-up uses them.
            tCommTxCallback = CommTxCallback;
            tLogOutCallback = LogOutCallback;
            tStateCallback = StateCallback;
            InitBootloader();
        }

        private void SysTimer_Tick(object sender, EventArgs e)
        {
            // Shows local time in 24-hour form as year-month-day followed by
            // hours:minutes:seconds.
            statusSp_Timer.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Moving focus to the tool strip and calling RefreshControl before SaveFileProcess lets
        /// the current control's edits be taken in before the open document is saved. Only then is
        /// another file chosen.
        /// </summary>
        private void MenuSp_Open_Click(object sender, EventArgs e)
        {
            toolStrip.Focus();
            RefreshControl();
            SaveFileProcess();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = RunPath + "\\DataFile";
            dlg.Filter = "QTD Files(*.qtd)|*.qtd|All Files(*.*)|*.*";
            if (DialogResult.OK == dlg.ShowDialog())
            {
                string file = dlg.FileName;
                // _Doc is reused when it already exists, so a failed Load below leaves it holding
                // the current file's content until it is reloaded.
                if (_Doc == null)
                    _Doc = new XmlDocument();
                try
                {
                    _Doc.Load(file);
                    // The new file is accepted only if UpdateDataByDevMEI returns true. Otherwise
                    // _Doc goes back to the file in CurrentFilePath, or to null when nothing was
                    // open before.
                    if (!UpdateDataByDevMEI())
                    {
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("Device type is not supported. Please reopen the data file!");
                        }
                        else
                        {
                            MessageBox.Show("设备类型不支持，请重新打开数据文件!");
                        }
                        if (CurrentFilePath != null)
                            _Doc.Load(CurrentFilePath);
                        else
                            _Doc = null;
                        return;
                    }
                    // CurrentFilePath changes only after the device check passes, so both the
                    // rejection path and the catch below still reload the previous file.
                    CurrentFilePath = file;
                    // Once the new path is set, the parameters are committed first, then the
                    // controls, tree and status bar are rebuilt from the new document.
                    CommitParaProcess();
                    InitUserControl();
                    InitTreeNode(true);
                    StatusSp_Fill();
                }
                catch (Exception ex)
                {
                    // If the load fails, the previous file is reloaded, or the document is
                    // cleared if none was open or the previous file can no longer be read.
                    MessageBox.Show(this, ex.Message);
                    try
                    {
                        if (CurrentFilePath != null)
                            _Doc.Load(CurrentFilePath);
                        else
                            _Doc = null;
                    }
                    catch (Exception)
                    {
                        _Doc = null;
                    }
                }
            }
        }

        private void MenuSp_Save_Click(object sender, EventArgs e)
        {
            toolStrip.Focus();
            // Saving goes through SaveFileProcess, the same routine Open calls before switching
            // files.
            SaveFileProcess();
        }

        private void MenuSp_SaveAs_Click(object sender, EventArgs e)
        {
            toolStrip.Focus();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "QTD Files(*.qtd)|*.qtd|All Files(*.*)|*.*";

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                string xmlPath = dlg.FileName;
                // CurrentFilePath is updated only after SaveFile returns, so an exception while
                // saving leaves the previous path in place.
                SaveFile(xmlPath);
                CurrentFilePath = xmlPath;
            }
        }

        /// <summary>
        /// Toggles the connection, using the button's current text in either language as the state.
        /// The USB port type has no branch here, so the click does nothing for it. Any exception
        /// thrown in this handler ends in the catch below, which shows the occupied-port message.
        /// </summary>
        private void toolSpBtn_Connect_Click(object sender, EventArgs e)
        {
            toolStrip.Focus();
            try
            {
                if (xmlDal.e_PortType == XmlDal.DalPortType.COMM)
                {
                    if (toolSpBtn_Connect.Text == "连接" || toolSpBtn_Connect.Text == "Connect")
                    {
                        // With no port selected the port is not opened, and only the failure
                        // status is shown.
                        if (this.toolSpCbx_Comm.Text != "")
                        {
                            MdComm.PortName = this.toolSpCbx_Comm.Text;
                            // The baud rate comes from the combo box text. Non-numeric text makes
                            // Convert.ToInt32 throw, which lands in the catch below.
                            MdComm.BaudRate = Convert.ToInt32(this.toolSpCbx_Band.Text);
                            MdComm.DtrEnable = false;
                            MdComm.RtsEnable = false;
                            MdComm.Open();
                            // Success is judged by IsOpen after Open rather than by Open itself.
                            // The port and baud boxes are locked only while the port is open.
                            if (MdComm.IsOpen())
                            {
                                toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "Connect_32.ico"));
                                this.toolSpCbx_Comm.Enabled = false;
                                this.toolSpCbx_Band.Enabled = false;
                                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                                {
                                    toolSpBtn_Connect.Text = "Disconnect";
                                    statusSp_Log.Text = "Port has been connected!";
                                }
                                else
                                {
                                    toolSpBtn_Connect.Text = "断开";
                                    statusSp_Log.Text = "端口已连接!";
                                }
                            }
                            else
                            {
                                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                                {
                                    statusSp_Log.Text = "Port invalid!";
                                }
                                else
                                {
                                    statusSp_Log.Text = "端口无效!";
                                }
                            }
                        }
                        else
                        {
                            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                            {
                                statusSp_Log.Text = "Connection failed!";
                            }
                            else
                            {
                                statusSp_Log.Text = "连接失败!";
                            }
                        }
                    }
                    else if (toolSpBtn_Connect.Text == "断开" || toolSpBtn_Connect.Text == "Disconnect")
                    {
                        // After closing, the port and baud boxes are unlocked so a different port
                        // or baud rate can be chosen for the next connect.
                        MdComm.Close();
                        this.toolSpCbx_Comm.Enabled = true;
                        this.toolSpCbx_Band.Enabled = true;
                        toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            toolSpBtn_Connect.Text = "Connect";
                            statusSp_Log.Text = "Port unconnected!";
                        }
                        else
                        {
                            toolSpBtn_Connect.Text = "连接";
                            statusSp_Log.Text = "端口未连接!";
                        }
                    }
                }
                else if (xmlDal.e_PortType == XmlDal.DalPortType.MDriver)
                {
                    if (toolSpBtn_Connect.Text == "连接" || toolSpBtn_Connect.Text == "Connect")
                    {
                        MdMDriver.MDriverConnect();
                        // Blocks the UI thread for one second before the connection state is read,
                        // so the state is checked only after the connect request has had that
                        // time.
                        Thread.Sleep(1000);

                        // Only a state value of 2 is treated as connected. Any other value shows
                        // the failure text and keeps the button in its Connect state.
                        if (MdMDriver.ConnectState() == 2)
                        {
                            toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "Connect_32.ico"));
                            this.toolSpCbx_Comm.Enabled = false;
                            this.toolSpCbx_Band.Enabled = false;
                            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                            {
                                toolSpBtn_Connect.Text = "Disconnect";
                                statusSp_Log.Text = "Port has been connected!";
                            }
                            else
                            {
                                toolSpBtn_Connect.Text = "断开";
                                statusSp_Log.Text = "端口已连接!";
                            }
                        }
                        else
                        {
                            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                            {
                                statusSp_Log.Text = "Connection failed!";
                            }
                            else
                            {
                                statusSp_Log.Text = "连接失败!";
                            }
                        }
                    }
                    else if (toolSpBtn_Connect.Text == "断开" || toolSpBtn_Connect.Text == "Disconnect")
                    {
                        MdMDriver.MDriverDisconnect();
                        toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            toolSpBtn_Connect.Text = "Connect";
                            statusSp_Log.Text = "Port unconnected!";
                        }
                        else
                        {
                            toolSpBtn_Connect.Text = "连接";
                            statusSp_Log.Text = "端口未连接!";
                        }
                    }

                }

            }

            catch (Exception)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Serial port is occupied!");
                }
                else
                {
                    MessageBox.Show("串口被占用!");
                }
            }
        }

        /// <summary>
        /// Starts a parameter write. The port and _Doc are checked before the confirmation dialog,
        /// and the port is checked again after it, because the port can close while the modal
        /// dialog is open.
        /// </summary>
        private void toolSpBtn_WritePara_Click(object sender, EventArgs e)
        {
            toolStrip.Focus();
            RefreshControl();

            if (!PortIsOpen())
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The port is not connected. Please connect the port first!");
                }
                else
                {
                    MessageBox.Show("端口未连接，请先连接端口再进行写频操作!");
                }
                return;
            }
            if (_Doc == null)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("There is no data file open, please load the data file first!");
                }
                else
                {
                    MessageBox.Show("写频参数为空，请先加载数据文件!");
                }
                return;
            }

            DialogResult result;

            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Do you want to write device now?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认写频吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            if (result == DialogResult.Yes)
            {
                if (!PortIsOpen())
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The port is not connected. Please connect the port first!");
                    }
                    else
                    {
                        MessageBox.Show("端口未连接，请先连接端口再进行写频操作!");
                    }
                    return;
                }

                // When the check flag from Config.qtd is set, the SN check command is sent before
                // the password mode is queried.
                if (xmlDal.isChk)
                {
                    CommonSendData("AT+SN_CHECKON");
                }


                // The device's password mode decides the path. Enable needs a password check,
                // Unable and UnSupport go straight to the write, and any other result stops with
                // the verification-failed message.
                XmlDal.DalPasswordEnType encryptionmode = RWParaCheckPasswordEn();

                if (encryptionmode == XmlDal.DalPasswordEnType.Enable)
                {
                    RWParaCheckPassword();
                    // With a password set, the write goes on only if P_PassowrdCheckEn is 1 after
                    // RWParaCheckPassword. Otherwise the method ends without any message here.
                    if (P_PassowrdCheckEn == 1)
                    {
                        // The same AT+SW_S_CODE command carrying xmlDal.DevMEI is logged and then
                        // sent, and only then does RWParaCheckDevCode start the write. This
                        // sequence is repeated in each accepted branch.
                        cmn_Common.DebugOutput(string.Format("AT+SW_S_CODE={0}", xmlDal.DevMEI));
                        CommonSendData(string.Format("AT+SW_S_CODE={0}", xmlDal.DevMEI));
                        RWParaCheckDevCode(XmlDal.DalRWParaType.WritePara);
                    }
                }
                else if (encryptionmode == XmlDal.DalPasswordEnType.Unable)
                {
                    cmn_Common.DebugOutput(string.Format("AT+SW_S_CODE={0}", xmlDal.DevMEI));
                    CommonSendData(string.Format("AT+SW_S_CODE={0}", xmlDal.DevMEI));
                    RWParaCheckDevCode(XmlDal.DalRWParaType.WritePara);
                }
                else if (encryptionmode == XmlDal.DalPasswordEnType.UnSupport)
                {
                    cmn_Common.DebugOutput(string.Format("AT+SW_S_CODE={0}", xmlDal.DevMEI));
                    CommonSendData(string.Format("AT+SW_S_CODE={0}", xmlDal.DevMEI));
                    RWParaCheckDevCode(XmlDal.DalRWParaType.WritePara);
                }
                else
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Terminal verification failed, prohibit reading and writing!");
                    }
                    else
                    {
                        MessageBox.Show("终端验证失败，禁止读写频!");
                    }


                    return;
                }

            }
        }

        /// <summary>
        /// Follows the same checks and password branches as the write command, but never sends the
        /// AT+SW_S_CODE command. Each accepted branch calls RWParaCheckDevCode with ClonePara.
        /// </summary>
        private void toolSpBtn_Clone_Click(object sender, EventArgs e)
        {
            toolStrip.Focus();
            // Mono throws while removing a page that holds the focus, so the tree takes it first.
            treeView.Focus();
            RefreshControl();

            if (!PortIsOpen())
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The port is not connected. Please connect the port first!");
                }
                else
                {
                    MessageBox.Show("端口未连接，请先连接端口再进行克隆操作!");
                }
                return;
            }
            if (_Doc == null)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("There is no data file open, please load the data file first!");
                }
                else
                {
                    MessageBox.Show("克隆参数为空，请先加载数据文件!");
                }
                return;
            }

            DialogResult result;

            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Do you want to clone now?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认克隆吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            if (result == DialogResult.Yes)
            {
                // The port is checked again after confirmation, because the modal dialog can stay
                // open while the connection drops.
                if (!PortIsOpen())
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The port is not connected. Please connect the port first!");
                    }
                    else
                    {
                        MessageBox.Show("端口未连接，请先连接端口再进行克隆操作!");
                    }
                    return;
                }

                if (xmlDal.isChk)
                {
                    CommonSendData("AT+SN_CHECKON");
                }

                XmlDal.DalPasswordEnType encryptionmode = RWParaCheckPasswordEn();

                if (encryptionmode == XmlDal.DalPasswordEnType.Enable)
                {
                    RWParaCheckPassword();
                    // As in the write command, the clone continues only when P_PassowrdCheckEn is
                    // 1 after the password check.
                    if (P_PassowrdCheckEn == 1)
                    {
                        RWParaCheckDevCode(XmlDal.DalRWParaType.ClonePara);
                    }
                }
                else if (encryptionmode == XmlDal.DalPasswordEnType.Unable)
                {
                    RWParaCheckDevCode(XmlDal.DalRWParaType.ClonePara);
                }
                else if (encryptionmode == XmlDal.DalPasswordEnType.UnSupport)
                {
                    RWParaCheckDevCode(XmlDal.DalRWParaType.ClonePara);
                }
                else
                {
                    // Any password mode other than the three known values stops the clone and
                    // shows the same verification-failed text as the write command.
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Terminal verification failed, prohibit reading and writing!");
                    }
                    else
                    {
                        MessageBox.Show("终端验证失败，禁止读写频!");
                    }
                    return;
                }

            }
        }
    }
}
