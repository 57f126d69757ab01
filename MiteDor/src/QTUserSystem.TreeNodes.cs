/*
 * Builds the form's settings pages and the navigation tree that leads to them, and lets those
 * pages drive the tree. InitUserControl creates every page over the shared xmlDal and subscribes
 * the form's methods to page events. Tree-rebuild requests go to InitTreeNode, expand requests go
 * to the Expand…Node methods, and commit requests go to dalWRProcess. InitTreeNode clears the tree
 * and picks a builder by the device type read from xmlDal, and each Expand…Node method finds a
 * branch by its Tag through FindNode and opens it. InitDMDailRule resets default IDs, commits,
 * rebuilds every page and shows the dial-rule page again.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

using MidaVel;
using MiteDor.Common;
using MiteDor.UserControls;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        /// <summary>
        /// Creates a new instance of every page, all sharing the same xmlDal, and wires their
        /// events. Calling it again replaces every page field with a new instance, so a page
        /// already placed in the panel has to be swapped for its new instance, as InitDMDailRule
        /// does.
        /// </summary>
        private void InitUserControl()
        {
            this.start_Up_UI = new UI_StartUp();
            this.dev_Para_UI = new UI_Dev_Para(this.xmlDal);
            this.dev_Para_RD_UI = new UI_Dev_Para_RD(this.xmlDal);
            this.dev_MIC_RD_UI = new UI_Dev_MIC_RD(this.xmlDal);
            this.dev_MIC_UI = new UI_Dev_MIC(this.xmlDal);
            this.dev_Encrypt_UI = new UI_Dev_Encrypt(this.xmlDal);

            this.dm_Zone_UI = new UI_DM_Zone(this.xmlDal);
            // Several pages ask the form to rebuild the tree and then to open the branch holding
            // their own data, and both requests arrive here through these two events.
            this.dm_Zone_UI.init_tree_node += new UI_DM_Zone.InitTreeNodeHandler(InitTreeNode);
            this.dm_Zone_UI.expand_zone_node += new UI_DM_Zone.ExpandZoneNodeHandler(ExpandZoneNode);

            this.dm_ChnGroup_Ana_UI = new UI_DM_ChnGroup_Ana(this.xmlDal);
            // The analog, digital and scan-list pages all commit through the same
            // Commit_DM_ChnGroup_All handler.
            this.dm_ChnGroup_Ana_UI.commit_dm_chn_group_all += new UI_DM_ChnGroup_Ana.CommitDMChnGroupAllHandler(this.dalWRProcess.Commit_DM_ChnGroup_All);
            this.dm_ChnGroup_Ana_UI.init_tree_node += new UI_DM_ChnGroup_Ana.InitTreeNodeHandler(this.InitTreeNode);
            this.dm_ChnGroup_Ana_UI.expand_anachn_node += new UI_DM_ChnGroup_Ana.ExpandAnaChnNodeHandler(this.ExpandAnaChnNode);

            this.dm_ChnGroup_Dig_UI = new UI_DM_ChnGroup_Dig(this.xmlDal);
            this.dm_ChnGroup_Dig_UI.commit_dm_chn_group_all += new UI_DM_ChnGroup_Dig.CommitDMChnGroupAllHandler(this.dalWRProcess.Commit_DM_ChnGroup_All);
            this.dm_ChnGroup_Dig_UI.init_tree_node += new UI_DM_ChnGroup_Dig.InitTreeNodeHandler(this.InitTreeNode);
            this.dm_ChnGroup_Dig_UI.expand_digchn_node += new UI_DM_ChnGroup_Dig.ExpandDigChnNodeHandler(this.ExpandDigChnNode);

            this.dm_CWID_UI = new UI_DM_CWID(this.xmlDal);
            this.dm_DTMF_UI = new UI_DM_DTMF(this.xmlDal);
            this.dm_D_Base_UI = new UI_DM_D_Base(this.xmlDal);
            this.dm_D_Base_PD_UI = new UI_DM_D_Base_PD(this.xmlDal);
            // A dial-rule change on this page resets IDs across the data model, so it is routed to
            // InitDMDailRule, which also rebuilds every page.
            this.dm_D_Base_PD_UI.init_dm_dailrule += new UI_DM_D_Base_PD.InitDMDailRuleHandler(this.InitDMDailRule);
            this.dm_D_ManDown_UI = new UI_DM_D_ManDown(this.xmlDal);
            this.dm_D_LinkMan_UI = new UI_DM_D_LinkMan(this.xmlDal);

            this.dm_D_RcvGID_UI = new UI_DM_D_RcvGID(this.xmlDal);
            this.dm_D_RcvGID_UI.init_tree_node += new UI_DM_D_RcvGID.InitTreeNodeHandler(InitTreeNode);
            this.dm_D_RcvGID_UI.expand_rcvgid_node += new UI_DM_D_RcvGID.ExpandRcvGIDNodeHandler(ExpandRcvGIDNode);

            // Both receive-ID pages share ExpandRcvGIDNode, which searches for the UI_DM_D_RcvGID
            // tag only.
            this.dm_D_RcvGID_1_UI = new UI_DM_D_RcvGID_1(this.xmlDal);
            this.dm_D_RcvGID_1_UI.init_tree_node += new UI_DM_D_RcvGID_1.InitTreeNodeHandler(InitTreeNode);
            this.dm_D_RcvGID_1_UI.expand_rcvgid_node += new UI_DM_D_RcvGID_1.ExpandRcvGIDNodeHandler(ExpandRcvGIDNode);
            this.dm_D_ScanList_UI = new UI_DM_D_ScanList(this.xmlDal);
            this.dm_D_ScanList_UI.init_tree_node += new UI_DM_D_ScanList.InitTreeNodeHandler(InitTreeNode);
            this.dm_D_ScanList_UI.expand_scanlist_node += new UI_DM_D_ScanList.ExpandScanListNodeHandler(ExpandScanListNode);

            this.dm_D_ScanList_UI.commit_dm_chn_group_all += new UI_DM_D_ScanList.CommitDMChnGroupAllHandler(this.dalWRProcess.Commit_DM_ChnGroup_All);
            this.dm_D_StateMess_UI = new UI_DM_D_StateMess(this.xmlDal);
            this.dm_D_PreMess_UI = new UI_DM_D_PreMess(this.xmlDal);
            this.dm_Key_UI = new UI_DM_Key(this.xmlDal);
            this.dm_Key_MD_UI = new UI_DM_Key_MD(this.xmlDal);
            this.dm_N_Base_UI = new UI_DM_N_Base(this.xmlDal);
            this.dm_N_LinkMan_UI = new UI_DM_N_LinkMan(this.xmlDal);
            this.dm_N_StateMess_UI = new UI_DM_N_StateMess(this.xmlDal);
            this.dm_N_PreMess_UI = new UI_DM_N_PreMess(this.xmlDal);

            this.tm_Key_UI = new UI_TM_Key(this.xmlDal);
            this.tm_Key_MD_UI = new UI_TM_Key_MD(this.xmlDal);
            this.tm_D_Base_UI = new UI_TM_D_Base(this.xmlDal);
            this.tm_D_LinkMan_UI = new UI_TM_D_LinkMan(this.xmlDal);
            this.tm_D_StateMess_UI = new UI_TM_D_StateMess(this.xmlDal);
            this.tm_D_PreMess_UI = new UI_TM_D_PreMess(this.xmlDal);
            this.tm_D_ManDown_UI = new UI_TM_D_ManDown(this.xmlDal);

            this.tm_D_RcvGID_UI = new UI_TM_D_RcvGID(this.xmlDal);
            // The DMR receive-ID page commits both the ID table and the ID lists, while the lists
            // page below commits only the lists.
            this.tm_D_RcvGID_UI.commit_tm_dmr_rcvgid_all += new UI_TM_D_RcvGID.CommitTMDMRRcvGIDAllHandler(this.dalWRProcess.Commit_TM_DMR_RcvGID_All);
            this.tm_D_RcvGID_UI.commit_tm_dmr_rcvgidlists_all += new UI_TM_D_RcvGID.CommitTMDMRRcvGIDListsAllHandler(this.dalWRProcess.Commit_TM_DMR_RcvGIDLists_All);

            this.tm_D_RcvGIDLists_UI = new UI_TM_D_RcvGIDLists(this.xmlDal);
            this.tm_D_RcvGIDLists_UI.commit_tm_dmr_rcvgidlists_all += new UI_TM_D_RcvGIDLists.CommitTMDMRRcvGIDListsAllHandler(this.dalWRProcess.Commit_TM_DMR_RcvGIDLists_All);
            this.tm_D_RcvGIDLists_UI.init_tree_node += new UI_TM_D_RcvGIDLists.InitTreeNodeHandler(InitTreeNode);
            this.tm_D_RcvGIDLists_UI.expand_tmdmrgidlist_node += new UI_TM_D_RcvGIDLists.ExpandTMDMRGIDListNodeHandler(ExpandTMDMRGIDListNode);

            this.tm_N_Base_UI = new UI_TM_N_Base(this.xmlDal);
            this.tm_N_DataSyn_UI = new UI_TM_N_DataSyn(this.xmlDal);
            // The delegate is bound to this particular page instance and is reassigned on every
            // call, so after each rebuild it targets the current page.
            this.RefreshDepData = new RefreshDepDataHandle(this.tm_N_DataSyn_UI.RefreshDepData);
            this.tm_N_StaZone_UI = new UI_TM_N_StaZone(this.xmlDal);
            // This page uses its own event names, but they lead to the same InitTreeNode and to
            // ExpandStaZoneNode.
            this.tm_N_StaZone_UI.inittreenodestazone += new UI_TM_N_StaZone.InitTreeNodeStaZoneHandler(this.InitTreeNode);
            this.tm_N_StaZone_UI.expandstazonenode += new UI_TM_N_StaZone.ExpandStaZoneNodeHandler(this.ExpandStaZoneNode);
            
            this.tm_N_LinkMan_UI = new UI_TM_N_LinkMan(this.xmlDal);
            this.tm_N_PreMess_UI = new UI_TM_N_PreMess(this.xmlDal);
            this.tm_T_Base_UI = new UI_TM_T_Base(this.xmlDal);
            this.tm_T_LinkMan_UI = new UI_TM_T_LinkMan(this.xmlDal);
            this.tm_T_StateMess_UI = new UI_TM_T_StateMess(this.xmlDal);
            this.tm_T_PreMess_UI = new UI_TM_T_PreMess(this.xmlDal);
            this.tm_T_Security_UI = new UI_TM_T_Security(this.xmlDal);

            this.tm_T_RcvGID_UI = new UI_TM_T_RcvGID(this.xmlDal);
            // Same split as the DMR pages: the PDT receive-ID page commits the ID table and the
            // lists, and the lists page commits only the lists.
            this.tm_T_RcvGID_UI.commit_tm_pdt_rcvgid_all += new UI_TM_T_RcvGID.CommitTMPDTRcvGIDAllHandler(this.dalWRProcess.Commit_TM_PDT_RcvGID_All);
            this.tm_T_RcvGID_UI.commit_tm_pdt_rcvgidlists_all += new UI_TM_T_RcvGID.CommitTMPDTRcvGIDListsAllHandler(this.dalWRProcess.Commit_TM_PDT_RcvGIDLists_All);

            this.tm_T_RcvGIDLists_UI = new UI_TM_T_RcvGIDLists(this.xmlDal);
            this.tm_T_RcvGIDLists_UI.commit_tm_pdt_rcvgidlists_all += new UI_TM_T_RcvGIDLists.CommitTMPDTRcvGIDListsAllHandler(this.dalWRProcess.Commit_TM_PDT_RcvGIDLists_All);
            this.tm_T_RcvGIDLists_UI.init_tree_node += new UI_TM_T_RcvGIDLists.InitTreeNodeHandler(InitTreeNode);
            this.tm_T_RcvGIDLists_UI.expand_tmpdtgidlist_node += new UI_TM_T_RcvGIDLists.ExpandTMPDTGIDListNodeHandler(ExpandTMPDTGIDListNode);

            this.tm_T_ScanSet_UI = new UI_TM_T_ScanSet(this.xmlDal);
            this.tm_T_ScanFixChn_UI = new UI_TM_T_ScanFixChn(this.xmlDal);
            this.tm_T_ScanSegChnLists_UI = new UI_TM_T_ScanSegChnLists(this.xmlDal);
            // The segment channel list page expands through ExpandTMPDTSegChnListNode, which
            // searches for the UI_TM_T_TeamScanList tag.
            this.tm_T_ScanSegChnLists_UI.init_tree_node += new UI_TM_T_ScanSegChnLists.InitTreeNodeHandler(InitTreeNode);
            this.tm_T_ScanSegChnLists_UI.expand_tmpdtsegchnlist_node += new UI_TM_T_ScanSegChnLists.ExpandTMPDTSegChnListNodeHandler(ExpandTMPDTSegChnListNode);
            this.tm_T_RailMark_UI = new UI_TM_T_RailMark(this.xmlDal);
        }

        //初始化树形视图
        private void InitTreeNode(bool isRefreshPanel)
        {
            // Clearing first gives every builder an empty tree. If the device type matches none of
            // the branches below, the tree stays empty.
            treeView.Nodes.Clear();

            // Runs before the type checks and writes its result into D_Dal_MEIDetail_Structs
            // through the ref argument, in place.
            cmn_Common.MEIDetailJudge(this.xmlDal.D_Dev_MEI_Structs.s_Detail, ref this.xmlDal.D_Dal_MEIDetail_Structs);
            // JudgeDevType is called again in each branch with the same arguments, and the first
            // matching type wins. RD and RN share one builder.
            if (cmn_Common.JudgeDevType(xmlDal.D_Dev_MEI_Structs.BaseType, xmlDal.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XNG)
            {
                this.InitNode_XNG(xmlDal.D_Dev_MEI_Structs.BaseType);
            }
            else if (cmn_Common.JudgeDevType(xmlDal.D_Dev_MEI_Structs.BaseType, xmlDal.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RD ||
                cmn_Common.JudgeDevType(xmlDal.D_Dev_MEI_Structs.BaseType, xmlDal.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RN)
            {
                this.InitNode_RD(xmlDal.D_Dev_MEI_Structs.BaseType);
            }
            else if (cmn_Common.JudgeDevType(xmlDal.D_Dev_MEI_Structs.BaseType, xmlDal.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XDG)
            {
                // For XDG devices the protocol mode picks the builder: exactly "T" selects
                // InitNode_XTG, and any other value, including null, selects InitNode_XDG.
                if (this.xmlDal.D_Dev_MEI_Structs.s_Ptl_Mode == "T")
                {
                    InitNode_XTG(xmlDal.D_Dev_MEI_Structs.BaseType);
                }
                else
                {
                    this.InitNode_XDG(xmlDal.D_Dev_MEI_Structs.BaseType);
                }
            }

            // When false, the page already in the right panel stays, so a page can rebuild the
            // tree without being replaced.
            if (isRefreshPanel == true)
            {
                // Mono throws while removing a page that holds the focus, so the tree takes it first.
                treeView.Focus();
                // After the clear, the panel holds only the start-up page.
                splitContainer.Panel2.Controls.Clear();
                splitContainer.Panel2.Controls.Add(start_Up_UI);

                start_Up_UI.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Resets DMR identities to defaults chosen by the dial rule. In both branches it sets the
        /// local ID, gives every channel in channel group 0 one group ID, cuts the contact table to
        /// a single entry and cuts every receive-group list to that same group ID. Rule 0 uses
        /// IDType 3 for the entry, and any other rule uses 1001 and 7001 with IDType 9. It then
        /// commits, rebuilds all pages and shows the new dial-rule page.
        /// </summary>
        private void InitDMDailRule()
        {
            if (this.xmlDal.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
            {
                this.xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 10462794;

                // The loop is bounded by ChnNum, not by the list size, so ChnNum must not exceed
                // the number of entries in D_DM_Chn_Structs.
                for (int i = 0; i < this.xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_Group_ID = 10454393;
                }

                // The table is emptied and LinkManNum set to 1 to match the single entry added
                // below. The count and the list are kept in step by hand.
                this.xmlDal.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Clear();
                this.xmlDal.D_DM_DMR_IDGroup_Structs.LinkManNum = 1;
                XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct Struct = new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();
                Struct.IDNumber = 16777215;
                Struct.IDName = "全呼";
                Struct.IDType = 3;
                this.xmlDal.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Add(Struct);

                // Each list ends with exactly one member, the group ID written to the channels
                // above. GIDListNum bounds the loop the same way ChnNum does.
                for (int i = 0; i < this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
                {
                    this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData.Clear();
                    this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListNum = 1;
                    this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData.Add(10454393);
                }
            }
            else
            {
                // Every non-zero rule takes this branch, not only 1.
                this.xmlDal.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = 1001;

                for (int i = 0; i < this.xmlDal.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    this.xmlDal.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_Group_ID = 7001;
                }

                this.xmlDal.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Clear();
                this.xmlDal.D_DM_DMR_IDGroup_Structs.LinkManNum = 1;
                XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct Struct = new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();
                Struct.IDNumber = 16777215;
                Struct.IDName = "全呼";
                // Only the ID values and the IDType differ from the rule-0 branch: 9 here, 3
                // there.
                Struct.IDType = 9;
                this.xmlDal.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Add(Struct);

                for (int i = 0; i < this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
                {
                    this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData.Clear();
                    this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListNum = 1;
                    this.xmlDal.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].ListData.Add(7001);
                }
            }

            // The commit runs before the rebuild, so the new pages are created after the reset
            // values have been committed.
            this.CommitParaProcess();

            // The rebuild replaces dm_D_Base_PD_UI, the page that raised this call, with a new
            // instance. That is why the panel is cleared and refilled next.
            this.InitUserControl();

            this.splitContainer.Panel2.Controls.Clear();
            this.splitContainer.Panel2.Controls.Add(dm_D_Base_PD_UI);
            this.dm_D_Base_PD_UI.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opens the branch tagged UI_DM_ChnGroup_Dig. FindNode returns the first child of the
        /// tagged node, so that child's Parent is the tagged node itself. Only top-level nodes are
        /// passed in, and their descendants are searched recursively. If no top-level node leads to
        /// a match, a not-found message is shown in the current language.
        /// </summary>
        private void ExpandDigChnNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_DM_ChnGroup_Dig");
                if (FindRetNode != null)
                {
                    // Parent cannot be null here, because FindNode only ever returns a child node.
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            // Only the english language value shows the English text, and any other value shows
            // the Chinese text.
            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same search and message as ExpandDigChnNode, for the UI_DM_ChnGroup_Ana tag.
        /// </summary>
        private void ExpandAnaChnNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_DM_ChnGroup_Ana");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same search as ExpandDigChnNode, for the UI_DM_Zone tag.
        /// </summary>
        private void ExpandZoneNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_DM_Zone");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same search as ExpandDigChnNode, for the UI_TM_N_StaZone tag.
        /// </summary>
        private void ExpandStaZoneNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_TM_N_StaZone");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same search as ExpandDigChnNode, for the UI_DM_D_RcvGID tag.
        /// </summary>
        private void ExpandRcvGIDNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_DM_D_RcvGID");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Opens the node tagged UI_TM_D_GID_List and its parent, two levels in all. The tagged
        /// node must not be a top-level node, because its Parent is expanded too.
        /// </summary>
        private void ExpandTMDMRGIDListNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_TM_D_GID_List");
                if (FindRetNode != null)
                {
                    // The outer level is expanded first, then the tagged node, so both levels are
                    // left open.
                    FindRetNode.Parent.Parent.Expand();
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same two-level expansion as ExpandTMDMRGIDListNode, for the UI_TM_T_GID_List tag.
        /// </summary>
        private void ExpandTMPDTGIDListNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_TM_T_GID_List");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Parent.Expand();
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same one-level search as ExpandDigChnNode, for the UI_DM_D_ScanList tag.
        /// </summary>
        private void ExpandScanListNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_DM_D_ScanList");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Same two-level expansion as ExpandTMDMRGIDListNode, for the UI_TM_T_TeamScanList tag.
        /// </summary>
        private void ExpandTMPDTSegChnListNode()
        {
            TreeNode FindRetNode;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                FindRetNode = FindNode(node, "UI_TM_T_TeamScanList");
                if (FindRetNode != null)
                {
                    FindRetNode.Parent.Parent.Expand();
                    FindRetNode.Parent.Expand();
                    return;
                }
            }

            if (this.xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                MessageBox.Show("Can't find!");
            }
            else
            {
                MessageBox.Show("没有找到!");
            }
        }

        /// <summary>
        /// Depth-first search that returns the first child of the first node whose Tag equals name,
        /// or null if there is none. A tagged node with no children can never be found, because
        /// only a Parent's tag is tested. Example: Root &gt; Zone (Tag "UI_DM_Zone") &gt; Zone1.
        /// The call on Root recurses into Zone, Zone1's Parent tag matches, and Zone1 is returned,
        /// so the caller's Parent.Expand opens Zone.
        /// </summary>
        private TreeNode FindNode(TreeNode node, string name)
        {
            TreeNode findRetObj = null;
            foreach (TreeNode childNode in node.Nodes)
            {
                // A child's subtree is searched before that child's Parent tag is tested, so a
                // deeper match in an earlier branch wins over a match on node itself. Leaves skip
                // the recursion because they have no children to test.
                if (childNode.Nodes.Count != 0)
                {
                    findRetObj = this.FindNode(childNode, name);
                    if (findRetObj != null)
                    {
                        return findRetObj;
                    }
                }

                // childNode.Parent is node, so this tests node's own Tag once per child, and a
                // match returns the first child reached. object.Equals compares strings by value
                // and accepts a null Tag.
                if (object.Equals(childNode.Parent.Tag, name))
                {
                    return childNode;
                }
            }

            // Reaching this point, findRetObj is null, because any non-null recursive result was
            // returned at once.
            return findRetObj;
        }
    }
}
