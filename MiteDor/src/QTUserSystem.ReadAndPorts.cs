/*
 * Runs the main form's toolbar and menu actions for reading device parameters, picking the
 * connection type, closing the window, and building right-click menus in the navigation tree. A
 * read checks the port and asks the user to confirm. It then calls SaveFileProcess, copies the
 * isBDOnly and LocationMode flags from the XML file at ConfigFilePath into the xmlDal parameter
 * structures, and runs a password or device-code check chosen by RWParaCheckPasswordEn. Each of
 * the three port menu handlers sets xmlDal.e_PortType, updates the menu checks and combo boxes,
 * opens its transport, and writes the chosen type into that file's PortType node. The tree handler
 * reads the clicked node's Tag, or its parent's Tag, to pick an add or delete menu and enable its
 * items. Every prompt uses English or Chinese text according to xmlDal.e_LangType.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Xml;
using System.Xml.Serialization;

using MiteDor.Models;
using MiteDor.UserControls;
using MidaVel;

namespace MiteDor
{
    /// <summary>
    /// 主 UI 界面
    /// </summary>
    public partial class QTUserSystem : Form
    {
    //=====================================================
    //  功能：  点击读取设备参数.
    //  参数：  .
    //  备注：  .
    private void toolSpBtn_ReadPara_Click(object sender, EventArgs e)
        {
            this.toolStrip.Focus();
            // Mono throws while removing a page that holds the focus, so the tree takes it first.
            treeView.Focus();

            // 刷新控件.
            RefreshControl();
            // The port is checked before the confirmation dialog, so the user is never asked to
            // confirm a read that cannot start.
            if (PortIsOpen() == false)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The port is not connected. Please connect the port first!");
                }
                else
                {
                    MessageBox.Show("端口未连接，请先连接端口再进行读频操作!");
                }
                return;
            }

            // Any answer other than Yes falls through to the end of the handler, and nothing is
            // saved or sent.
            DialogResult ret;
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                ret = System.Windows.Forms.MessageBox.Show("Do you want to read device now?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                ret = System.Windows.Forms.MessageBox.Show("您确认读频吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            if (ret == DialogResult.Yes)
            {
                // The port is checked a second time after the modal dialog closes, because the
                // connection state can change while the dialog is open.
                if (PortIsOpen() == false)
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The port is not connected. Please connect the port first!");
                    }
                    else
                    {
                        MessageBox.Show("端口未连接，请先连接端口再进行读频操作!");
                    }
                    return;
                }

                // This runs before the config reads below. The same call is made in
                // QTUserSystem_FormClosing when the form-level _Doc is set.
                SaveFileProcess();
                
                // When the config file does not exist, isBDOnly and LocationMode keep whatever
                // values the structures already hold.
                if(System.IO.File.Exists(ConfigFilePath))
                {
                    XmlDocument _Doc = new XmlDocument();
                    _Doc.Load(ConfigFilePath);
                    XmlNode xmlRoot = _Doc.DocumentElement;
                    XmlNode _xmlNode = null;
                    // SelectSingleNode with a bare name searches only the direct children of the
                    // root element. Convert.ToByte parses the node text: "1" takes the first
                    // branch, and "0" or "2" takes the else branch. Text that is not a number
                    // throws FormatException, and a value above 255 throws OverflowException.
                    _xmlNode = xmlRoot.SelectSingleNode("isBDOnly");
                    if (Convert.ToByte( _xmlNode.InnerText) == 1)
                    {
                        // Both the working structure and its _Clone copy get the flag, so the two
                        // hold the same isBDOnly value after this branch.
                        xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = 1;
                        xmlDal.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isBDOnly = 1;

                        // LocationMode is read only when isBDOnly is 1. As with isBDOnly, only the
                        // text "1" gives 1, and any other number gives 0.
                        _xmlNode = xmlRoot.SelectSingleNode("LocationMode");
                        if (Convert.ToByte(_xmlNode.InnerText) == 1)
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
                        // In this branch only D_Dev_GroupBuf_Structs is set to 0. The _Clone copy
                        // and both LocationMode fields keep their earlier values.
                        xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = 0;
                    }
                }

                // When xmlDal.isChk is true, the literal command string is sent through
                // CommonSendData before any verification runs.
                if (xmlDal.isChk)//是否关闭写入二次确认.
                {
                    CommonSendData("AT+SN_CHECKON");
                }

                // The enable type picks the verification path. Enable checks the password and
                // may then check the device code. Unable and UnSupport go straight to the
                // device-code check. Any other value stops the read.
                XmlDal.DalPasswordEnType _passwordEn = this.RWParaCheckPasswordEn();
                if (_passwordEn == XmlDal.DalPasswordEnType.Enable)
                {
                    // 密码验证.
                    this.RWParaCheckPassword();
                    // P_PassowrdCheckEn is tested after RWParaCheckPassword returns. Only the
                    // value 1 goes on to the device-code check; any other value ends the handler
                    // without a message from this method.
                    if (P_PassowrdCheckEn == 1)
                    {
                        // 如果开启了开发者权限, 则效验设备码.
                        this.RWParaCheckDevCode(XmlDal.DalRWParaType.ReadPara);
                    }
                }
                else if (_passwordEn == XmlDal.DalPasswordEnType.Unable || _passwordEn == XmlDal.DalPasswordEnType.UnSupport)
                {
                    // 如果开启了开发者权限, 则效验设备码.
                    this.RWParaCheckDevCode(XmlDal.DalRWParaType.ReadPara);
                }
                else
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        MessageBox.Show("Terminal verification failed, prohibit reading and writing!");
                    else
                        MessageBox.Show("终端验证失败，禁止读写频!");
                    // An enable type outside Enable, Unable and UnSupport shows the message and
                    // stops the read.
                    return;
                }
            }

    }

        /// <summary>
        /// Closes the window along one of two paths, depending on whether the form-level _Doc is
        /// set. This _Doc is separate from the local XmlDocument variables of the same name in the
        /// other handlers.
        /// </summary>
        private void QTUserSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With _Doc set, the handler saves through SaveFileProcess and exits without asking.
            // Otherwise the user must confirm.
            if (_Doc != null)
            {
                SaveFileProcess();

                // MdComm is closed before the form is disposed and the application exits. Both
                // exit paths keep this order.
                MdComm.Close();
                base.Dispose();
                Application.Exit();
            }
            else
            {
                DialogResult ret;

                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    ret = System.Windows.Forms.MessageBox.Show("Are you sure to quit?", "Client management software", MessageBoxButtons.YesNo);
                }
                else
                {
                    ret = System.Windows.Forms.MessageBox.Show("您确认退出吗?", "客户端管理软件", MessageBoxButtons.YesNo);
                }

                if (ret == DialogResult.Yes)
                {
                    MdComm.Close();
                    base.Dispose();
                    Application.Exit();
                }
                else
                {
                    // Setting e.Cancel keeps the form open when the user answers No, so nothing is
                    // closed.
                    e.Cancel = true;
                }
            }
        }

        #region 主界面连接的串口事件方法

        //=====================================================
        //  功能：  点击COMM会获取串口号.
        //  参数：  .
        //  备注：  .
        private void toolSpCbx_Comm_DropDown(object sender, EventArgs e)
        {
            // Rebuilds the COM list each time the drop-down opens, so only ports present at that
            // moment are offered.
            this.toolStrip.Focus();

            toolSpCbx_Comm.Items.Clear();
            // SerialPort.GetPortNames returns the port names the system currently reports. With
            // none, the list stays empty and no selection is made.
            toolSpCbx_Comm.Items.AddRange(SerialPort.GetPortNames());
            if (toolSpCbx_Comm.Items.Count > 0)
            {
                toolSpCbx_Comm.SelectedIndex = 0;
                // Opening the list also sets the baud selection back to its first entry whenever
                // at least one port is found.
                toolSpCbx_Band.SelectedIndex = 0;
            }

            // The icon path is built from the current working directory, not the executable's
            // folder. If the file is not there, Image.FromFile throws FileNotFoundException.
            toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
            // Each opening of the list puts the connect button back to its disconnected icon and
            // text.
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
                toolSpBtn_Connect.Text = "Connect";
            else
                toolSpBtn_Connect.Text = "连接";

        }
        /// <summary>
        /// Switches to USB: records the type, updates the menu checks, hides the COM and baud
        /// combos, opens the USB link, runs HIDConnectCallBack, and saves "USB" to the config file.
        /// </summary>
        private void MenuSp_USB_Click(object sender, EventArgs e)
        {
            this.xmlDal.e_PortType = XmlDal.DalPortType.USB;
            this.MenuSp_USB.Checked = true;
            this.MenuSp_COMM.Checked = false;
            this.MenuSp_MDriver.Checked = false;

            toolSpCbx_Comm.Visible = false;
            toolSpCbx_Band.Visible = false;

            // The serial link is closed before the USB port is initialised, so the two are not
            // open at the same time.
            MdComm.Close();
            MdUSB.InitUSBPort();
            HIDConnectCallBack();

            // The whole config file is loaded, its PortType text replaced and the file saved back.
            // If the PortType node is missing, SelectSingleNode returns null and setting InnerText
            // throws NullReferenceException.
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(ConfigFilePath);
            XmlNode xmlRoot = _Doc.DocumentElement;
            XmlNode _xmlNode = null;
            _xmlNode = xmlRoot.SelectSingleNode("PortType");
            _xmlNode.InnerText = "USB";
            _Doc.Save(ConfigFilePath);

            // The status bar label shows the same text that was written to PortType.
            statusSp_PortType.Text = "USB";
        }

        /// <summary>
        /// Switches to a serial port: both combos are shown and enabled, the port list is
        /// refreshed, and the connect button is reset to disconnected before MdComm is initialised.
        /// </summary>
        private void MenuSp_COMM_Click(object sender, EventArgs e)
        {
            this.xmlDal.e_PortType = XmlDal.DalPortType.COMM;
            this.MenuSp_USB.Checked = false;
            this.MenuSp_COMM.Checked = true;
            this.MenuSp_MDriver.Checked = false;

            toolSpCbx_Comm.Visible = true;
            toolSpCbx_Band.Visible = true;
            toolSpCbx_Comm.Enabled = true;
            toolSpCbx_Band.Enabled = true;

            toolSpCbx_Comm.Items.Clear();
            toolSpCbx_Comm.Items.AddRange(SerialPort.GetPortNames());
            // As in the drop-down handler, the first port and first baud entry are selected only
            // when at least one port exists.
            if (toolSpCbx_Comm.Items.Count > 0)
            {
                toolSpCbx_Comm.SelectedIndex = 0;
                toolSpCbx_Band.SelectedIndex = 0;
            }
            toolSpBtn_Connect.Image = Image.FromFile(System.IO.Path.Combine(System.Environment.CurrentDirectory.ToString(), "Images", "DisConnect_32.ico"));
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                toolSpBtn_Connect.Text = "Connect";
                // The status text says unconnected because this handler resets the button to its
                // disconnected state and does not open the chosen port.
                statusSp_Log.Text = "Port unconnected!";
            }
            else
            {
                toolSpBtn_Connect.Text = "连接";
                statusSp_Log.Text = "端口未连接!";
            }
            // The value 115200 is fixed here and is not taken from toolSpCbx_Band's selection.
            MdComm.initCommPort(115200);

            // PortType is set to "COMM" with the same load, replace and save sequence used by the
            // other two port handlers.
            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(ConfigFilePath);
            XmlNode xmlRoot = _Doc.DocumentElement;
            XmlNode _xmlNode = null;
            _xmlNode = xmlRoot.SelectSingleNode("PortType");
            _xmlNode.InnerText = "COMM";
            _Doc.Save(ConfigFilePath);

            statusSp_PortType.Text = "COMM";
        }
        /// <summary>
        /// Switches to MDriver: both combos are hidden and the serial link is closed. The MDriver
        /// port is initialised only when needed, then MDriverConnectCallBack runs and "MDriver" is
        /// saved to the config file.
        /// </summary>
        private void MenuSp_MDriver_Click(object sender, EventArgs e)
        {
            this.xmlDal.e_PortType = XmlDal.DalPortType.MDriver;
            this.MenuSp_USB.Checked = false;
            this.MenuSp_COMM.Checked = false;
            this.MenuSp_MDriver.Checked = true;

            toolSpCbx_Comm.Visible = false;
            toolSpCbx_Band.Visible = false;

            MdComm.Close();

            // A ConnectState result of 2 skips InitMDriverPort, so the existing MDriver link is
            // not initialised again. Any other result starts initialisation.
            if (MdMDriver.ConnectState() != 2)
            {
                MdMDriver.InitMDriverPort();
            }
            // The callback runs whether or not initialisation was skipped.
            MDriverConnectCallBack();

            XmlDocument _Doc = new XmlDocument();
            _Doc.Load(ConfigFilePath);
            XmlNode xmlRoot = _Doc.DocumentElement;
            XmlNode _xmlNode = null;
            _xmlNode = xmlRoot.SelectSingleNode("PortType");
            _xmlNode.InnerText = "MDriver";
            _Doc.Save(ConfigFilePath);

            statusSp_PortType.Text = "MDriver";
        }
        #endregion 主界面连接的串口事件方法


        #region 左侧MENU项的右菜单事件

        /// <summary>
        /// On a right-click, picks the context menu for the node under the pointer. A node whose
        /// own Tag names a list is that list's heading and gets an add menu. A node whose parent's
        /// Tag names the list is an entry and gets a delete or entry menu. A left-click only moves
        /// the selection.
        /// </summary>
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //把鼠标的X，Y坐标封装成一个Point类
                Point p = new Point(e.X, e.Y);
                //获取当前鼠标所在的结点（节点就是点击鼠标右键出来的界面每一排
                TreeNode node = treeView.GetNodeAt(p);
                // A right-click on empty space or on the root node, which has no menu, does nothing.
                if (node != null && node.Parent != null)
                {
                    // Convert.ToString turns a null Tag into an empty string, so an untagged node
                    // matches no branch and gets no menu from here.
                    if (Convert.ToString(node.Tag) == "UI_DM_Zone")
                    {
                        // The clicked node becomes the selected node before its menu is attached,
                        // so a right-click also selects the node it lands on.
                        treeView.SelectedNode = node;
                        int ZoneSizeMax;
                        // With isExFlash set, the zone limit is twice DM_ZONECHNLISTS_LEN; without
                        // it, the limit is the constant itself.
                        if (xmlDal.D_Dal_MEIDetail_Structs.isExFlash)
                            ZoneSizeMax = (int)XmlDal.DM_ZONECHNLISTS_LEN * 2;
                        else
                            ZoneSizeMax = (int)XmlDal.DM_ZONECHNLISTS_LEN;
                        // Add is disabled once ZoneNum reaches the limit. A count one below the
                        // limit still allows one more add.
                        if (xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum >= ZoneSizeMax)
                        {
                            ctmnStrip_AddZone.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_AddZone.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_AddZone;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_DM_Zone")
                    {
                        treeView.SelectedNode = node;
                        // The count starts at 1 for the clicked node and adds one for each sibling
                        // reached along NextNode and PrevNode. Clicking the middle of three zones
                        // gives 1 + 1 + 1 = 3, which enables Delete. A lone zone gives 1, which
                        // disables it, so the last entry cannot be removed.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_DeleteZone.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DeleteZone.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DeleteZone;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_TM_N_StaZone")
                    {
                        treeView.SelectedNode = node;
                        // The station-zone add item is enabled only while StationZoneNum is below
                        // TM_NXDN_STAZONE_LEN.
                        if (xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum >= XmlDal.TM_NXDN_STAZONE_LEN)
                        {
                            ctmnStrip_AddStaZone.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_AddStaZone.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_AddStaZone;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_TM_N_StaZone")
                    {
                        treeView.SelectedNode = node;
                        // Station-zone entries use the same sibling count, so deleting is blocked
                        // when only one entry remains.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_DeleteStaZone.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DeleteStaZone.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DeleteStaZone;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_DM_D_RcvGID")
                    {
                        treeView.SelectedNode = node;
                        // Receive-group-ID lists can be added only while GIDListNum is below
                        // DM_DMR_RCVGID_LIST_LEN.
                        if (this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum >= XmlDal.DM_DMR_RCVGID_LIST_LEN)
                        {
                            ctmnStrip_DMR_AddRcvGID.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DMR_AddRcvGID.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DMR_AddRcvGID;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_DM_D_RcvGID")
                    {
                        treeView.SelectedNode = node;
                        // The same sibling count keeps the last receive-group-ID list from being
                        // deleted.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_DMR_DelRcvGID.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DMR_DelRcvGID.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DMR_DelRcvGID;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_DM_D_ScanList")
                    {
                        treeView.SelectedNode = node;
                        // Scan lists can be added only while ScanListNum is below
                        // DM_SCANLISTGROUP_LEN.
                        if (xmlDal.D_DM_ScanListGroup_Structs.ScanListNum >= XmlDal.DM_SCANLISTGROUP_LEN)
                        {
                            ctmnStrip_AddScanList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_AddScanList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_AddScanList;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_DM_D_ScanList")
                    {
                        treeView.SelectedNode = node;
                        // The same sibling count keeps the last scan list from being deleted.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_DelScanList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DelScanList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DelScanList;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_TM_D_GID_List")
                    {
                        treeView.SelectedNode = node;
                        // This limit is three times TM_DMR_RCVGID_LIST_LEN and is compared against
                        // the count held in the _0 structure.
                        if (xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum >= (XmlDal.TM_DMR_RCVGID_LIST_LEN * 3))
                        {
                            ctmnStrip_TM_DMR_AddGIDList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_TM_DMR_AddGIDList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_TM_DMR_AddGIDList;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_TM_D_GID_List")
                    {
                        treeView.SelectedNode = node;
                        // Entries under this list use the same sibling count, so at least one
                        // entry always remains.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_TM_DMR_DelGIDList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_TM_DMR_DelGIDList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_TM_DMR_DelGIDList;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_TM_T_GID_List")
                    {
                        treeView.SelectedNode = node;
                        // This mirrors the DMR group-ID rule: the limit is three times
                        // TM_PDT_RCVGID_LIST_LEN, compared with the count in the _0 structure.
                        if (xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum >= (XmlDal.TM_PDT_RCVGID_LIST_LEN * 3))
                        {
                            ctmnStrip_TM_PDT_AddGIDList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_TM_PDT_AddGIDList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_TM_PDT_AddGIDList;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_TM_T_GID_List")
                    {
                        treeView.SelectedNode = node;
                        // Deleting is disabled when this PDT group-ID entry has no siblings.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_TM_PDT_DelGIDList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_TM_PDT_DelGIDList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_TM_PDT_DelGIDList;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_TM_T_TeamScanList")
                    {
                        treeView.SelectedNode = node;
                        // Team scan lists can be added only while TeamNum is below
                        // TM_PDT_SCANTEAM_LEN.
                        if (xmlDal.D_TM_PDT_ScanTeam_Structs.TeamNum >= XmlDal.TM_PDT_SCANTEAM_LEN)
                        {
                            ctmnStrip_TM_PDT_AddSegChnList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_TM_PDT_AddSegChnList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_TM_PDT_AddSegChnList;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_TM_T_TeamScanList")
                    {
                        treeView.SelectedNode = node;
                        // Deleting is disabled when this team scan list has no siblings.
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        if (_sum <= 1)
                        {
                            ctmnStrip_TM_PDT_DelSegChnList.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_TM_PDT_DelSegChnList.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_TM_PDT_DelSegChnList;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_DM_ChnGroup_Dig")
                    {
                        treeView.SelectedNode = node;
                        // For channel groups, the add decision comes from the page control's
                        // CheckIsAddChn, not from a count compared here.
                        if (!this.dm_ChnGroup_Dig_UI.CheckIsAddChn())
                        {
                            ctmnStrip_DM_DigChn.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DM_DigChn.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DM_DigChn;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_DM_ChnGroup_Dig")
                    {
                        treeView.SelectedNode = node;
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        // The whole submenu is enabled first, then the Delete and Insert items are
                        // toggled one by one. Items are matched by their text in either language,
                        // so items with any other text are left as they are.
                        ctmnStrip_DM_DigChn_Sub.Enabled = true;
                        if (_sum <= 1)
                        {
                            // With only one channel, the Delete item is disabled and every other
                            // item stays enabled.
                            foreach (ToolStripItem item in ctmnStrip_DM_DigChn_Sub.Items)
                            {
                                if (item.Text == "删除" || item.Text == "Delete")
                                {
                                    item.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_DigChn_Sub.Items)
                            {
                                if (item.Text == "删除" || item.Text == "Delete")
                                {
                                    item.Enabled = true;
                                }
                            }
                        }
                        // The Insert item follows CheckIsAddChn on its own, so it is unaffected by
                        // the Delete decision above.
                        if (!this.dm_ChnGroup_Dig_UI.CheckIsAddChn())
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_DigChn_Sub.Items)
                            {
                                if (item.Text == "插入" || item.Text == "Insert")
                                {
                                    item.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_DigChn_Sub.Items)
                            {
                                if (item.Text == "插入" || item.Text == "Insert")
                                {
                                    item.Enabled = true;
                                }
                            }
                        }

                        node.ContextMenuStrip = this.ctmnStrip_DM_DigChn_Sub;
                    }
                    else if (Convert.ToString(node.Tag) == "UI_DM_ChnGroup_Ana")
                    {
                        treeView.SelectedNode = node;
                        // Analog channel headings follow the same CheckIsAddChn rule as digital
                        // ones, using the analog page control.
                        if (!this.dm_ChnGroup_Ana_UI.CheckIsAddChn())
                        {
                            ctmnStrip_DM_AnaChn.Enabled = false;
                        }
                        else
                        {
                            ctmnStrip_DM_AnaChn.Enabled = true;
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DM_AnaChn;
                    }
                    else if (Convert.ToString(node.Parent.Tag) == "UI_DM_ChnGroup_Ana")
                    {
                        treeView.SelectedNode = node;
                        int _sum = 1;
                        TreeNode _next_node = treeView.SelectedNode.NextNode;
                        TreeNode _prev_node = treeView.SelectedNode.PrevNode;
                        while (_next_node != null)
                        {
                            _sum = _sum + 1;
                            _next_node = _next_node.NextNode;
                        }
                        while (_prev_node != null)
                        {
                            _sum = _sum + 1;
                            _prev_node = _prev_node.PrevNode;
                        }
                        // Analog channel entries repeat the digital logic: Delete is off when the
                        // entry has no siblings, and Insert follows
                        // dm_ChnGroup_Ana_UI.CheckIsAddChn.
                        ctmnStrip_DM_AnaChn_Sub.Enabled = true;
                        if (_sum <= 1)
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_AnaChn_Sub.Items)
                            {
                                if (item.Text == "删除" || item.Text == "Delete")
                                {
                                    item.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_AnaChn_Sub.Items)
                            {
                                if (item.Text == "删除" || item.Text == "Delete")
                                {
                                    item.Enabled = true;
                                }
                            }
                        }
                        if (!this.dm_ChnGroup_Ana_UI.CheckIsAddChn())
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_AnaChn_Sub.Items)
                            {
                                if (item.Text == "插入" || item.Text == "Insert")
                                {
                                    item.Enabled = false;
                                }
                            }
                        }
                        else
                        {
                            foreach (ToolStripItem item in ctmnStrip_DM_AnaChn_Sub.Items)
                            {
                                if (item.Text == "插入" || item.Text == "Insert")
                                {
                                    item.Enabled = true;
                                }
                            }
                        }
                        node.ContextMenuStrip = this.ctmnStrip_DM_AnaChn_Sub;
                    }
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A left-click on empty space gives a null node from GetNodeAt, which clears the
                // selection.
                treeView.SelectedNode = treeView.GetNodeAt(e.X, e.Y);
            }
        }
        #endregion 左侧MENU项的右菜单事件
    }
}
