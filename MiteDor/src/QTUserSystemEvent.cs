/*
 * Routes clicks on the settings tree of QTUserSystem to editor pages shown in the right pane of
 * splitContainer, and handles the tree's context-menu commands for zones, channels and station
 * zones. A click reads the selected node's Tag. Unless the Tag names a group header, it clears
 * Panel2, calls the matching page's Init method and docks that page to fill the pane. Child nodes
 * under list headers carry an entry's name as their Tag, so the handler finds that entry by name
 * in the xmlDal tables and opens its page by index or channel ID. Context-menu commands change the
 * data through a page control or xmlDal, rebuild the tree with InitTreeNode(false), reopen the
 * edited branch with an Expand method, and show the affected page again. The page controls and
 * xmlDal are fields of the form that all these handlers share.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        #region "菜单栏数据更新"
        /// <summary>
        /// Shows the editor page for the clicked tree node in splitContainer.Panel2. Fixed pages
        /// are chosen by the node's Tag in one long if/else chain. Entries under list headers are
        /// then found by comparing the Tag with names held in xmlDal.
        /// </summary>
        private void treeView_Click(object sender, EventArgs e)
        {
            // SelectedNode is null when nothing is selected, and then the click changes nothing.
            if (treeView.SelectedNode != null)
            {
                // Tags are compared as strings, so a node's Tag must hold exactly one of the
                // literals below, or an entry name for child nodes.
                string select = Convert.ToString(treeView.SelectedNode.Tag);
                // Tags in this list belong to group headers that have no page of their own, so
                // clicking one leaves the current page in place. Note that UI_DevPara is excluded
                // here but UI_Dev_Para has a branch below; the two tags differ.
                if (select != "UI_DM" && select != "UI_DevPara" && select != "UI_TM" && select != "UI_DM_Zone"
                    && select != "UI_DM_ChnGroup" && select != "UI_DM_ChnGroup_Dig" && select != "UI_DM_ChnGroup_Ana"
                    && select != "UI_DM_N" && select != "UI_DM_D" && select != "UI_DM_D_RcvGID" && select != "UI_DM_D_ScanList"
                    && select != "UI_TM_N_StaZone" && select != "UI_TM_D_GIDSet" && select != "UI_TM_D_GID_List"
                    && select != "UI_TM_T_GIDSet" && select != "UI_TM_T_GID_List" && select != "UI_TM_T_Scan" && select != "UI_TM_T_TeamScanList")
                {
                    // The pane is cleared before a page is added, so only one page shows at a
                    // time. A tag that passes the filter but matches no branch and no child entry
                    // leaves the pane empty.
                    splitContainer.Panel2.Controls.Clear();
                    if (select == "HighTree")
                    {
                        // The start page is added without any Init call, unlike the other pages.
                        splitContainer.Panel2.Controls.Add(start_Up_UI);
                        start_Up_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_Dev_Para")
                    {
                        // Every branch from here follows the same order: call the page's Init
                        // method, add the control, then dock it. The page is a form field, so the
                        // same instance is reused on each visit, and its Init runs again each time
                        // the node is clicked.
                        dev_Para_UI.InitDevPara();
                        splitContainer.Panel2.Controls.Add(dev_Para_UI);
                        dev_Para_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_Dev_Para_RD")
                    {
                        dev_Para_RD_UI.InitDevPara();
                        splitContainer.Panel2.Controls.Add(dev_Para_RD_UI);
                        dev_Para_RD_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_Dev_MIC_RD")
                    {
                        dev_MIC_RD_UI.InitDevMIC_RD();
                        splitContainer.Panel2.Controls.Add(dev_MIC_RD_UI);
                        dev_MIC_RD_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_Dev_MIC")
                    {
                        dev_MIC_UI.InitDevMIC();
                        splitContainer.Panel2.Controls.Add(dev_MIC_UI);
                        dev_MIC_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_Dev_Encrypt")
                    {
                        dev_Encrypt_UI.InitDevEncrypt();
                        splitContainer.Panel2.Controls.Add(dev_Encrypt_UI);
                        dev_Encrypt_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_CWID")
                    {
                        dm_CWID_UI.InitDMCWID();
                        splitContainer.Panel2.Controls.Add(dm_CWID_UI);
                        dm_CWID_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_D_Base")
                    {
                        dm_D_Base_UI.InitDMDBase();
                        splitContainer.Panel2.Controls.Add(dm_D_Base_UI);
                        dm_D_Base_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_D_Base_PD")
                    {
                        dm_D_Base_PD_UI.InitDMDBase_PD();
                        splitContainer.Panel2.Controls.Add(dm_D_Base_PD_UI);
                        dm_D_Base_PD_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_D_ManDown")
                    {
                        dm_D_ManDown_UI.InitDMDManDown();
                        splitContainer.Panel2.Controls.Add(dm_D_ManDown_UI);
                        dm_D_ManDown_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_DTMF")
                    {
                        dm_DTMF_UI.InitDMDtmf();
                        splitContainer.Panel2.Controls.Add(dm_DTMF_UI);
                        dm_DTMF_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_D_Key" || select == "UI_DM_N_Key")// 8、16键的机型，按键都是同一个界面“ UI_DM_Key”；24、28键的机型，按键都是同一个界面“UI_DM_Key_MD”
                    {
                        // Both DMR and NXDN key nodes use the same check on the device's BaseType.
                        // Only these ten model strings get the MD key page. For example, M360N
                        // opens dm_Key_MD_UI, while any BaseType not listed here opens dm_Key_UI.
                        if (xmlDal.D_Dev_MEI_Structs.BaseType == "M380D" || xmlDal.D_Dev_MEI_Structs.BaseType == "M360D" || xmlDal.D_Dev_MEI_Structs.BaseType == "M350D"
                            ||
                            xmlDal.D_Dev_MEI_Structs.BaseType == "M380T" || xmlDal.D_Dev_MEI_Structs.BaseType == "M360T" || xmlDal.D_Dev_MEI_Structs.BaseType == "M350T"
                            ||
                            xmlDal.D_Dev_MEI_Structs.BaseType == "M380N" || xmlDal.D_Dev_MEI_Structs.BaseType == "M360N" || xmlDal.D_Dev_MEI_Structs.BaseType == "M350N"
                            ||
                            xmlDal.D_Dev_MEI_Structs.BaseType == "M550T"
                            )
                        {
                            dm_Key_MD_UI.InitDMKeyMD();//  按键应该分为MD，和非MD的
                            splitContainer.Panel2.Controls.Add(dm_Key_MD_UI);
                            dm_Key_MD_UI.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            // This is the fallback for every BaseType not in the list above.
                            dm_Key_UI.InitDMKey();
                            splitContainer.Panel2.Controls.Add(dm_Key_UI);
                            dm_Key_UI.Dock = DockStyle.Fill;
                        }
                    }
                    else if (select == "UI_DM_D_LinkMan")
                    {
                        dm_D_LinkMan_UI.InitDMLinkManPara();
                        splitContainer.Panel2.Controls.Add(dm_D_LinkMan_UI);
                        dm_D_LinkMan_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_D_StateMess")
                    {
                        dm_D_StateMess_UI.InitDMStateMessPara();
                        splitContainer.Panel2.Controls.Add(dm_D_StateMess_UI);
                        dm_D_StateMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_D_PreMess")
                    {
                        dm_D_PreMess_UI.InitDMPreMessPara();
                        splitContainer.Panel2.Controls.Add(dm_D_PreMess_UI);
                        dm_D_PreMess_UI.Dock = DockStyle.Fill;
                    }
                    //--------NXDN------------
                    else if (select == "UI_DM_N_Base")
                    {
                        // NXDN mobile pages use their own control instances, separate from the DMR
                        // ones above, even where the Init method names match.
                        dm_N_Base_UI.InitDMNBase();
                        splitContainer.Panel2.Controls.Add(dm_N_Base_UI);
                        dm_N_Base_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_N_LinkMan")
                    {
                        dm_N_LinkMan_UI.InitDMLinkManPara();
                        splitContainer.Panel2.Controls.Add(dm_N_LinkMan_UI);
                        dm_N_LinkMan_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_N_StateMess")
                    {
                        dm_N_StateMess_UI.InitDMStateMessPara();
                        splitContainer.Panel2.Controls.Add(dm_N_StateMess_UI);
                        dm_N_StateMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_DM_N_PreMess")
                    {
                        dm_N_PreMess_UI.InitDMPreMessPara();
                        splitContainer.Panel2.Controls.Add(dm_N_PreMess_UI);
                        dm_N_PreMess_UI.Dock = DockStyle.Fill;
                    }
                        //发射站

                    else if (select == "UI_TM_D_Base")
                    {
                        // Transmit-station pages start here. Their Tag strings begin with UI_TM
                        // rather than UI_DM.
                        tm_D_Base_UI.Init_TM_D_Base();
                        splitContainer.Panel2.Controls.Add(tm_D_Base_UI);
                        tm_D_Base_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_D_GID")
                    {
                        // UI_TM_D_GID opens the single receive-group page. The related
                        // UI_TM_D_GIDSet and UI_TM_D_GID_List tags are headers excluded by the
                        // filter at the top.
                        tm_D_RcvGID_UI.InitTMDRcvGIDPara();
                        splitContainer.Panel2.Controls.Add(tm_D_RcvGID_UI);
                        tm_D_RcvGID_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_D_LinkMan")
                    {
                        tm_D_LinkMan_UI.InitTMLinkManPara();
                        splitContainer.Panel2.Controls.Add(tm_D_LinkMan_UI);
                        tm_D_LinkMan_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_D_StateMess")
                    {
                        tm_D_StateMess_UI.InitTMStateMessPara();
                        splitContainer.Panel2.Controls.Add(tm_D_StateMess_UI);
                        tm_D_StateMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_D_PreMess")
                    {
                        tm_D_PreMess_UI.InitTMPreMessPara();
                        splitContainer.Panel2.Controls.Add(tm_D_PreMess_UI);
                        tm_D_PreMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_D_ManDown")
                    {
                        tm_D_ManDown_UI.InitTMDManDown();
                        splitContainer.Panel2.Controls.Add(tm_D_ManDown_UI);
                        tm_D_ManDown_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_Base")
                    {
                        tm_T_Base_UI.Init_TM_T_Base();
                        splitContainer.Panel2.Controls.Add(tm_T_Base_UI);
                        tm_T_Base_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_ScanSet")
                    {
                        tm_T_ScanSet_UI.Init_TM_T_ScanSet();
                        splitContainer.Panel2.Controls.Add(tm_T_ScanSet_UI);
                        tm_T_ScanSet_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_FixScanList")
                    {
                        tm_T_ScanFixChn_UI.Init_TM_T_ScanFixChn();
                        splitContainer.Panel2.Controls.Add(tm_T_ScanFixChn_UI);
                        tm_T_ScanFixChn_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_GID")
                    {
                        tm_T_RcvGID_UI.InitTMTRcvGIDPara();
                        splitContainer.Panel2.Controls.Add(tm_T_RcvGID_UI);
                        tm_T_RcvGID_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_LinkMan")
                    {
                        tm_T_LinkMan_UI.InitTMLinkManPara();
                        splitContainer.Panel2.Controls.Add(tm_T_LinkMan_UI);
                        tm_T_LinkMan_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_StateMess")
                    {
                        tm_T_StateMess_UI.InitTMStateMessPara();
                        splitContainer.Panel2.Controls.Add(tm_T_StateMess_UI);
                        tm_T_StateMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_PreMess")
                    {
                        tm_T_PreMess_UI.InitTMPreMessPara();
                        splitContainer.Panel2.Controls.Add(tm_T_PreMess_UI);
                        tm_T_PreMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_Security")
                    {
                        tm_T_Security_UI.InitTMTSecurity();
                        splitContainer.Panel2.Controls.Add(tm_T_Security_UI);
                        tm_T_Security_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_T_RailMark")
                    {
                        tm_T_RailMark_UI.InitTMRailMarkPara();
                        splitContainer.Panel2.Controls.Add(tm_T_RailMark_UI);
                        tm_T_RailMark_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_D_Key" || select == "UI_TM_N_Key" || select == "UI_TM_T_Key")   // 8/16键的机型，按键界面都是同一个
                    {
                        // This uses the same ten-model check as the mobile key branch. D, N and T
                        // key nodes all land here and share tm_Key_MD_UI or tm_Key_UI.
                        if (xmlDal.D_Dev_MEI_Structs.BaseType == "M380D" || xmlDal.D_Dev_MEI_Structs.BaseType == "M360D" || xmlDal.D_Dev_MEI_Structs.BaseType == "M350D"
                            ||
                            xmlDal.D_Dev_MEI_Structs.BaseType == "M380T" || xmlDal.D_Dev_MEI_Structs.BaseType == "M360T" || xmlDal.D_Dev_MEI_Structs.BaseType == "M350T"
                            ||
                            xmlDal.D_Dev_MEI_Structs.BaseType == "M380N" || xmlDal.D_Dev_MEI_Structs.BaseType == "M360N" || xmlDal.D_Dev_MEI_Structs.BaseType == "M350N"
                            ||
                            xmlDal.D_Dev_MEI_Structs.BaseType == "M550T"
                            )
                        {
                            tm_Key_MD_UI.InitTMKeyMD();
                            splitContainer.Panel2.Controls.Add(tm_Key_MD_UI);
                            tm_Key_MD_UI.Dock = DockStyle.Fill;
                        }
                        else
                        {
                            tm_Key_UI.InitTMKey();
                            splitContainer.Panel2.Controls.Add(tm_Key_UI);
                            tm_Key_UI.Dock = DockStyle.Fill;
                        }
                    }
                        // NXDN
                    else if (select == "UI_TM_N_Base")
                    {
                        // NXDN transmit-station pages. UI_TM_N_StaZone itself is a header, and its
                        // children are handled by the parent lookup below.
                        tm_N_Base_UI.Init_TM_N_Base();
                        splitContainer.Panel2.Controls.Add(tm_N_Base_UI);
                        tm_N_Base_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_N_LinkMan")
                    {
                        tm_N_LinkMan_UI.InitTMLinkManPara();
                        splitContainer.Panel2.Controls.Add(tm_N_LinkMan_UI);
                        tm_N_LinkMan_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_N_PreMess")
                    {
                        tm_N_PreMess_UI.InitTMPreMessPara();
                        splitContainer.Panel2.Controls.Add(tm_N_PreMess_UI);
                        tm_N_PreMess_UI.Dock = DockStyle.Fill;
                    }
                    else if (select == "UI_TM_N_DataSyn")
                    {
                        // The handler is attached before InitEvent runs and before the panel is
                        // shown, so the data-sync panel can call back into
                        // ServiceInit_iHamDataLib. It is taken off first, so a page rebuilt by
                        // InitUserControl gets it once and a page visited again keeps one.
                        tm_N_DataSyn_UI.event_DataSyn_ServiceInit -= new UserControls.UI_TM_N_DataSyn.DataSyn_ServiceInitHandler(ServiceInit_iHamDataLib);
                        tm_N_DataSyn_UI.event_DataSyn_ServiceInit += new UserControls.UI_TM_N_DataSyn.DataSyn_ServiceInitHandler(ServiceInit_iHamDataLib);
                        tm_N_DataSyn_UI.InitEvent();
                        splitContainer.Panel2.Controls.Add(tm_N_DataSyn_UI);
                        tm_N_DataSyn_UI.Dock = DockStyle.Fill;
                    }
                    // 多级树
                    if (treeView.SelectedNode.Parent != null)// 选择的是非0级的子项
                    {
                        // This block runs after the fixed-tag chain, for any node below the top
                        // level. Child entries are tagged with the user-editable entry name rather
                        // than a fixed literal, so the parent's Tag decides which xmlDal table to
                        // search.
                        TreeNode superiorNode = treeView.SelectedNode.Parent;
                        string selectParent = Convert.ToString(superiorNode.Tag);
                        if (selectParent == "UI_DM_Zone")// 并且父项标志是区域组
                        {  // 区域                
                            // ZoneNum from the first zone struct bounds the loop, but entries are
                            // split across two structs of 32. Indexes 0 to 31 come from Structs_1,
                            // and higher ones from Structs_2 at i - 32. For example, i = 35 reads
                            // D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[3].
                            for (int i = 0; i < xmlDal.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
                            {
                                string tv_n;
                                if (i < 32) tv_n = xmlDal.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName;
                                else tv_n = xmlDal.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneName;
                                // Matching is by name. If two zones share a name, InitDMZonePara
                                // is called for each matching index in turn.
                                if (select == tv_n)
                                {
                                    dm_Zone_UI.InitDMZonePara(i, 0, 0);
                                    splitContainer.Panel2.Controls.Add(dm_Zone_UI);
                                    dm_Zone_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                        else if (selectParent == "UI_DM_ChnGroup_Dig" || selectParent == "UI_DM_ChnGroup_Ana")// 并且父项标志是信道
                        {  // 数字/模拟信道                
                            // Children of both the digital and the analog header are searched in
                            // the same channel table, D_DM_ChnGroup_Structs_0.
                            for (int i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                            {
                                if (select == xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName)
                                {
                                    // The channel's ChnMode, not the parent header, picks the
                                    // page: 2 opens the analog page and 1 opens the digital page.
                                    // Any other mode value adds no page, so the pane stays empty.
                                    // The page receives ChnID rather than the table index i.
                                    if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 2)
                                    {
                                        dm_ChnGroup_Ana_UI.InitDMChnGroupAna(xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                                        splitContainer.Panel2.Controls.Add(dm_ChnGroup_Ana_UI);
                                        dm_ChnGroup_Ana_UI.Dock = DockStyle.Fill;
                                    }
                                    else if (xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                                    {
                                        dm_ChnGroup_Dig_UI.InitDMChnGroupDig(xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                                        splitContainer.Panel2.Controls.Add(dm_ChnGroup_Dig_UI);
                                        dm_ChnGroup_Dig_UI.Dock = DockStyle.Fill;
                                    }
                                }
                            }
                        }
                        else if (selectParent == "UI_DM_D_ScanList")
                        {
                            // Scan lists are matched by Name, and the list's index i is what the
                            // page receives.
                            for (int i = 0; i < xmlDal.D_DM_ScanListGroup_Structs.ScanListNum; i++)
                            {
                                if (select == xmlDal.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name)
                                {
                                    dm_D_ScanList_UI.InitDMScanListPara(i, 0, 0);
                                    splitContainer.Panel2.Controls.Add(dm_D_ScanList_UI);
                                    dm_D_ScanList_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                        else if (selectParent == "UI_DM_D_RcvGID")
                        {
                            // DMR receive-group lists are matched by Name, and InitDMDRcvGIDPara_1
                            // receives the list index.
                            for (int i = 0; i < xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
                            {
                                if (select == xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name)
                                {
                                    dm_D_RcvGID_1_UI.InitDMDRcvGIDPara_1(i);
                                    splitContainer.Panel2.Controls.Add(dm_D_RcvGID_1_UI);
                                    dm_D_RcvGID_1_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                        else if (selectParent == "UI_TM_D_GID_List")
                        {
                            // Transmit-station DMR group lists are read from
                            // D_TM_DMR_RcvGIDListGroup_Structs_0, matched by Name, and opened by
                            // index.
                            for (int i = 0; i < xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i++)
                            {
                                if (select == xmlDal.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].Name)
                                {
                                    tm_D_RcvGIDLists_UI.InitTMDRcvGIDListsPara(i, 0, 0);
                                    splitContainer.Panel2.Controls.Add(tm_D_RcvGIDLists_UI);
                                    tm_D_RcvGIDLists_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                        else if (selectParent == "UI_TM_T_GID_List")
                        {
                            // PDT group lists are read from D_TM_PDT_RcvGIDListGroup_Structs_0,
                            // which is separate from the DMR table above.
                            for (int i = 0; i < xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
                            {
                                if (select == xmlDal.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name)
                                {
                                    tm_T_RcvGIDLists_UI.InitTMTRcvGIDListsPara(i, 0, 0);
                                    splitContainer.Panel2.Controls.Add(tm_T_RcvGIDLists_UI);
                                    tm_T_RcvGIDLists_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                        else if (selectParent == "UI_TM_T_TeamScanList")
                        {
                            // Scan teams are counted by TeamNum and matched on the Name of each
                            // team list.
                            for (int i = 0; i < xmlDal.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
                            {
                                if (select == xmlDal.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].Name)
                                {
                                    tm_T_ScanSegChnLists_UI.InitTMTSegChnListsPara(i, 0, 0);
                                    splitContainer.Panel2.Controls.Add(tm_T_ScanSegChnLists_UI);
                                    tm_T_ScanSegChnLists_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                        else if (selectParent == "UI_TM_N_StaZone")
                        {
                            // NXDN station zones are matched on StaZoneName, and the page receives
                            // the zone's index.
                            for (int i = 0; i < xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; i++)
                            {
                                if (select == xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneName)
                                {
                                    tm_N_StaZone_UI.InitTMStaZonePara(i, 0, 0);
                                    splitContainer.Panel2.Controls.Add(tm_N_StaZone_UI);
                                    tm_N_StaZone_UI.Dock = DockStyle.Fill;
                                }
                            }
                        }
                    }
                }
            }
        }
        #region "列表编辑事件"
        private void treeView_Leave(object sender, EventArgs e)
        {

        }
        private void treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

        }
        #endregion
        #endregion
        #region "菜单栏右键事件*******************************************************"
        /// <summary>
        /// Adds a zone through the zone page, then rebuilds the tree so the new zone node appears,
        /// and reopens the zone branch. The page shown in the pane is left unchanged.
        /// </summary>
        private void 添加区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dm_Zone_UI.AddDefaultZone();
            InitTreeNode(false);
            ExpandZoneNode();
        }
        private void 设为默认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The node's Index within its parent is used as the zone index. This relies on zone
            // nodes being built in the same order as the zone table. The tree is rebuilt
            // afterwards so the new default shows in the node labels.
            dm_Zone_UI.SetPointZoneDefault(Convert.ToByte(treeView.SelectedNode.Index));
            InitTreeNode(false);
            ExpandZoneNode();
        }
        private void 删除该区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This comparison runs before DeletePointZone, while the node index still lines up
            // with the zone numbering that CurrZone uses.
            if (Convert.ToByte(treeView.SelectedNode.Index) == xmlDal.D_DM_ZoneGroup_Structs_1.CurrZone)// 被删除掉的区域，是原先设定的默认区域，因此还需设定新的默认区域
            {// 非默认区域之间，没有影响，便不需要UI更新；默认的区域被删了，就需要更新UI
                dm_Zone_UI.SetPointZoneDefault(0);// 默认第一个区域为默认区域
            }
            // Deleting shifts later zones down by one, which is why the tree is rebuilt straight
            // after.
            dm_Zone_UI.DeletePointZone(treeView.SelectedNode.Index);
            InitTreeNode(false);
            ExpandZoneNode();
            //--更新
            splitContainer.Panel2.Controls.Clear();
            // The deleted zone's page can no longer be shown, so the pane falls back to zone index
            // 0.
            dm_Zone_UI.InitDMZonePara(0, 0, 0);
            splitContainer.Panel2.Controls.Add(dm_Zone_UI);
            dm_Zone_UI.Dock = DockStyle.Fill;
        }
        #region "数字信道和模拟信道增删事件"
        /// <summary>
        /// Adds a digital channel with default settings.
        /// </summary>
        private void 增加数字信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer.Panel2.Controls.Clear();
            // AddDefaultChn returns the new channel's ID, which is passed straight to
            // InitDMChnGroupDig so the pane opens on the new channel. Here the page is shown first
            // and the tree is rebuilt afterwards.
            dm_ChnGroup_Dig_UI.InitDMChnGroupDig(dm_ChnGroup_Dig_UI.AddDefaultChn());
            splitContainer.Panel2.Controls.Add(dm_ChnGroup_Dig_UI);
            dm_ChnGroup_Dig_UI.Dock = DockStyle.Fill;
            //-----
            InitTreeNode(false);
            ExpandDigChnNode();
        }
        private void 插入数字信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //*注意，要真是数字信道的子节点才能进行
            int currChnID = 1;
            // The selected node's Tag is a channel name, and it is looked up in the whole channel
            // table to find the ChnID to insert at.
            string selectTag = Convert.ToString(treeView.SelectedNode.Tag);
            for (int i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (selectTag == xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName)
                {
                    // AddPointChn returns the ID of the inserted channel. If no name matches,
                    // currChnID keeps its starting value of 1, and channel 1 is shown.
                    currChnID=dm_ChnGroup_Dig_UI.AddPointChn(xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                }
            }
            // The tree is rebuilt before the page is reloaded, which is the reverse of the order
            // in the add handler above.
            InitTreeNode(false);
            ExpandDigChnNode();
            //--
            splitContainer.Panel2.Controls.Clear();
            dm_ChnGroup_Dig_UI.InitDMChnGroupDig(currChnID);
            splitContainer.Panel2.Controls.Add(dm_ChnGroup_Dig_UI);
            dm_ChnGroup_Dig_UI.Dock = DockStyle.Fill;
        }
        private void 删除数字信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Channel 1 is shown if the selected Tag matches no channel name.
            int currChnID = 1;
            string selectTag = Convert.ToString(treeView.SelectedNode.Tag);
            for (int i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (selectTag == xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName)
                {
                    // DeletePointChn returns the ID of the channel to show after the deletion, and
                    // the pane opens on it below.
                    currChnID = dm_ChnGroup_Dig_UI.DeletePointChn(xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                }
            }
            InitTreeNode(false);
            ExpandDigChnNode();
            //--
            splitContainer.Panel2.Controls.Clear();
            dm_ChnGroup_Dig_UI.InitDMChnGroupDig(currChnID);
            splitContainer.Panel2.Controls.Add(dm_ChnGroup_Dig_UI);
            dm_ChnGroup_Dig_UI.Dock = DockStyle.Fill;
        }
        private void 增加模拟信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer.Panel2.Controls.Clear();
            // This mirrors the digital add handler, but on the analog page: the new channel's ID
            // from AddDefaultChn selects what is shown.
            dm_ChnGroup_Ana_UI.InitDMChnGroupAna(dm_ChnGroup_Ana_UI.AddDefaultChn());
            splitContainer.Panel2.Controls.Add(dm_ChnGroup_Ana_UI);
            dm_ChnGroup_Ana_UI.Dock = DockStyle.Fill;
            //-----
            InitTreeNode(false);
            ExpandAnaChnNode();
        }
        private void 插入模拟信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup as the digital insert. Channel 1 is shown when no channel name matches
            // the selected Tag.
            int currChnID = 1;
            string selectTag = Convert.ToString(treeView.SelectedNode.Tag);
            for (int i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (selectTag == xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName)
                {
                    // AddPointChn on the analog page returns the inserted channel's ID, which is
                    // shown after the tree rebuild.
                    currChnID = dm_ChnGroup_Ana_UI.AddPointChn(xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                }
            }
            //--
            InitTreeNode(false);
            ExpandAnaChnNode();
            splitContainer.Panel2.Controls.Clear();
            dm_ChnGroup_Ana_UI.InitDMChnGroupAna(currChnID);
            splitContainer.Panel2.Controls.Add(dm_ChnGroup_Ana_UI);
            dm_ChnGroup_Ana_UI.Dock = DockStyle.Fill;
        }
        private void 删除模拟信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup as the digital delete, but the deletion goes through the analog page.
            int currChnID = 1;
            string selectTag = Convert.ToString(treeView.SelectedNode.Tag);
            for (int i = 0; i < xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (selectTag == xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName)
                {
                    // DeletePointChn returns the channel ID that the analog page reopens on.
                    currChnID = dm_ChnGroup_Ana_UI.DeletePointChn(xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                }
            }
            //--
            InitTreeNode(false);
            ExpandAnaChnNode();
            splitContainer.Panel2.Controls.Clear();
            dm_ChnGroup_Ana_UI.InitDMChnGroupAna(currChnID);
            splitContainer.Panel2.Controls.Add(dm_ChnGroup_Ana_UI);
            dm_ChnGroup_Ana_UI.Dock = DockStyle.Fill;
        }
        #endregion
        #region "菜单移动事件"
        private void toolStrip_MouseDown(object sender, MouseEventArgs e)
        {
            // Asks for keyboard focus on the tool strip at each mouse press, which moves focus
            // away from whichever control held it.
            toolStrip.Focus();
        }
        private void menuStrip_MouseDown(object sender, MouseEventArgs e)
        {
            // Does the same as the tool strip handler, for the menu strip.
            menuStrip.Focus();
        }
        #endregion
        #region "发射站站点区域增删事件"
        
        /// <summary>
        /// Removes a station zone straight from xmlDal rather than through a page method. The
        /// count, the list and the IDs are then kept in step by hand.
        /// </summary>
        private void 删除该站点区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // StationZoneNum is decremented together with RemoveAt below, so the count stays equal
            // to the list length that the tree and click handlers loop over.
            xmlDal.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum--;
            // The node's Index within its parent is used as the list index, so zone nodes must be
            // in list order.
            xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.RemoveAt(treeView.SelectedNode.Index);
            // 刷新
            for (int i = 0; i < xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Count; i++)
            {
                // Zone IDs are renumbered from 1 so they stay contiguous. For example, deleting
                // the second of four zones with IDs 1, 2, 3 and 4 leaves 1, 3 and 4, which become
                // 1, 2 and 3.
                xmlDal.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneID = (byte)(i + 1);
            }
            InitTreeNode(false);
            ExpandStaZoneNode();
            //--更新
            splitContainer.Panel2.Controls.Clear();
            // The removed zone's page cannot stay open, so the pane falls back to the zone at
            // index 0.
            tm_N_StaZone_UI.InitTMStaZonePara(0, 0, 0);
            splitContainer.Panel2.Controls.Add(tm_N_StaZone_UI);
            tm_N_StaZone_UI.Dock = DockStyle.Fill;

        }

        #endregion
        #endregion
    }
}
