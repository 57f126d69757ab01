/*
 * Edits one DM scan list held in an XmlDal object: its name, its member channels, transmit mode,
 * designated transmit channel, two priority channels, timing, RSSI threshold and optional roaming.
 * InitDMScanListPara is the refresh entry point. It stores the list index in LocalScanListIndex,
 * rebuilds ChnGroup_Structs as a reordered copy of the channel table, and fills both list views
 * and all combo boxes. On the way it writes default values back into the data for any stored value
 * that is out of range. The event handlers then write each user change into the scan list at
 * LocalScanListIndex, and add and delete rerun InitDMScanListPara to redraw. AddDefaultScanList
 * and DeletePointScanList change how many scan lists exist, and deletion renumbers channel
 * references before raising commit_dm_chn_group_all.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Threading;
using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    /// <summary>
    /// Every read and write goes through xmlDMScanList and LocalScanListIndex, so
    /// InitDMScanListPara must run for a valid index before any handler fires; until then the
    /// handlers act on list 0. Scan list members are 1-based channel IDs, and the code also uses
    /// them as positions, reading D_DM_Chn_Structs[ID - 1].
    /// </summary>
    public class UI_DM_D_ScanList : System.Windows.Forms.UserControl
    {
        #region define variable
        /// <summary>
        /// The only raise in this class is in tbx_ScanListName_Leave, with false, and it happens
        /// after a scan list name has really changed.
        /// </summary>
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);
        public event InitTreeNodeHandler init_tree_node;

        /// <summary>
        /// Raised right after init_tree_node when a rename is stored.
        /// </summary>
        public delegate void ExpandScanListNodeHandler();
        public event ExpandScanListNodeHandler expand_scanlist_node;

        /// <summary>
        /// Raised once at the end of DeletePointScanList, after every channel's ScanList number has
        /// been adjusted to the shortened list.
        /// </summary>
        public delegate void CommitDMChnGroupAllHandler();
        public event CommitDMChnGroupAllHandler commit_dm_chn_group_all;

        /// <summary>
        /// Data source for all reads and writes. The XmlDal constructor or SetDMScanListPara
        /// replaces the default instance created here.
        /// </summary>
        XmlDal xmlDMScanList = new XmlDal();
        private Cmn_Common cmn_Common = new Cmn_Common();
        /// <summary>
        /// 0-based position in D_DM_ScanList_Structs of the list being edited. Only
        /// InitDMScanListPara sets it; every handler reads it.
        /// </summary>
        int LocalScanListIndex;

        /// <summary>
        /// Rebuilt by SortDMChnGroup on each InitDMScanListPara. Item i of cbx_TxAppointChn
        /// corresponds to D_DM_Chn_Structs[i] of this copy, not of the full table, so the combo
        /// items and this list must be rebuilt together.
        /// </summary>
        public XmlDal.D_DM_ChnGroup_Struct ChnGroup_Structs = new XmlDal.D_DM_ChnGroup_Struct();
        /// <summary>
        /// Selection remembered across an add or delete and passed back into InitDMScanListPara, so
        /// the highlighted row stays near where the user was working.
        /// </summary>
        int SelValidChnIndex = 0;
        /// <summary>
        /// Row index used to reselect in the member list after a rebuild; add sets it to the new
        /// last row, delete to the removed row's position.
        /// </summary>
        int SelScanListChnIndex = 0;
        #endregion

        private System.Windows.Forms.GroupBox gbx_DM_D_ScanList;
        private System.Windows.Forms.Button btn_ScanChnDown;
        private System.Windows.Forms.Button btn_ScanChnUp;
        private System.Windows.Forms.Button btn_ScanChnDel;
        private System.Windows.Forms.Button btn_ScanChnAdd;
        private System.Windows.Forms.ListView lvw_ScanChnList;
        private System.Windows.Forms.Label lbl_ScanChnList;
        private System.Windows.Forms.Label lbl_ValidChnList;
        private System.Windows.Forms.ListView lvw_ValidChnList;
        private System.Windows.Forms.TextBox tbx_ScanListName;
        private System.Windows.Forms.Label lbl_ScanListName;
        private System.Windows.Forms.ComboBox cbx_PriorityChn_2;
        private System.Windows.Forms.Label lbl_PriorityChn_2;
        private System.Windows.Forms.ComboBox cbx_PriorityChn_1;
        private System.Windows.Forms.Label lbl_PriorityChn_1;
        private System.Windows.Forms.ComboBox cbx_TxAppointChn;
        private System.Windows.Forms.Label lbl_TxAppointChn;
        private System.Windows.Forms.ComboBox cbx_ScanTxMode;
        private System.Windows.Forms.Label lbl_ScanTxMode;
        private System.Windows.Forms.NumericUpDown numUpDown_FastVoteRssi;
        private System.Windows.Forms.NumericUpDown numUpDown_HoldTime;
        private System.Windows.Forms.Label lbl_FastVoteRssi;
        private System.Windows.Forms.NumericUpDown numUpDown_ScanTimeOut;
        private System.Windows.Forms.Label lbl_HoldTime;
        private System.Windows.Forms.Label lbl_ScanTimeOut;
        private System.Windows.Forms.Label lbl_BackGround;
        private System.Windows.Forms.Panel Panel_Ctrl;
        private System.Windows.Forms.CheckBox ckbx_isRoam;
        private System.Windows.Forms.NumericUpDown numUpDown_Roam_HoldTime;
        private System.Windows.Forms.Label lbl_Roam_HoldTime;

        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary>
        /// Sets up the designer layout only; no data source, HideSelection or language is applied
        /// here.
        /// </summary>
        public UI_DM_D_ScanList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// HideSelection is turned off so the selected rows stay highlighted while focus is on the
        /// Add, Delete, Up and Down buttons. The language is applied once, here, from the data
        /// source's e_LangType.
        /// </summary>
        public UI_DM_D_ScanList(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMScanList = xmlDal;
            lvw_ValidChnList.HideSelection = false;
            lvw_ScanChnList.HideSelection = false;
            InterLanguageSet();
        }
        /// <summary>
        /// Only swaps the data source; nothing on screen changes until InitDMScanListPara is called
        /// again.
        /// </summary>
        public void SetDMScanListPara(XmlDal xmlDal)
        {
            xmlDMScanList = xmlDal;
        }
        /// <summary>
        /// 添加默认扫描列表
        /// </summary>
        /// <returns></returns>
        public string AddDefaultScanList()
        {
            // The count is raised before the new list is appended. The duplicate check below
            // therefore loops to ScanListNum - 1, which covers exactly the lists that already
            // exist.
            xmlDMScanList.D_DM_ScanListGroup_Structs.ScanListNum++; //扫描列表成员数
            XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct scanList = new XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct();

            //扫描列表索引
            int i = 1;
            // Tries numbered names 1, 2, 3, … until none matches an existing list. For example,
            // with "ScanList 1" and "ScanList 3" present, 1 clashes and sets isSame, then 2 finds
            // no clash, and the next pass ends the loop with "ScanList 2". When isSame stays false
            // after a name is built, the next iteration takes the else branch and stops.
            bool isDo = true;
            bool isSame = true;
            while (isDo != false)
            {
                if (isSame)
                {
                    isSame = false;
                    if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
                    {
                        scanList.Name = string.Format("ScanList {0}", i++);
                    }
                    else
                    {
                        scanList.Name = string.Format("扫描列表 {0}", i++);
                    }
                    for (int j = 0; j < xmlDMScanList.D_DM_ScanListGroup_Structs.ScanListNum - 1; j++)
                    {
                        if (scanList.Name == xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[j].Name)
                        {
                            isSame = true;
                            break;
                        }
                    }
                }
                else
                {
                    isDo = false;
                }
            }

            //发射模式（默认为当前信道）
            scanList.BitScanMode = 0;

            //指定信道
            scanList.AppointChn = 1;

            //优先级信道 （默认为第一个信道）
            scanList.PrioChn_1 = 0;
            // A zero priority value shows as "None" in the priority combos, and 0xFFFF shows as
            // "Selected". BitScanMode 0 puts bits 2 to 4 at 0, which is the first transmit mode.
            scanList.PrioChn_2 = 0;

            //扫描延迟时间
            scanList.ScanTimeOut = 7;
            //信道停留时间
            scanList.HoldTime = 3;
            // Stored as a positive number; InitDMScanListPara negates it for display, so 105
            // appears as -105 dBm.
            scanList.FastVoteRSSI = 105;

            //信道数
            scanList.ChnNum = 0;
            //扫描列表信道表
            scanList.ChnLists.Clear();

            // After this Add, ScanListNum again equals the number of entries in
            // D_DM_ScanList_Structs.
            xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.Add(scanList);

            // The caller receives the generated unique name, for example to label a new tree node.
            return scanList.Name;
        }
        /// <summary>
        /// 删除指定扫描列表
        /// </summary>
        public void DeletePointScanList(int index)
        {
            // Channels pointing at the deleted list are cleared to 0 (none), channels pointing at
            // later lists are renumbered down by one, and any number above the new count is
            // cleared to 0.
            xmlDMScanList.D_DM_ScanListGroup_Structs.ScanListNum--; //信道组扫描列表个数减1

            // index is 0-based, while each channel's ScanList field is 1-based with 0 meaning no
            // list; hence the index + 1 comparisons below.
            xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.RemoveAt(index); //删除指定扫描列表

            // Example: deleting index 1 (list 2) from four lists changes channel references 2→0,
            // 3→2 and 4→3, and leaves 1 and 0 unchanged.
            for (int i = 0; i < xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ScanList == index + 1)
                {
                    xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ScanList = 0;
                }
                else if (xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ScanList > index + 1)
                {
                    xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ScanList--;
                }
                // This comparison uses the count already decremented above. A reference that was
                // outside the old range therefore also ends up as 0.
                if (xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ScanList > xmlDMScanList.D_DM_ScanListGroup_Structs.ScanListNum)
                {
                    xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ScanList = 0;
                }
            }

            // Raised only after every channel has been renumbered, so the listener sees consistent
            // references.
            commit_dm_chn_group_all();
        }
        /// <summary>
        /// 信道组排序
        /// </summary>
        private void SortDMChnGroup()
        {
            // Cleared first so that repeated calls from InitDMScanListPara do not append
            // duplicates.
            ChnGroup_Structs.ChnNum = 0;
            ChnGroup_Structs.D_DM_Chn_Structs.Clear();

            // Two passes: ChnMode 2 channels first, then ChnMode 1, each in table order; channels
            // with any other mode are left out. Example: modes [1,2,0,2] give table entries 1 and
            // 3, then 0, and entry 2 is dropped.
            for (int i = 0; i < xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 2)
                {
                    ChnGroup_Structs.ChnNum += 1;
                    ChnGroup_Structs.D_DM_Chn_Structs.Add(xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }

            for (int i = 0; i < xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                {
                    ChnGroup_Structs.ChnNum += 1;
                    ChnGroup_Structs.D_DM_Chn_Structs.Add(xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
        }
        /// <summary>
        /// 添加可用信道列表
        /// </summary>
        private void AddValidChn()
        {
            bool mark;
            // Lists every channel of ChnGroup_Structs whose ChnID is not already a member of the
            // current scan list. The item carries only the channel name, and btn_ScanChnAdd_Click
            // maps it back to an ID by matching that name.
            for (int i = 0; i < ChnGroup_Structs.ChnNum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                mark = true;
                // The loop is bounded by the stored ChnNum rather than ChnLists.Count, so those
                // two must agree.
                for (int j = 0; j < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; j++)
                {
                    if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[j] == ChnGroup_Structs.D_DM_Chn_Structs[i].ChnID)
                    {
                        mark = false;
                    }
                }
                if (mark)
                {
                    lvi.Text = ChnGroup_Structs.D_DM_Chn_Structs[i].ChnName;
                    lvw_ValidChnList.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// 添加扫描列表
        /// </summary>
        private void AddScanChnList()
        {
            int chnID;
            // Row 1 is a fixed "Selected" entry that is not stored in ChnLists. Real members start
            // at row number 2, so row n corresponds to ChnLists[n - 2]; the delete, move and
            // selection handlers all rely on this offset.
            ListViewItem lvi_0 = new ListViewItem();
            lvi_0.Text = string.Format("{0}", 1);
            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                lvi_0.SubItems.Add("Selected");
            }
            else
            {
                lvi_0.SubItems.Add("当前信道");
            }
            lvw_ScanChnList.Items.Add(lvi_0);

            for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                chnID = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i];
                lvi.Text = string.Format("{0}", i + 2);
                // The channel ID minus 1 is used as the position in the full channel table, so IDs
                // must be 1-based and match table order.
                lvi.SubItems.Add(xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[chnID - 1].ChnName);
                lvw_ScanChnList.Items.Add(lvi);
            }
        }
        /// <summary>
        /// 添加指定发射信道
        /// </summary>
        private void AddAppointChnList()
        {
            // Items follow ChnGroup_Structs order, so combo index i means
            // ChnGroup_Structs.D_DM_Chn_Structs[i].
            cbx_TxAppointChn.Items.Clear();
            for (int i = 0; i < ChnGroup_Structs.ChnNum; i++)
            {
                cbx_TxAppointChn.Items.Add(string.Format("{0}", ChnGroup_Structs.D_DM_Chn_Structs[i].ChnName));
            }

            // The designated channel stores a channel ID, so it is compared with the count of the
            // whole channel table; the loop below handles IDs that are not in the list.
            if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].AppointChn > xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum)
            {
                // OR-ing 28 (binary 11100) sets bits 2 to 4, giving transmit mode value 7. That
                // lies outside the three modes, so AddScanTxModeList shows it as the first mode.
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].BitScanMode |= 28;//Bit2~Bit4设为111
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].AppointChn = 1;
            }

            bool isExist = false;
            // Looks up the stored channel ID among the sorted entries. Setting SelectedIndex
            // raises cbx_TxAppointChn_SelectedIndexChanged, which finds the same index and writes
            // nothing.
            int ChnID = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].AppointChn;
            for (int i = 0; i < ChnGroup_Structs.ChnNum; i++)
            {
                if (ChnID == ChnGroup_Structs.D_DM_Chn_Structs[i].ChnID)
                {
                    cbx_TxAppointChn.SelectedIndex = i;
                    isExist = true;
                }
            }
            // The stored ID is not among the listed channels. The first entry is shown, and the
            // data is reset the same way as for an ID above the table size. During the selection
            // the handler finds no matching ID, compares 0 with 0 and writes nothing, so the reset
            // to 1 here is what remains stored.
            if (!isExist)
            {
                if (cbx_TxAppointChn.Items.Count > 0)
                    cbx_TxAppointChn.SelectedIndex = 0;
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].BitScanMode |= 28;//Bit2~Bit4设为111
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].AppointChn = 1;
            }
        }
        /// <summary>
        /// 发射模式
        /// </summary>
        private void AddScanTxModeList()
        {
            // The mode names are rebuilt in the current language; their order must match the 0, 1,
            // 2 values kept in bits 2 to 4.
            cbx_ScanTxMode.Items.Clear();
            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_ScanTxMode.Items.Add("Selected");
                cbx_ScanTxMode.Items.Add("Last Active Channel");
                cbx_ScanTxMode.Items.Add("Designed Channel");
            }
            else
            {
                cbx_ScanTxMode.Items.Add("当前信道");
                cbx_ScanTxMode.Items.Add("最后活动信道");
                cbx_ScanTxMode.Items.Add("指定信道");
            }

            // Extracts bits 2 to 4 of BitScanMode. For example, 0x0B gives (0x0B >> 2) & 7 = 2,
            // which selects the designated channel mode and enables the channel combo.
            int index = (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].BitScanMode >> 2) & 0x00000007;
            // Values 3 to 7, including the 7 forced by AddAppointChnList, are displayed as the
            // first mode.
            if (index > 2)
            {
                index = 0;
            }
            if (index == 2)
            {
                cbx_TxAppointChn.Enabled = true;
            }
            else
            {
                cbx_TxAppointChn.Enabled = false;
            }
            // Setting the index raises cbx_ScanTxMode_SelectedIndexChanged, which writes the bits
            // back only when they differ from this index.
            cbx_ScanTxMode.SelectedIndex = index;
        }
        /// <summary>
        /// 优先信道1
        /// </summary>
        private void AddPriorityChn_1_List()
        {
            // Combo layout: index 0 is None (stored 0), index 1 is Selected (stored 0xFFFF), and
            // index i + 2 is the member ChnLists[i] (stored as its channel ID).
            cbx_PriorityChn_1.Items.Clear();
            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_PriorityChn_1.Items.Add("None");
                cbx_PriorityChn_1.Items.Add("Selected");
            }
            else
            {
                cbx_PriorityChn_1.Items.Add("无");
                cbx_PriorityChn_1.Items.Add("当前信道");
            }
            int chnID;
            for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
            {
                chnID = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i];
                cbx_PriorityChn_1.Items.Add(string.Format("{0}", xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[(int)(chnID - 1)].ChnName));
            }

            // A value above the full channel table size that is not the 0xFFFF marker is reset to
            // 0 in the data and shown as None.
            if ((xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 > xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum)
                && (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 != 0xFFFF))
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 = 0;
                cbx_PriorityChn_1.SelectedIndex = 0;
            }
            else if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 == 0xFFFF)
            {
                cbx_PriorityChn_1.SelectedIndex = 1;
            }
            else
            {
                // An ID that is not a member of this scan list is shown as None but left unchanged
                // in the data. The change handler works out index 0 for it as well and writes
                // nothing.
                bool isExist = false;
                int PrioChn_1 = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1;
                for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
                {
                    if (PrioChn_1 == xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i])
                    {
                        cbx_PriorityChn_1.SelectedIndex = i + 2;
                        isExist = true;
                    }
                }
                if (!isExist)
                {
                    cbx_PriorityChn_1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 优先信道2
        /// </summary>
        private void AddPriorityChn_2_List()
        {
            // Same layout and the same index-to-value mapping as priority channel 1, applied to
            // PrioChn_2.
            cbx_PriorityChn_2.Items.Clear();
            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_PriorityChn_2.Items.Add("None");
                cbx_PriorityChn_2.Items.Add("Selected");
            }
            else
            {
                cbx_PriorityChn_2.Items.Add("无");
                cbx_PriorityChn_2.Items.Add("当前信道");
            }
            int chnID;
            for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
            {
                chnID = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i];
                cbx_PriorityChn_2.Items.Add(string.Format("{0}", xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[(int)(chnID - 1)].ChnName));
            }

            // An out-of-range value other than 0xFFFF is cleared to 0, as for priority channel 1.
            if ((xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 > xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum)
                && (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 != 0xFFFF))
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 = 0;
                cbx_PriorityChn_2.SelectedIndex = 0;
            }
            else if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 == 0xFFFF)
            {
                cbx_PriorityChn_2.SelectedIndex = 1;
            }
            else
            {
                // A stored ID not found among the members is displayed as None and kept as it is.
                bool isExist = false;
                int PrioChn_2 = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2;
                for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
                {
                    if (PrioChn_2 == xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i])
                    {
                        cbx_PriorityChn_2.SelectedIndex = i + 2;
                        isExist = true;
                    }
                }
                if (!isExist)
                {
                    cbx_PriorityChn_2.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 扫描列表参数初始化
        /// </summary>
        /// <param name="scanListIndex"></param>
        /// <param name="selScanChnIndex"></param>
        /// <param name="selValidChnIndex"></param>
        public void InitDMScanListPara(int scanListIndex, int selScanChnIndex, int selValidChnIndex)
        {
            // Full refresh of the control for one scan list. Add and delete call it again with the
            // selection they want restored.
            LocalScanListIndex = scanListIndex;
            // ListView.Clear removes columns as well as items, so the columns are added again
            // below on every refresh.
            lvw_ValidChnList.Clear();
            lvw_ScanChnList.Clear();

            // Must run before AddValidChn and AddAppointChnList, which both read the reordered
            // copy.
            SortDMChnGroup();

            // The title is built from a fixed prefix and the list name, and replaces the resource
            // text set in the constructor.
            gbx_DM_D_ScanList.Text = "扫描列表参数设置" + " " + xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name;

            tbx_ScanListName.Text = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name;  //扫描列表别名

            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ValidChnList.Columns.Add("Alias", 160, HorizontalAlignment.Left);   //可用信道名称
            }
            else
            {
                lvw_ValidChnList.Columns.Add("别名", 160, HorizontalAlignment.Left);   //可用信道名称
            }
            lvw_ValidChnList.BeginUpdate();
            AddValidChn();  //可用信道列表
            lvw_ValidChnList.EndUpdate();
            if (lvw_ValidChnList.Items.Count > 0)
            {
                // The requested row is clamped to the last item. For example, with 5 rows a
                // request for row 7 selects row 4 (0-based).
                if (selValidChnIndex >= lvw_ValidChnList.Items.Count - 1)
                {
                    lvw_ValidChnList.Items[lvw_ValidChnList.Items.Count - 1].Selected = true;
                    lvw_ValidChnList.EnsureVisible(lvw_ValidChnList.Items.Count - 1);
                }
                else
                {
                    lvw_ValidChnList.Items[selValidChnIndex].Selected = true;
                    lvw_ValidChnList.EnsureVisible(selValidChnIndex);
                }
                btn_ScanChnAdd.Enabled = true;
            }
            else
            {
                btn_ScanChnAdd.Enabled = false;
            }

            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ScanChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);    //序号
                lvw_ScanChnList.Columns.Add("Alias", 136, HorizontalAlignment.Left);   //别名
            }
            else
            {
                lvw_ScanChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);    //序号
                lvw_ScanChnList.Columns.Add("别名", 136, HorizontalAlignment.Left);   //别名
            }
            lvw_ScanChnList.BeginUpdate();
            AddScanChnList();   //扫描列表
            lvw_ScanChnList.EndUpdate();
            // More than one row means at least one real member exists. Row 0 is the fixed entry,
            // so a request for it is moved to row 1, which can be deleted.
            if (lvw_ScanChnList.Items.Count > 1)
            {
                if (selScanChnIndex == 0)
                {
                    selScanChnIndex = 1;
                }
                if (selScanChnIndex >= lvw_ScanChnList.Items.Count - 1)
                {
                    lvw_ScanChnList.Items[lvw_ScanChnList.Items.Count - 1].Selected = true;
                    lvw_ScanChnList.EnsureVisible(lvw_ScanChnList.Items.Count - 1);
                }
                else
                {
                    lvw_ScanChnList.Items[selScanChnIndex].Selected = true;
                    lvw_ScanChnList.EnsureVisible(selScanChnIndex);
                }
                btn_ScanChnDel.Enabled = true;
            }
            else
            {
                btn_ScanChnDel.Enabled = false;
            }
            // 33 rows means the fixed row plus 32 members, so Add is turned off at that size.
            if (lvw_ScanChnList.Items.Count >= 33)
            {
                lvw_ScanChnList.Items[selScanChnIndex].Selected = true;
                lvw_ScanChnList.EnsureVisible(selScanChnIndex);
                btn_ScanChnDel.Enabled = true;
                btn_ScanChnAdd.Enabled = false;
            }
            else
            {
                // Only the fixed row is present: it is selected, and Delete, Up and Down are
                // disabled because there is no member to act on.
                if (lvw_ScanChnList.Items.Count <= 1)
                {
                    lvw_ScanChnList.Items[0].Selected = true;
                    btn_ScanChnDel.Enabled = false;
                    btn_ScanChnAdd.Enabled = true;
                    btn_ScanChnUp.Enabled = false;
                    btn_ScanChnDown.Enabled = false;
                }
            }
            // The order matters: AddAppointChnList may force the mode bits to 7, and
            // AddScanTxModeList reads those bits right after.
            AddAppointChnList();    //指定发射信道
            AddScanTxModeList();    //扫描发射模式
            AddPriorityChn_1_List();    //优先信道1
            AddPriorityChn_2_List();    //优先信道2
            // ScanTimeOut is stored in 100 ms units within 4 to 30 and shown as 400 to 3000 ms. A
            // stored 7 displays as 700, and anything outside the range becomes 7.
            if ((xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut > 30)
                || (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut < 4))
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut = 7;
            }
            numUpDown_ScanTimeOut.Value = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut * 100;

            // With roaming on, HoldTime holds the roam dwell time, so the scan hold control shows
            // the default 3 instead of that value.
            if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam == 1)
            {
                numUpDown_HoldTime.Value = 3;
            }
            else
            {
                // The scan hold range is 1 to 10 seconds, matching the control's limits; anything
                // else is stored back as 3.
                if ((xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime > 10)
                    || (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime < 1))
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = 3;
                }
                numUpDown_HoldTime.Value = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime;
            }
            // Stored as a positive 70 to 120 and displayed negated, within the control's -120 to
            // -70 range. A stored 105 shows as -105.
            if ((xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI > 120)
                || (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI < 70))
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI = 105;
            }
            numUpDown_FastVoteRssi.Value = -xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI;

            // The roaming controls appear only when s_Ptl_Mode is "N"; otherwise they are hidden
            // and isRoam is not checked.
            if (xmlDMScanList.D_Dev_MEI_Structs.s_Ptl_Mode == "N")
            {
                ckbx_isRoam.Visible = true;
                lbl_Roam_HoldTime.Visible = true;
                numUpDown_Roam_HoldTime.Visible = true;
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam > 1)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam = 0;
                }
                // Setting Checked can raise ckbx_isRoam_CheckedChanged. That handler finds isRoam
                // already equal to the box, stores nothing, and only updates which controls are
                // enabled.
                ckbx_isRoam.Checked = (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam == 1) ? true : false;

               
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam == 1)
                {
          
                    // The roaming dwell range is 10 to 250 seconds, matching the control; other
                    // values become 30 in the data.
                    if ((xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime > 250)
                        || (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime < 10))
                    {
                        xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = 30;
                    }
                    numUpDown_Roam_HoldTime.Value = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime;
                }
                else
                {
                    numUpDown_Roam_HoldTime.Value = 30;
                }
                // Only one of the two hold controls is editable at a time, because both write the
                // same HoldTime field.
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam == 1)
                {
                    numUpDown_Roam_HoldTime.Enabled = true;
                    numUpDown_HoldTime.Enabled = false;
                }
                else
                {
                    numUpDown_Roam_HoldTime.Enabled = false;
                    numUpDown_HoldTime.Enabled = true;
                }
            }
            else
            {
                ckbx_isRoam.Visible = false;
                lbl_Roam_HoldTime.Visible = false;
                numUpDown_Roam_HoldTime.Visible = false;
            }
            
            // Focus is requested for the background label at the end of every refresh.
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// Clicks on the background and on each caption label request focus for a label in the same
        /// way.
        /// </summary>
        private void lbl_BackGround_Click(object sender, System.EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_ValidChnList_Click(object sender, System.EventArgs e)
        {
            lbl_ValidChnList.Focus();
        }

        private void lbl_ScanChnList_Click(object sender, System.EventArgs e)
        {
            lbl_ScanChnList.Focus();
        }

        private void lbl_ScanListName_Click(object sender, System.EventArgs e)
        {
            lbl_ScanListName.Focus();
        }

        private void lbl_ScanTxMode_Click(object sender, System.EventArgs e)
        {
            lbl_ScanTxMode.Focus();
        }

        private void lbl_TxAppointChn_Click(object sender, System.EventArgs e)
        {
            lbl_TxAppointChn.Focus();
        }

        private void lbl_PriorityChn_1_Click(object sender, System.EventArgs e)
        {
            lbl_PriorityChn_1.Focus();
        }

        private void lbl_PriorityChn_2_Click(object sender, System.EventArgs e)
        {
            lbl_PriorityChn_2.Focus();
        }

        /// <summary>
        /// The handler names differ from the labels they act on: this one is wired to the scan
        /// timeout caption.
        /// </summary>
        private void lbl_VoteDelayTime_Click(object sender, System.EventArgs e)
        {
            lbl_ScanTimeOut.Focus();
        }

        private void lbl_VoteHoldTime_Click(object sender, System.EventArgs e)
        {
            lbl_HoldTime.Focus();
        }
        private void lbl_FastVoteRssi_Click(object sender, System.EventArgs e)
        {
            lbl_FastVoteRssi.Focus();
        }

        #region 界面语言设置
        /// <summary>
        /// Changes CurrentUICulture for the whole current thread, which affects every later
        /// resource lookup on it, not just this control. Any language type other than English falls
        /// back to Chinese.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlDMScanList.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }
        private void UpDataFormUILanguage()
        {
            // Resources are looked up by the class's type name. GetString uses the thread's UI
            // culture, so it must run after the culture has been set.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_DM_D_ScanList));
            btn_ScanChnAdd.Text = resources.GetString("btn_ScanChnAdd");
            btn_ScanChnDel.Text = resources.GetString("btn_ScanChnDel");
            btn_ScanChnDown.Text = resources.GetString("btn_ScanChnDown");
            btn_ScanChnUp.Text = resources.GetString("btn_ScanChnUp");
            gbx_DM_D_ScanList.Text = resources.GetString("gbx_DM_D_ScanList");
            lbl_ValidChnList.Text = resources.GetString("lbl_ValidChnList");
            lbl_ScanChnList.Text = resources.GetString("lbl_ScanChnList");
            lbl_ScanListName.Text = resources.GetString("lbl_ScanListName");
            lbl_ScanTxMode.Text = resources.GetString("lbl_ScanTxMode");
            lbl_TxAppointChn.Text = resources.GetString("lbl_TxAppointChn");
            lbl_PriorityChn_1.Text = resources.GetString("lbl_PriorityChn_1");
            lbl_PriorityChn_2.Text = resources.GetString("lbl_PriorityChn_2");
            lbl_ScanTimeOut.Text = resources.GetString("lbl_ScanTimeOut");
            lbl_HoldTime.Text = resources.GetString("lbl_HoldTime");
            lbl_FastVoteRssi.Text = resources.GetString("lbl_FastVoteRssi");
        }
        #endregion

        /// <summary>
        /// Cancels every resize and keeps the current width, so the user cannot drag the column
        /// borders.
        /// </summary>
        private void lvw_ValidChnList_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = lvw_ValidChnList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_ValidChnList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Paints each header with a light blue fill and centres its text.
        /// </summary>
        private void lvw_ValidChnList_DrawColumnHeader(object sender, System.Windows.Forms.DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }

        /// <summary>
        /// Clicking an empty area of a ListView clears its selection. Reselecting the focused item
        /// keeps a row selected for btn_ScanChnAdd_Click, which does nothing without one.
        /// </summary>
        private void lvw_ValidChnList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lvw_ValidChnList.SelectedItems.Count == 0)
            {
                if (lvw_ValidChnList.Items.Count > 0 && lvw_ValidChnList.FocusedItem != null)
                {
                    lvw_ValidChnList.FocusedItem.Selected = true;
                }
            }
        }

        /// <summary>
        /// Column widths in the member list are fixed in the same way as in the valid list.
        /// </summary>
        private void lvw_ScanChnList_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = lvw_ScanChnList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_ScanChnList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Keeps a member row selected after a click on empty space, so Delete and the move buttons
        /// still have a target.
        /// </summary>
        private void lvw_ScanChnList_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lvw_ScanChnList.SelectedItems.Count == 0)
            {
                if (lvw_ScanChnList.Items.Count > 0 && lvw_ScanChnList.FocusedItem != null)
                {
                    lvw_ScanChnList.FocusedItem.Selected = true;
                }
            }
        }

        /// <summary>
        /// Buttons are enabled from the row number shown in the item text. Row 1 is the fixed entry
        /// and allows nothing. Row 2 cannot move up, and the last row cannot move down. Example
        /// with 4 rows: row 4 enables Delete and Up, and row 3 enables all three.
        /// </summary>
        private void lvw_ScanChnList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_ScanChnList.SelectedItems.Count != 0)
            {
                if (lvw_ScanChnList.Items.Count > 2)
                {
                    if (Convert.ToByte(lvw_ScanChnList.SelectedItems[0].Text) == 1)
                    {
                        btn_ScanChnDel.Enabled = false;
                        btn_ScanChnUp.Enabled = false;
                        btn_ScanChnDown.Enabled = false;
                    }
                    else if (Convert.ToByte(lvw_ScanChnList.SelectedItems[0].Text) == 2)
                    {
                        btn_ScanChnDel.Enabled = true;
                        btn_ScanChnUp.Enabled = false;
                        btn_ScanChnDown.Enabled = true;
                    }
                    else if (Convert.ToByte(lvw_ScanChnList.SelectedItems[0].Text) == lvw_ScanChnList.Items.Count)
                    {
                        btn_ScanChnDel.Enabled = true;
                        btn_ScanChnUp.Enabled = true;
                        btn_ScanChnDown.Enabled = false;
                    }
                    else
                    {
                        btn_ScanChnDel.Enabled = true;
                        btn_ScanChnUp.Enabled = true;
                        btn_ScanChnDown.Enabled = true;
                    }
                }
                else if (lvw_ScanChnList.Items.Count == 2)
                {
                    if (Convert.ToByte(lvw_ScanChnList.SelectedItems[0].Text) == 1)
                    {
                        btn_ScanChnDel.Enabled = false;
                        btn_ScanChnUp.Enabled = false;
                        btn_ScanChnDown.Enabled = false;
                    }
                    else if (Convert.ToByte(lvw_ScanChnList.SelectedItems[0].Text) == 2)
                    {
                        btn_ScanChnDel.Enabled = true;
                        btn_ScanChnUp.Enabled = false;
                        btn_ScanChnDown.Enabled = false;
                    }
                }
                else
                {
                    btn_ScanChnUp.Enabled = false;
                    btn_ScanChnDown.Enabled = false;
                }
            }
        }

        #region 扫描信道添加、删除、上移、下移
        /// <summary>
        /// Raises ChnNum, then finds the selected name in the full channel table and appends the
        /// matching ChnID to ChnLists, so duplicate names would each add an ID.
        /// </summary>
        private void btn_ScanChnAdd_Click(object sender, System.EventArgs e)
        {
            if (lvw_ValidChnList.SelectedItems.Count != 0)
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum++;  //扫描信道数

                SelValidChnIndex = lvw_ValidChnList.SelectedItems[0].Index; //可用信道列表选中项
                for (int i = 0; i < xmlDMScanList.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    if (xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName == lvw_ValidChnList.SelectedItems[0].Text)
                    {
                        int val = xmlDMScanList.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID;
                        xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists.Add(val);
                    }
                }

                // The new member lands at row index Items.Count: for example, with 3 rows (the
                // fixed row and two members), the new row is index 3. Passing that index makes the
                // rebuild select it.
                SelScanListChnIndex = lvw_ScanChnList.Items.Count;
                InitDMScanListPara(LocalScanListIndex, SelScanListChnIndex, SelValidChnIndex);
            }
        }

        /// <summary>
        /// Row n maps to ChnLists[n - 2]; for example, row 3 removes ChnLists[1]. Row 1 never
        /// reaches here because the selection handler disables Delete for it.
        /// </summary>
        private void btn_ScanChnDel_Click(object sender, System.EventArgs e)
        {
            if (lvw_ScanChnList.SelectedItems.Count != 0)
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum--;  //扫描信道数

                SelScanListChnIndex = lvw_ScanChnList.SelectedItems[0].Index;   //扫描列表信道列表选中项
                int ScanListChnNo = Convert.ToInt32(lvw_ScanChnList.SelectedItems[0].Text);
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists.RemoveAt((int)(ScanListChnNo - 2));

                InitDMScanListPara(LocalScanListIndex, SelScanListChnIndex, SelValidChnIndex);
            }
        }

        /// <summary>
        /// ScanListChnNo is the member's 1-based position. A copy is inserted one slot earlier, and
        /// then the original, now shifted one place on, is removed. Example: [A,B,C] with row 4
        /// selected gives position 3, insert at 1 produces [A,C,B,C], RemoveAt(3) produces [A,C,B],
        /// and item index 2 (row 3, C) is reselected.
        /// </summary>
        private void btn_ScanChnUp_Click(object sender, System.EventArgs e)
        {
            if (lvw_ScanChnList.SelectedItems.Count != 0)
            {
                int ScanListChnNo = Convert.ToInt32(lvw_ScanChnList.SelectedItems[0].Text) - 1;
                int ScanListChnIndex_Temp = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[ScanListChnNo - 1];

                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists.Insert((int)(ScanListChnNo - 2), ScanListChnIndex_Temp);
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists.RemoveAt(ScanListChnNo);

                // Only the member list view is rebuilt here; the valid list and the combos are not
                // refreshed.
                lvw_ScanChnList.Clear();

                if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_ScanChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);    //序号
                    lvw_ScanChnList.Columns.Add("Alias", 136, HorizontalAlignment.Left);   //别名
                }
                else
                {
                    lvw_ScanChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);    //序号
                    lvw_ScanChnList.Columns.Add("别名", 136, HorizontalAlignment.Left);   //别名
                }
                lvw_ScanChnList.BeginUpdate();
                AddScanChnList();   //扫描列表
                lvw_ScanChnList.EndUpdate();

                lvw_ScanChnList.Focus();
                lvw_ScanChnList.Items[ScanListChnNo - 1].Selected = true;
                lvw_ScanChnList.EnsureVisible(ScanListChnNo - 1);
            }
        }

        /// <summary>
        /// A copy is inserted two slots past the member's 0-based position, and then the original
        /// is removed. Example: [A,B,C] with row 2 selected gives position 1, insert at 2 produces
        /// [A,B,A,C], RemoveAt(0) produces [B,A,C], and item index 2 (row 3, A) is reselected.
        /// </summary>
        private void btn_ScanChnDown_Click(object sender, System.EventArgs e)
        {
            if (lvw_ScanChnList.SelectedItems.Count != 0)
            {
                int ScanListChnNo = Convert.ToInt32(lvw_ScanChnList.SelectedItems[0].Text) - 1;
                int ScanListChnIndex_Temp = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[ScanListChnNo - 1];

                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists.Insert((int)(ScanListChnNo + 1), ScanListChnIndex_Temp);
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists.RemoveAt(ScanListChnNo - 1);

                // The member list is redrawn the same way as in btn_ScanChnUp_Click, with columns
                // added again after Clear.
                lvw_ScanChnList.Clear();

                if (xmlDMScanList.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_ScanChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);    //序号
                    lvw_ScanChnList.Columns.Add("Alias", 136, HorizontalAlignment.Left);   //别名
                }
                else
                {
                    lvw_ScanChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);    //序号
                    lvw_ScanChnList.Columns.Add("别名", 136, HorizontalAlignment.Left);   //别名
                }
                lvw_ScanChnList.BeginUpdate();
                AddScanChnList();   //扫描列表    
                lvw_ScanChnList.EndUpdate();

                lvw_ScanChnList.Focus();
                lvw_ScanChnList.Items[ScanListChnNo + 1].Selected = true;
                lvw_ScanChnList.EnsureVisible(ScanListChnNo + 1);
            }
        }
        #endregion

        #region 参数调整
        /// <summary>
        /// An empty name restores the stored one.
        /// </summary>
        private void tbx_ScanListName_Leave(object sender, System.EventArgs e)
        {
            byte[] ba = new byte[40];
            if ((sender as TextBox).Text == "")
            {
                (sender as TextBox).Focus();
                (sender as TextBox).Text = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name;
            }
            else
            {
                // Length is measured in Encoding.Default bytes rather than characters, so
                // multi-byte characters count more than once against DM_SCANLISTNAME_LEN.
                ba = System.Text.Encoding.Default.GetBytes((sender as TextBox).Text);
                if (ba.Length > XmlDal.DM_SCANLISTNAME_LEN)
                {
                    (sender as TextBox).Text = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name;
                }
                // A name already used by another list is replaced with the stored name, so names
                // stay unique across lists, as AddDefaultScanList also ensures.
                for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.ScanListNum; i++)
                {
                    if ((tbx_ScanListName.Text == xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name) && (i != LocalScanListIndex))
                    {
                        tbx_ScanListName.Text = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name;
                    }
                }

                // The name is stored and the tree events are raised only for a real change;
                // leaving the box with the old name raises nothing.
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name != (sender as TextBox).Text)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].Name = (sender as TextBox).Text;
                    init_tree_node(false);  //更新树节点
                    expand_scanlist_node(); //展开扫描列表节点
                }
            }
        }

        /// <summary>
        /// The mask 0xE3 clears bits 2 to 4 and keeps the others, and the new index is shifted into
        /// that slot. Example: 0x03 with index 2 gives 0x03 | 0x08 = 0x0B. The value is written
        /// only when it differs, so setting the combo during initialisation writes nothing.
        /// </summary>
        private void cbx_ScanTxMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int BitScanMode = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].BitScanMode;
            int ScanTxMode = (BitScanMode >> 2) & 0x00000007;
            BitScanMode &= 0x000000E3;
            if (ScanTxMode != (sender as ComboBox).SelectedIndex)
            {
                ScanTxMode = (sender as ComboBox).SelectedIndex;
                ScanTxMode = ScanTxMode << 2;
                BitScanMode |= ScanTxMode;
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].BitScanMode = (byte)BitScanMode;
                if ((sender as ComboBox).SelectedIndex == 2)
                {
                    cbx_TxAppointChn.Enabled = true;
                }
                else
                {
                    cbx_TxAppointChn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Finds the combo index of the stored channel ID; if no entry matches, it stays 0. On a
        /// difference, the ChnID of the chosen sorted entry is stored.
        /// </summary>
        private void cbx_TxAppointChn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int getAppointChnIndex = 0;
            int AppointChn = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].AppointChn;
            for (int i = 0; i < ChnGroup_Structs.ChnNum; i++)
            {
                if (AppointChn == ChnGroup_Structs.D_DM_Chn_Structs[i].ChnID)
                {
                    getAppointChnIndex = i;
                }
            }
            if (getAppointChnIndex != (sender as ComboBox).SelectedIndex)
            {
                getAppointChnIndex = (sender as ComboBox).SelectedIndex;
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].AppointChn = ChnGroup_Structs.D_DM_Chn_Structs[getAppointChnIndex].ChnID;
            }
        }

        /// <summary>
        /// Maps the stored value back to a combo index, using the same layout as
        /// AddPriorityChn_1_List, so that a programmatic selection of the same item writes nothing.
        /// Example: with ChnLists [5,9], choosing index 3 stores 9, and choosing index 1 stores
        /// 0xFFFF.
        /// </summary>
        private void cbx_PriorityChn_1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int getPrioChn_1 = 0;
            if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 == 0)
            {
                getPrioChn_1 = 0;
            }
            else if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 == 0xFFFF)
            {
                getPrioChn_1 = 1;
            }
            else
            {
                int PrioChn_1 = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1;
                for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
                {
                    if (PrioChn_1 == xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i])
                    {
                        getPrioChn_1 = i + 2;
                    }
                }
            }
            if (getPrioChn_1 != (sender as ComboBox).SelectedIndex)
            {
                getPrioChn_1 = (sender as ComboBox).SelectedIndex;
                if (getPrioChn_1 == 0)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 = 0;
                }
                else if (getPrioChn_1 == 1)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 = 0xFFFF;
                }
                else
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_1 = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[getPrioChn_1 - 2];
                }
            }
        }

        /// <summary>
        /// Same mapping for priority channel 2: index 0 stores 0, index 1 stores 0xFFFF, and index
        /// i + 2 stores ChnLists[i].
        /// </summary>
        private void cbx_PriorityChn_2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int getPrioChn_2 = 0;
            if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 == 0)
            {
                getPrioChn_2 = 0;
            }
            else if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 == 0xFFFF)
            {
                getPrioChn_2 = 1;
            }
            else
            {
                int PrioChn_2 = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2;
                for (int i = 0; i < xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnNum; i++)
                {
                    if (PrioChn_2 == xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[i])
                    {
                        getPrioChn_2 = i + 2;
                    }
                }
            }
            if (getPrioChn_2 != (sender as ComboBox).SelectedIndex)
            {
                getPrioChn_2 = (sender as ComboBox).SelectedIndex;
                if (getPrioChn_2 == 0)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 = 0;
                }
                else if (getPrioChn_2 == 1)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 = 0xFFFF;
                }
                else
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].PrioChn_2 = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ChnLists[getPrioChn_2 - 2];
                }
            }
        }

        /// <summary>
        /// An empty box restores 7 (700 ms). Otherwise the value is divided by 100 with integer
        /// division and shown again as whole hundreds; for example, a typed 750 is stored as 7 and
        /// displays 700.
        /// </summary>
        private void numUpDown_ScanTimeOut_Leave(object sender, System.EventArgs e)
        {
            if ((sender as NumericUpDown).Text == "")
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut = 7;
                numUpDown_ScanTimeOut.Value = 700;
                numUpDown_ScanTimeOut.Text = numUpDown_ScanTimeOut.Value.ToString();
            }
            else
            {
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut * 100 != (int)numUpDown_ScanTimeOut.Value)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut = (int)numUpDown_ScanTimeOut.Value / 100;
                    numUpDown_ScanTimeOut.Value = xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].ScanTimeOut * 100;
                }
            }
        }

        /// <summary>
        /// An empty box restores 3. The control's 1 to 10 range keeps the byte cast exact.
        /// </summary>
        private void numUpDown_HoldTime_Leave(object sender, System.EventArgs e)
        {
            if ((sender as NumericUpDown).Text == "")
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = 3;
                numUpDown_HoldTime.Value = 3;
                numUpDown_HoldTime.Text = numUpDown_HoldTime.Value.ToString();
            }
            else
            {
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime != (byte)numUpDown_HoldTime.Value)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = (byte)numUpDown_HoldTime.Value;
                }
            }
        }

        /// <summary>
        /// The displayed value is negative, so it is negated before storage; for example, -105 is
        /// stored as 105. An empty box restores 105.
        /// </summary>
        private void numUpDown_FastVoteRssi_Leave(object sender, EventArgs e)
        {
            if ((sender as NumericUpDown).Text == "")
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI = 105;
                numUpDown_FastVoteRssi.Value = -105;
                numUpDown_FastVoteRssi.Text = numUpDown_FastVoteRssi.Value.ToString();
            }
            else
            {
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI != (byte)(-numUpDown_FastVoteRssi.Value))
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].FastVoteRSSI = (byte)(-numUpDown_FastVoteRssi.Value);
                }
            }
        }

        /// <summary>
        /// When the box and isRoam differ, the new flag is stored and HoldTime takes the value of
        /// the hold control that now applies: the roam dwell when checked, the scan hold otherwise.
        /// </summary>
        private void ckbx_isRoam_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam != ((sender as CheckBox).Checked ? 1 : 0))
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam = Convert.ToByte((sender as CheckBox).Checked ? 1 : 0);
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = (byte)((sender as CheckBox).Checked ? numUpDown_Roam_HoldTime.Value : numUpDown_HoldTime.Value);
            }
            // Roaming disables the transmit mode, designated channel and both priority combos.
            // Turning it off enables them again, with the designated channel enabled only in mode
            // 2.
            if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].isRoam == 1)
            {
                numUpDown_Roam_HoldTime.Enabled = true;
                numUpDown_HoldTime.Enabled = false;

                cbx_ScanTxMode.Enabled = false;
                cbx_TxAppointChn.Enabled = false;
                cbx_PriorityChn_1.Enabled = false;
                cbx_PriorityChn_2.Enabled = false;
            }
            else
            {
                numUpDown_Roam_HoldTime.Enabled = false;
                numUpDown_HoldTime.Enabled = true;

                cbx_ScanTxMode.Enabled = true;
                if (cbx_ScanTxMode.SelectedIndex == 2)
                {
                    cbx_TxAppointChn.Enabled = true;
                }
                else
                {
                    cbx_TxAppointChn.Enabled = false;
                }
                cbx_PriorityChn_1.Enabled = true;
                cbx_PriorityChn_2.Enabled = true;
            }
        }

        private void numUpDown_Roam_HoldTime_Leave(object sender, EventArgs e)
        {
            // An empty box restores 30, the same default InitDMScanListPara uses for an
            // out-of-range roam dwell.
            if ((sender as NumericUpDown).Text == "")
            {
                xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = 30;
                numUpDown_Roam_HoldTime.Value = 30;
                numUpDown_Roam_HoldTime.Text = numUpDown_Roam_HoldTime.Value.ToString();
            }
            else
            {
                // Writes the same HoldTime field as the scan hold control; switching modes stores
                // the value shown by the newly enabled control.
                if (xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime != (byte)numUpDown_Roam_HoldTime.Value)
                {
                    xmlDMScanList.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[LocalScanListIndex].HoldTime = (byte)numUpDown_Roam_HoldTime.Value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when called from Dispose, and then lets the base
        /// class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets limits that match the clamps in InitDMScanListPara: timeout
        /// 400 to 3000 in steps of 100, scan hold 1 to 10, RSSI -120 to -70 (the decimal arrays use
        /// the sign flag for negatives), and roam dwell 10 to 250. The name box accepts at most 10
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_DM_D_ScanList = new System.Windows.Forms.GroupBox();
            this.ckbx_isRoam = new System.Windows.Forms.CheckBox();
            this.numUpDown_FastVoteRssi = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_HoldTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_FastVoteRssi = new System.Windows.Forms.Label();
            this.numUpDown_ScanTimeOut = new System.Windows.Forms.NumericUpDown();
            this.lbl_HoldTime = new System.Windows.Forms.Label();
            this.cbx_PriorityChn_2 = new System.Windows.Forms.ComboBox();
            this.lbl_ScanTimeOut = new System.Windows.Forms.Label();
            this.lbl_PriorityChn_2 = new System.Windows.Forms.Label();
            this.cbx_PriorityChn_1 = new System.Windows.Forms.ComboBox();
            this.lbl_PriorityChn_1 = new System.Windows.Forms.Label();
            this.cbx_TxAppointChn = new System.Windows.Forms.ComboBox();
            this.lbl_TxAppointChn = new System.Windows.Forms.Label();
            this.cbx_ScanTxMode = new System.Windows.Forms.ComboBox();
            this.btn_ScanChnDown = new System.Windows.Forms.Button();
            this.btn_ScanChnUp = new System.Windows.Forms.Button();
            this.btn_ScanChnDel = new System.Windows.Forms.Button();
            this.btn_ScanChnAdd = new System.Windows.Forms.Button();
            this.lvw_ScanChnList = new System.Windows.Forms.ListView();
            this.lbl_ScanChnList = new System.Windows.Forms.Label();
            this.lbl_ValidChnList = new System.Windows.Forms.Label();
            this.lvw_ValidChnList = new System.Windows.Forms.ListView();
            this.tbx_ScanListName = new System.Windows.Forms.TextBox();
            this.lbl_ScanTxMode = new System.Windows.Forms.Label();
            this.lbl_ScanListName = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.lbl_Roam_HoldTime = new System.Windows.Forms.Label();
            this.numUpDown_Roam_HoldTime = new System.Windows.Forms.NumericUpDown();
            this.gbx_DM_D_ScanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_FastVoteRssi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_HoldTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_ScanTimeOut)).BeginInit();
            this.Panel_Ctrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_Roam_HoldTime)).BeginInit();
            this.SuspendLayout();
            // 
            // gbx_DM_D_ScanList
            // 
            this.gbx_DM_D_ScanList.Controls.Add(this.numUpDown_Roam_HoldTime);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_Roam_HoldTime);
            this.gbx_DM_D_ScanList.Controls.Add(this.ckbx_isRoam);
            this.gbx_DM_D_ScanList.Controls.Add(this.numUpDown_FastVoteRssi);
            this.gbx_DM_D_ScanList.Controls.Add(this.numUpDown_HoldTime);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_FastVoteRssi);
            this.gbx_DM_D_ScanList.Controls.Add(this.numUpDown_ScanTimeOut);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_HoldTime);
            this.gbx_DM_D_ScanList.Controls.Add(this.cbx_PriorityChn_2);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_ScanTimeOut);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_PriorityChn_2);
            this.gbx_DM_D_ScanList.Controls.Add(this.cbx_PriorityChn_1);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_PriorityChn_1);
            this.gbx_DM_D_ScanList.Controls.Add(this.cbx_TxAppointChn);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_TxAppointChn);
            this.gbx_DM_D_ScanList.Controls.Add(this.cbx_ScanTxMode);
            this.gbx_DM_D_ScanList.Controls.Add(this.btn_ScanChnDown);
            this.gbx_DM_D_ScanList.Controls.Add(this.btn_ScanChnUp);
            this.gbx_DM_D_ScanList.Controls.Add(this.btn_ScanChnDel);
            this.gbx_DM_D_ScanList.Controls.Add(this.btn_ScanChnAdd);
            this.gbx_DM_D_ScanList.Controls.Add(this.lvw_ScanChnList);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_ScanChnList);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_ValidChnList);
            this.gbx_DM_D_ScanList.Controls.Add(this.lvw_ValidChnList);
            this.gbx_DM_D_ScanList.Controls.Add(this.tbx_ScanListName);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_ScanTxMode);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_ScanListName);
            this.gbx_DM_D_ScanList.Controls.Add(this.lbl_BackGround);
            this.gbx_DM_D_ScanList.Location = new System.Drawing.Point(3, 3);
            this.gbx_DM_D_ScanList.Name = "gbx_DM_D_ScanList";
            this.gbx_DM_D_ScanList.Size = new System.Drawing.Size(1091, 884);
            this.gbx_DM_D_ScanList.TabIndex = 0;
            this.gbx_DM_D_ScanList.TabStop = false;
            this.gbx_DM_D_ScanList.Text = "扫描列表参数设置";
            // 
            // ckbx_isRoam
            // 
            this.ckbx_isRoam.AutoSize = true;
            this.ckbx_isRoam.Location = new System.Drawing.Point(180, 633);
            this.ckbx_isRoam.Name = "ckbx_isRoam";
            this.ckbx_isRoam.Size = new System.Drawing.Size(59, 19);
            this.ckbx_isRoam.TabIndex = 31;
            this.ckbx_isRoam.Text = "漫游";
            this.ckbx_isRoam.UseVisualStyleBackColor = true;
            this.ckbx_isRoam.CheckedChanged += new System.EventHandler(this.ckbx_isRoam_CheckedChanged);
            // 
            // numUpDown_FastVoteRssi
            // 
            this.numUpDown_FastVoteRssi.Location = new System.Drawing.Point(805, 539);
            this.numUpDown_FastVoteRssi.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            -2147483648});
            this.numUpDown_FastVoteRssi.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
            this.numUpDown_FastVoteRssi.Name = "numUpDown_FastVoteRssi";
            this.numUpDown_FastVoteRssi.Size = new System.Drawing.Size(151, 25);
            this.numUpDown_FastVoteRssi.TabIndex = 29;
            this.numUpDown_FastVoteRssi.Value = new decimal(new int[] {
            105,
            0,
            0,
            -2147483648});
            this.numUpDown_FastVoteRssi.Leave += new System.EventHandler(this.numUpDown_FastVoteRssi_Leave);
            // 
            // numUpDown_HoldTime
            // 
            this.numUpDown_HoldTime.Location = new System.Drawing.Point(805, 510);
            this.numUpDown_HoldTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUpDown_HoldTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_HoldTime.Name = "numUpDown_HoldTime";
            this.numUpDown_HoldTime.Size = new System.Drawing.Size(151, 25);
            this.numUpDown_HoldTime.TabIndex = 29;
            this.numUpDown_HoldTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_HoldTime.Leave += new System.EventHandler(this.numUpDown_HoldTime_Leave);
            // 
            // lbl_FastVoteRssi
            // 
            this.lbl_FastVoteRssi.AutoSize = true;
            this.lbl_FastVoteRssi.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_FastVoteRssi.Location = new System.Drawing.Point(585, 543);
            this.lbl_FastVoteRssi.Name = "lbl_FastVoteRssi";
            this.lbl_FastVoteRssi.Size = new System.Drawing.Size(169, 15);
            this.lbl_FastVoteRssi.TabIndex = 27;
            this.lbl_FastVoteRssi.Text = "扫描检测RSSI门限(dBm)";
            this.lbl_FastVoteRssi.Click += new System.EventHandler(this.lbl_FastVoteRssi_Click);
            // 
            // numUpDown_ScanTimeOut
            // 
            this.numUpDown_ScanTimeOut.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUpDown_ScanTimeOut.Location = new System.Drawing.Point(805, 479);
            this.numUpDown_ScanTimeOut.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numUpDown_ScanTimeOut.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numUpDown_ScanTimeOut.Name = "numUpDown_ScanTimeOut";
            this.numUpDown_ScanTimeOut.Size = new System.Drawing.Size(151, 25);
            this.numUpDown_ScanTimeOut.TabIndex = 29;
            this.numUpDown_ScanTimeOut.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.numUpDown_ScanTimeOut.Leave += new System.EventHandler(this.numUpDown_ScanTimeOut_Leave);
            // 
            // lbl_HoldTime
            // 
            this.lbl_HoldTime.AutoSize = true;
            this.lbl_HoldTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_HoldTime.Location = new System.Drawing.Point(585, 514);
            this.lbl_HoldTime.Name = "lbl_HoldTime";
            this.lbl_HoldTime.Size = new System.Drawing.Size(153, 15);
            this.lbl_HoldTime.TabIndex = 27;
            this.lbl_HoldTime.Text = "信道停留时间(1~10s)";
            this.lbl_HoldTime.Click += new System.EventHandler(this.lbl_VoteHoldTime_Click);
            // 
            // cbx_PriorityChn_2
            // 
            this.cbx_PriorityChn_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PriorityChn_2.FormattingEnabled = true;
            this.cbx_PriorityChn_2.Location = new System.Drawing.Point(350, 596);
            this.cbx_PriorityChn_2.Name = "cbx_PriorityChn_2";
            this.cbx_PriorityChn_2.Size = new System.Drawing.Size(188, 23);
            this.cbx_PriorityChn_2.TabIndex = 28;
            this.cbx_PriorityChn_2.SelectedIndexChanged += new System.EventHandler(this.cbx_PriorityChn_2_SelectedIndexChanged);
            // 
            // lbl_ScanTimeOut
            // 
            this.lbl_ScanTimeOut.AutoSize = true;
            this.lbl_ScanTimeOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ScanTimeOut.Location = new System.Drawing.Point(585, 483);
            this.lbl_ScanTimeOut.Name = "lbl_ScanTimeOut";
            this.lbl_ScanTimeOut.Size = new System.Drawing.Size(193, 15);
            this.lbl_ScanTimeOut.TabIndex = 27;
            this.lbl_ScanTimeOut.Text = "扫描延迟时间(400~3000ms)";
            this.lbl_ScanTimeOut.Click += new System.EventHandler(this.lbl_VoteDelayTime_Click);
            // 
            // lbl_PriorityChn_2
            // 
            this.lbl_PriorityChn_2.AutoSize = true;
            this.lbl_PriorityChn_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_PriorityChn_2.Location = new System.Drawing.Point(177, 600);
            this.lbl_PriorityChn_2.Name = "lbl_PriorityChn_2";
            this.lbl_PriorityChn_2.Size = new System.Drawing.Size(75, 15);
            this.lbl_PriorityChn_2.TabIndex = 27;
            this.lbl_PriorityChn_2.Text = "优先信道2";
            this.lbl_PriorityChn_2.Click += new System.EventHandler(this.lbl_PriorityChn_2_Click);
            // 
            // cbx_PriorityChn_1
            // 
            this.cbx_PriorityChn_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_PriorityChn_1.FormattingEnabled = true;
            this.cbx_PriorityChn_1.Location = new System.Drawing.Point(350, 567);
            this.cbx_PriorityChn_1.Name = "cbx_PriorityChn_1";
            this.cbx_PriorityChn_1.Size = new System.Drawing.Size(188, 23);
            this.cbx_PriorityChn_1.TabIndex = 28;
            this.cbx_PriorityChn_1.SelectedIndexChanged += new System.EventHandler(this.cbx_PriorityChn_1_SelectedIndexChanged);
            // 
            // lbl_PriorityChn_1
            // 
            this.lbl_PriorityChn_1.AutoSize = true;
            this.lbl_PriorityChn_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_PriorityChn_1.Location = new System.Drawing.Point(177, 571);
            this.lbl_PriorityChn_1.Name = "lbl_PriorityChn_1";
            this.lbl_PriorityChn_1.Size = new System.Drawing.Size(75, 15);
            this.lbl_PriorityChn_1.TabIndex = 27;
            this.lbl_PriorityChn_1.Text = "优先信道1";
            this.lbl_PriorityChn_1.Click += new System.EventHandler(this.lbl_PriorityChn_1_Click);
            // 
            // cbx_TxAppointChn
            // 
            this.cbx_TxAppointChn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_TxAppointChn.FormattingEnabled = true;
            this.cbx_TxAppointChn.Location = new System.Drawing.Point(350, 538);
            this.cbx_TxAppointChn.Name = "cbx_TxAppointChn";
            this.cbx_TxAppointChn.Size = new System.Drawing.Size(188, 23);
            this.cbx_TxAppointChn.TabIndex = 28;
            this.cbx_TxAppointChn.SelectedIndexChanged += new System.EventHandler(this.cbx_TxAppointChn_SelectedIndexChanged);
            // 
            // lbl_TxAppointChn
            // 
            this.lbl_TxAppointChn.AutoSize = true;
            this.lbl_TxAppointChn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_TxAppointChn.Location = new System.Drawing.Point(177, 542);
            this.lbl_TxAppointChn.Name = "lbl_TxAppointChn";
            this.lbl_TxAppointChn.Size = new System.Drawing.Size(83, 15);
            this.lbl_TxAppointChn.TabIndex = 27;
            this.lbl_TxAppointChn.Text = "Tx指定信道";
            this.lbl_TxAppointChn.Click += new System.EventHandler(this.lbl_TxAppointChn_Click);
            // 
            // cbx_ScanTxMode
            // 
            this.cbx_ScanTxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ScanTxMode.FormattingEnabled = true;
            this.cbx_ScanTxMode.Items.AddRange(new object[] {
            "当前信道",
            "最后活动信道",
            "指定信道"});
            this.cbx_ScanTxMode.Location = new System.Drawing.Point(350, 509);
            this.cbx_ScanTxMode.Name = "cbx_ScanTxMode";
            this.cbx_ScanTxMode.Size = new System.Drawing.Size(188, 23);
            this.cbx_ScanTxMode.TabIndex = 26;
            this.cbx_ScanTxMode.SelectedIndexChanged += new System.EventHandler(this.cbx_ScanTxMode_SelectedIndexChanged);
            // 
            // btn_ScanChnDown
            // 
            this.btn_ScanChnDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ScanChnDown.Location = new System.Drawing.Point(876, 352);
            this.btn_ScanChnDown.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ScanChnDown.Name = "btn_ScanChnDown";
            this.btn_ScanChnDown.Size = new System.Drawing.Size(100, 28);
            this.btn_ScanChnDown.TabIndex = 24;
            this.btn_ScanChnDown.Text = "向下移动";
            this.btn_ScanChnDown.UseVisualStyleBackColor = true;
            this.btn_ScanChnDown.Click += new System.EventHandler(this.btn_ScanChnDown_Click);
            // 
            // btn_ScanChnUp
            // 
            this.btn_ScanChnUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ScanChnUp.Location = new System.Drawing.Point(876, 303);
            this.btn_ScanChnUp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ScanChnUp.Name = "btn_ScanChnUp";
            this.btn_ScanChnUp.Size = new System.Drawing.Size(100, 28);
            this.btn_ScanChnUp.TabIndex = 25;
            this.btn_ScanChnUp.Text = "向上移动";
            this.btn_ScanChnUp.UseVisualStyleBackColor = true;
            this.btn_ScanChnUp.Click += new System.EventHandler(this.btn_ScanChnUp_Click);
            // 
            // btn_ScanChnDel
            // 
            this.btn_ScanChnDel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ScanChnDel.Location = new System.Drawing.Point(458, 266);
            this.btn_ScanChnDel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ScanChnDel.Name = "btn_ScanChnDel";
            this.btn_ScanChnDel.Size = new System.Drawing.Size(100, 28);
            this.btn_ScanChnDel.TabIndex = 23;
            this.btn_ScanChnDel.Text = "删除 <<";
            this.btn_ScanChnDel.UseVisualStyleBackColor = true;
            this.btn_ScanChnDel.Click += new System.EventHandler(this.btn_ScanChnDel_Click);
            // 
            // btn_ScanChnAdd
            // 
            this.btn_ScanChnAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_ScanChnAdd.Location = new System.Drawing.Point(458, 210);
            this.btn_ScanChnAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ScanChnAdd.Name = "btn_ScanChnAdd";
            this.btn_ScanChnAdd.Size = new System.Drawing.Size(100, 28);
            this.btn_ScanChnAdd.TabIndex = 22;
            this.btn_ScanChnAdd.Text = "添加 >>";
            this.btn_ScanChnAdd.UseVisualStyleBackColor = true;
            this.btn_ScanChnAdd.Click += new System.EventHandler(this.btn_ScanChnAdd_Click);
            // 
            // lvw_ScanChnList
            // 
            this.lvw_ScanChnList.FullRowSelect = true;
            this.lvw_ScanChnList.GridLines = true;
            this.lvw_ScanChnList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvw_ScanChnList.Location = new System.Drawing.Point(594, 91);
            this.lvw_ScanChnList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lvw_ScanChnList.MultiSelect = false;
            this.lvw_ScanChnList.Name = "lvw_ScanChnList";
            this.lvw_ScanChnList.Size = new System.Drawing.Size(239, 347);
            this.lvw_ScanChnList.TabIndex = 21;
            this.lvw_ScanChnList.UseCompatibleStateImageBehavior = false;
            this.lvw_ScanChnList.View = System.Windows.Forms.View.Details;
            this.lvw_ScanChnList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ScanChnList_ColumnWidthChanging);
            this.lvw_ScanChnList.SelectedIndexChanged += new System.EventHandler(this.lvw_ScanChnList_SelectedIndexChanged);
            this.lvw_ScanChnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ScanChnList_MouseUp);
            // 
            // lbl_ScanChnList
            // 
            this.lbl_ScanChnList.AutoSize = true;
            this.lbl_ScanChnList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ScanChnList.Location = new System.Drawing.Point(691, 55);
            this.lbl_ScanChnList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ScanChnList.Name = "lbl_ScanChnList";
            this.lbl_ScanChnList.Size = new System.Drawing.Size(37, 15);
            this.lbl_ScanChnList.TabIndex = 19;
            this.lbl_ScanChnList.Text = "成员";
            this.lbl_ScanChnList.Click += new System.EventHandler(this.lbl_ScanChnList_Click);
            // 
            // lbl_ValidChnList
            // 
            this.lbl_ValidChnList.AutoSize = true;
            this.lbl_ValidChnList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ValidChnList.Location = new System.Drawing.Point(253, 55);
            this.lbl_ValidChnList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_ValidChnList.Name = "lbl_ValidChnList";
            this.lbl_ValidChnList.Size = new System.Drawing.Size(67, 15);
            this.lbl_ValidChnList.TabIndex = 20;
            this.lbl_ValidChnList.Text = "可用信道";
            this.lbl_ValidChnList.Click += new System.EventHandler(this.lbl_ValidChnList_Click);
            // 
            // lvw_ValidChnList
            // 
            this.lvw_ValidChnList.FullRowSelect = true;
            this.lvw_ValidChnList.GridLines = true;
            this.lvw_ValidChnList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvw_ValidChnList.Location = new System.Drawing.Point(180, 91);
            this.lvw_ValidChnList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lvw_ValidChnList.MultiSelect = false;
            this.lvw_ValidChnList.Name = "lvw_ValidChnList";
            this.lvw_ValidChnList.Size = new System.Drawing.Size(239, 347);
            this.lvw_ValidChnList.TabIndex = 18;
            this.lvw_ValidChnList.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidChnList.View = System.Windows.Forms.View.Details;
            this.lvw_ValidChnList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ValidChnList_ColumnWidthChanging);
            this.lvw_ValidChnList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_ValidChnList_DrawColumnHeader);
            this.lvw_ValidChnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ValidChnList_MouseUp);
            // 
            // tbx_ScanListName
            // 
            this.tbx_ScanListName.Location = new System.Drawing.Point(350, 478);
            this.tbx_ScanListName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbx_ScanListName.MaxLength = 10;
            this.tbx_ScanListName.Name = "tbx_ScanListName";
            this.tbx_ScanListName.Size = new System.Drawing.Size(188, 25);
            this.tbx_ScanListName.TabIndex = 17;
            this.tbx_ScanListName.Leave += new System.EventHandler(this.tbx_ScanListName_Leave);
            // 
            // lbl_ScanTxMode
            // 
            this.lbl_ScanTxMode.AutoSize = true;
            this.lbl_ScanTxMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ScanTxMode.Location = new System.Drawing.Point(177, 512);
            this.lbl_ScanTxMode.Name = "lbl_ScanTxMode";
            this.lbl_ScanTxMode.Size = new System.Drawing.Size(97, 15);
            this.lbl_ScanTxMode.TabIndex = 16;
            this.lbl_ScanTxMode.Text = "扫描发射模式";
            this.lbl_ScanTxMode.Click += new System.EventHandler(this.lbl_ScanTxMode_Click);
            // 
            // lbl_ScanListName
            // 
            this.lbl_ScanListName.AutoSize = true;
            this.lbl_ScanListName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_ScanListName.Location = new System.Drawing.Point(177, 481);
            this.lbl_ScanListName.Name = "lbl_ScanListName";
            this.lbl_ScanListName.Size = new System.Drawing.Size(97, 15);
            this.lbl_ScanListName.TabIndex = 16;
            this.lbl_ScanListName.Text = "扫描列表别名";
            this.lbl_ScanListName.Click += new System.EventHandler(this.lbl_ScanListName_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BackGround.Location = new System.Drawing.Point(3, 21);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new System.Drawing.Size(1085, 860);
            this.lbl_BackGround.TabIndex = 30;
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_DM_D_ScanList);
            this.Panel_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Ctrl.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new System.Drawing.Size(1124, 893);
            this.Panel_Ctrl.TabIndex = 1;
            // 
            // lbl_Roam_HoldTime
            // 
            this.lbl_Roam_HoldTime.AutoSize = true;
            this.lbl_Roam_HoldTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_Roam_HoldTime.Location = new System.Drawing.Point(585, 573);
            this.lbl_Roam_HoldTime.Name = "lbl_Roam_HoldTime";
            this.lbl_Roam_HoldTime.Size = new System.Drawing.Size(169, 15);
            this.lbl_Roam_HoldTime.TabIndex = 32;
            this.lbl_Roam_HoldTime.Text = "漫游驻留时间(10~250s)";
            // 
            // numUpDown_Roam_HoldTime
            // 
            this.numUpDown_Roam_HoldTime.Location = new System.Drawing.Point(805, 570);
            this.numUpDown_Roam_HoldTime.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numUpDown_Roam_HoldTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUpDown_Roam_HoldTime.Name = "numUpDown_Roam_HoldTime";
            this.numUpDown_Roam_HoldTime.Size = new System.Drawing.Size(151, 25);
            this.numUpDown_Roam_HoldTime.TabIndex = 33;
            this.numUpDown_Roam_HoldTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numUpDown_Roam_HoldTime.Leave += new System.EventHandler(this.numUpDown_Roam_HoldTime_Leave);
            // 
            // UI_DM_D_ScanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_DM_D_ScanList";
            this.Size = new System.Drawing.Size(1124, 893);
            this.gbx_DM_D_ScanList.ResumeLayout(false);
            this.gbx_DM_D_ScanList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_FastVoteRssi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_HoldTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_ScanTimeOut)).EndInit();
            this.Panel_Ctrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_Roam_HoldTime)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
