/*
 * Menu and context-menu handlers for the main configuration form. The tree-view handlers add,
 * delete or set as default entries in lists held in xmlDal, each through its own editor control.
 * After a change they refresh the tree with InitTreeNode(false) and expand the affected branch.
 * The delete handlers take the selected tree node's Index as the list position, then reload that
 * editor at entry 0 in splitContainer.Panel2. The port-based handlers first check the connection,
 * then query the terminal with AT commands and poll for the reply, or push an update file through
 * Bootloader_Process while a progress window is shown.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Data;

using MidaVel;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        /// <summary>
        /// Adds a site zone, but only when the cluster station list has at least one station,
        /// because the new zone is seeded with the first station's ID.
        /// </summary>
        private void 添加站点区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {                       
            if (xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum != 0)
            {
                // The count is raised before the zone is appended, so the name check below uses
                // StationZoneNum - 1 to cover only the zones that already exist.
                xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum++;

                bool dfScanItemNameFlg;
                int mulName;
                XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct D_TM_NXDN_StaZone_Struct = new XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct();

                //站点区域ID
                D_TM_NXDN_StaZone_Struct.StaZoneID = 0;

                //站点区域名称  
                mulName = 1;
                dfScanItemNameFlg = true;
                bool firstFlg = true;
                // Tries "Site Zone1", "Site Zone2" and so on until one is unused. Each try sets
                // firstFlg back to true only on a clash, and the pass after a clash-free try ends
                // the loop. For example, with "Site Zone1" and "Site Zone2" present, tries 1 and 2
                // clash and "Site Zone3" is kept.
                while (dfScanItemNameFlg)
                {
                    if (firstFlg)
                    {
                        firstFlg = false;
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            D_TM_NXDN_StaZone_Struct.StaZoneName = string.Format("Site Zone{0}", mulName++);
                        }
                        else
                        {
                            D_TM_NXDN_StaZone_Struct.StaZoneName = string.Format("站点区域{0}", mulName++);
                        }
                        for (int i = 0; i < xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum - 1; i++)
                        {
                            if (D_TM_NXDN_StaZone_Struct.StaZoneName == xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneName)
                            {
                                firstFlg = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        dfScanItemNameFlg = false;
                    }

                }              
                D_TM_NXDN_StaZone_Struct.StaZoneIndex =  0 ;
                D_TM_NXDN_StaZone_Struct.StaZoneNum    = 1;


                // Empties the member list so that the new zone holds exactly one station: the
                // first station in the list.
                D_TM_NXDN_StaZone_Struct.StaZoneInfo.Clear();
                D_TM_NXDN_StaZone_Struct.StaZoneInfo.Add(xmlDal.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[0].StationID);

                xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Add(D_TM_NXDN_StaZone_Struct);

                // Renumbers every zone's ID as its position plus one (1, 2, 3...), so IDs stay
                // contiguous after each add. Convert.ToByte throws an OverflowException once a
                // position passes 255.
                for (int i = 0; i < xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Count; i++)
                {
                    xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneID = Convert.ToByte(i + 1);
                }
                System.Windows.Forms.TreeNode tnode = new System.Windows.Forms.TreeNode();
                tnode.Text = D_TM_NXDN_StaZone_Struct.StaZoneName;
                tnode.Tag = D_TM_NXDN_StaZone_Struct.StaZoneName;
                // The node goes under whichever tree node is selected, which is the node the
                // context menu was opened on.
                this.treeView.SelectedNode.Nodes.Add(tnode);

                InitTreeNode(false);
                ExpandStaZoneNode();
            }
            else
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The site list is empty in cluster mode, and the site area cannot be added.!");
                }
                else
                {
                    MessageBox.Show("集群模式下站点列表为空，无法添加站点区域!");
                }
            }


        }

        private void 添加组列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dm_D_RcvGID_1_UI.AddDefaultRcvGID();
            InitTreeNode(false);
            ExpandRcvGIDNode();
        }

        /// <summary>
        /// The selected node's Index is used as the position in the receive-group list. After the
        /// delete, the right panel is rebuilt so that it no longer shows the removed entry.
        /// </summary>
        private void 删除组列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dm_D_RcvGID_1_UI.DeletePointRcvGIDList(treeView.SelectedNode.Index);
            InitTreeNode(false);
            ExpandRcvGIDNode();
            // The editor control is removed and re-added so that it appears again after being
            // re-initialised on entry 0.
            splitContainer.Panel2.Controls.Clear();
            dm_D_RcvGID_1_UI.InitDMDRcvGIDPara_1(0);
            splitContainer.Panel2.Controls.Add(dm_D_RcvGID_1_UI);
            dm_D_RcvGID_1_UI.Dock = DockStyle.Fill;
        }

        private void 添加组群列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {                    
            tm_D_RcvGIDLists_UI.AddDefaultRcvGIDList();
            InitTreeNode(false);
            ExpandTMDMRGIDListNode();
        }

        private void 设为默认ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            tm_D_RcvGIDLists_UI.SetPointGIDListDefault(Convert.ToByte(treeView.SelectedNode.Index));
            InitTreeNode(false);
            ExpandTMDMRGIDListNode();
        }

        /// <summary>
        /// Deletes a DMR receive-group list. If the list being deleted is the current default, the
        /// default moves to index 0 first, so that CurRcvGIDListPos does not keep pointing at a
        /// removed list.
        /// </summary>
        private void 删除组列表ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Convert.ToByte(treeView.SelectedNode.Index) == xmlDal.D_TM_DMR_Base_Structs.CurRcvGIDListPos)
            {
                tm_D_RcvGIDLists_UI.SetPointGIDListDefault(0);
            }

            tm_D_RcvGIDLists_UI.DeletePointRcvGIDList(treeView.SelectedNode.Index);
            InitTreeNode(false);
            ExpandTMDMRGIDListNode();
            splitContainer.Panel2.Controls.Clear();
            tm_D_RcvGIDLists_UI.InitTMDRcvGIDListsPara(0,0,0);
            splitContainer.Panel2.Controls.Add(tm_D_RcvGIDLists_UI);
            tm_D_RcvGIDLists_UI.Dock = DockStyle.Fill;
        }

        private void 添加扫描列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dm_D_ScanList_UI.AddDefaultScanList();
            InitTreeNode(false);
            ExpandScanListNode();
        }

        private void 删除该扫描列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dm_D_ScanList_UI.DeletePointScanList(treeView.SelectedNode.Index);
            InitTreeNode(false);
            ExpandScanListNode();
            splitContainer.Panel2.Controls.Clear();
            dm_D_ScanList_UI.InitDMScanListPara(0,0,0);
            splitContainer.Panel2.Controls.Add(dm_D_ScanList_UI);
            dm_D_ScanList_UI.Dock = DockStyle.Fill;
        }

        /// <summary>
        ///  菜单栏“关于”点击事件
        /// </summary>
        private void MenuSp_About_Click(object sender, EventArgs e)
        {
            // Centres the about box on this form, and ShowDialog blocks until it closes.
            aboutBox.StartPosition = FormStartPosition.CenterParent;
            aboutBox.ShowDialog();
        }

        /// <summary>
        /// Asks the terminal which password mode it is in, then opens the password dialog in the
        /// matching mode or reports why it cannot.
        /// </summary>
        private void MenuSp_PasswordSet_Click(object sender, EventArgs e)
        {
            if (PortIsOpen()== false)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The port is not connected. Please connect the port first!");
                }
                else
                {
                    MessageBox.Show("端口未连接，请先连接端口再进行操作!");
                }
            }
            else
            {
                String SendStr;

                // When isChk is set, a check-on command is sent before the query.
                if (xmlDal.isChk)
                {
                    SendStr = "AT+SN_CHECKON";
                    CommonSendData(SendStr);
                }

                // The reply state is cleared before the query is sent, so a value left over from
                // an earlier query cannot be taken as this reply.
                P_PasswordEnType = 0;
                SendStr = "AT+QW_U_EN?";
                CommonSendData(SendStr);

                int okFlg = 0;
                // Polls for up to 2000 ms. DoEvents lets pending messages run, so the reply can
                // set P_PasswordEnType while this loop waits. Subtracting TickCount values still
                // gives the elapsed time when the counter wraps.
                for (int tickTime = Environment.TickCount; (Environment.TickCount - tickTime) < 2000; )
                {
                    Application.DoEvents();
                    if (P_PasswordEnType == 1)
                    {
                        okFlg = 1;
                        formPasswordSet = new FormPasswordSet();
                        // The dialog sends its commands through this form's CommonSendData, so
                        // they go out on the same port.
                        formPasswordSet.H_FPS_CommonSendData += new FormPasswordSet.CommonSendDataHandler(CommonSendData);
                        // Reply 1 opens the dialog with the old-key state set to 1, and reply 2
                        // below opens it with the state set to 0.
                        formPasswordSet.Set_tbx_OldKeySet_State(1);
                        formPasswordSet.StartPosition = FormStartPosition.CenterParent;
                        formPasswordSet.ShowDialog();
                        break;
                    }
                    else if (P_PasswordEnType == 2)
                    {
                        okFlg = 1;
                        formPasswordSet = new FormPasswordSet();
                        formPasswordSet.H_FPS_CommonSendData += new FormPasswordSet.CommonSendDataHandler(CommonSendData);
                        formPasswordSet.Set_tbx_OldKeySet_State(0);
                        formPasswordSet.StartPosition = FormStartPosition.CenterParent;
                        formPasswordSet.ShowDialog();
                        break;
                    }
                    else if (P_PasswordEnType == 4)
                    {
                        okFlg = 2;
                        break;
                    }
                    else if (P_PasswordEnType == 3)
                    {

                        break;
                    }
                }

                if (okFlg == 0)
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Connection error, please try again!");
                    }
                    else
                    {
                        MessageBox.Show("连接异常，请重试!");
                    }
                }
                else if (okFlg == 2)
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The terminal does not support read-write encryption!");
                    }
                    else
                    {
                        MessageBox.Show("终端不支持读写频加密!");
                    }
                }
                else
                {
                    // Reached after a dialog was shown and has returned from ShowDialog; the
                    // dialog is disposed if it is still reported as open.
                    if (CheckFormIsOpen("FormPasswordSet") == true)
                    {
                        formPasswordSet.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Focusing the tool strip first moves focus away from any editor control that currently
        /// has it.
        /// </summary>
        private void MenuSp_UpdateBase_Click(object sender, EventArgs e)
        {            
            toolStrip.Focus();
            if (PortIsOpen() == false)
            {
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The port is not connected. Please connect the port first!");
                }
                else
                {
                    MessageBox.Show("端口未连接，请先连接端口再进行写频操作!");
                }
            }
            else
            {
                string filePath;
                String strFileName = null;
                String[] files;

                filePath = RunPath + "\\UpdateFile";
                files = Directory.GetFiles(filePath);

                // Every path containing "M300_Dmr_Main" overwrites strFileName, so with several
                // matches the last one listed is used. Directory.GetFiles throws if the UpdateFile
                // folder does not exist.
                foreach (var file in files)
                {
                    if (file.Contains("M300_Dmr_Main"))
                    {
                        strFileName = file;
                    }
                }
                
                if (strFileName != null)
                {
                    /*   改变路径成一个byte数组*/
                    Byte[] FileName = System.Text.Encoding.Default.GetBytes(strFileName);

                    // isUpdateBase stays true for the whole update and is reset after both the
                    // success and failure paths.
                    xmlDal.isUpdateBase = true;
                    formProgress = new FormProgress();
                    // Binds SetProgressStep to the new progress window, so that progress reports
                    // reach this instance.
                    SetProgressStep = new SetProgressStepHandle(formProgress.SetProgressStep);

                    UpdateBaseProcess();

                    formProgress.SetMaxStep(100);
                    formProgress.StartPosition = FormStartPosition.CenterScreen;
                    formProgress.Show();
                    // A return value of 0 means success. On success, only flags are set here and
                    // the UI is not restored in this method. On failure, the UI state is restored
                    // directly after the message.
                    if (Bootloader_Process(0, 2, FileName, FileName.Length) == 0)
                    {
                        ShowUpdateBaseOKFlg = true;

                        UIResumeFlg = true;
                    }
                    else
                    {
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("Update base fail!");
                        }
                        else
                        {
                            MessageBox.Show("更新基础数据失败!");
                        }

                        ReadOrWriteUIState_Resume();
                        
                    }
                    xmlDal.isUpdateBase = false;
                }
                else
                {
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Can't find data file!");
                    }
                    else
                    {
                        MessageBox.Show("没找到写频文件!");
                    }
                    // Restores the UI state when no update file was found.
                    ReadOrWriteUIState_Resume();
                }
            }
        }

        /// <summary>
        /// PDT counterpart of adding a DMR receive-group list; the tree is rebuilt and the PDT list
        /// branch is expanded.
        /// </summary>
        private void TM_PDT_AddGIDList_Click(object sender, EventArgs e)
        {
            tm_T_RcvGIDLists_UI.AddDefaultRcvGIDList();
            InitTreeNode(false);
            ExpandTMPDTGIDListNode();
        }

        private void 设为默认ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            tm_T_RcvGIDLists_UI.SetPointGIDListDefault(Convert.ToByte(treeView.SelectedNode.Index));
            InitTreeNode(false);
            ExpandTMPDTGIDListNode();
        }

        /// <summary>
        /// Same flow as the DMR delete, but the current default position is read from
        /// D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos.
        /// </summary>
        private void 删除组列表ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (Convert.ToByte(treeView.SelectedNode.Index) == xmlDal.D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos)
            {
                tm_T_RcvGIDLists_UI.SetPointGIDListDefault(0);
            }

            tm_T_RcvGIDLists_UI.DeletePointRcvGIDList(treeView.SelectedNode.Index);
            InitTreeNode(false);
            ExpandTMPDTGIDListNode();
            splitContainer.Panel2.Controls.Clear();
            tm_T_RcvGIDLists_UI.InitTMTRcvGIDListsPara(0,0,0);
            splitContainer.Panel2.Controls.Add(tm_T_RcvGIDLists_UI);
            tm_T_RcvGIDLists_UI.Dock = DockStyle.Fill;
        }

        private void 添加段扫描列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tm_T_ScanSegChnLists_UI.AddDefaultSegChnList();
            InitTreeNode(false);
            ExpandTMPDTSegChnListNode();
        }

        private void 删除段扫描列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the selected segment scan list, then reloads the editor on entry 0 so that
            // the panel no longer shows the removed list.
            tm_T_ScanSegChnLists_UI.DeletePointSegChnList(treeView.SelectedNode.Index);
            InitTreeNode(false);
            ExpandTMPDTSegChnListNode();
            splitContainer.Panel2.Controls.Clear();
            tm_T_ScanSegChnLists_UI.InitTMTSegChnListsPara(0,0,0);
            splitContainer.Panel2.Controls.Add(tm_T_ScanSegChnLists_UI);
            tm_T_ScanSegChnLists_UI.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// components is disposed only when called from Dispose() (disposing is true); the base
        /// Form then releases its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
