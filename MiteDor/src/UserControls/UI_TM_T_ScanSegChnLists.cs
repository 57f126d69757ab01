/*
 * Edits one segment scan team stored in a shared XmlDal. The left list shows fixed channels that
 * are not yet in the team, and the right list shows the team's channels in order. The add, delete,
 * up and down buttons change the team's ChnList and ChnNum, then rebuild the lists from that data.
 * InitTMTSegChnListsPara must run with a team index before any button or the name box is used,
 * because every handler reads LocalSegChnListIndex. AddDefaultSegChnList and DeletePointSegChnList
 * add and remove whole teams, and a successful rename raises both events so subscribers can
 * rebuild and expand their tree nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using MidaVel;
using System.Resources;
namespace MiteDor.UserControls
{
    public partial class UI_TM_T_ScanSegChnLists : UserControl
    {
        /// <summary>
        /// Shared data model; every handler here edits its team and fixed-channel lists directly,
        /// so the edits are seen by any other holder of the same XmlDal.
        /// </summary>
        private XmlDal xmlTMTScanSegChnLists = new XmlDal();
        /// <summary>
        /// Position of the edited team in D_TM_PDT_ScanTeam_List_Structs; only
        /// InitTMTSegChnListsPara sets it.
        /// </summary>
        private int LocalSegChnListIndex;
        /// <summary>
        /// Row of the available list taken by the last Add, handed back to InitTMTSegChnListsPara
        /// so the selection stays in about the same place after the rebuild.
        /// </summary>
        private int SelValidSegChnListIndex;
        /// <summary>
        /// Row of the member list removed by the last Delete, reused the same way for the member
        /// list; up and down moves do not update it.
        /// </summary>
        private int SelCurrSegChnListIndex;

        /// <summary>
        /// Raised with false after a rename, just before expand_tmpdtsegchnlist_node; both are
        /// invoked in that order.
        /// </summary>
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);
        public event InitTreeNodeHandler init_tree_node;

        public delegate void ExpandTMPDTSegChnListNodeHandler();
        public event ExpandTMPDTSegChnListNodeHandler expand_tmpdtsegchnlist_node;
        public UI_TM_T_ScanSegChnLists()
        {
            InitializeComponent();
        }
        public UI_TM_T_ScanSegChnLists(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlTMTScanSegChnLists = xmlDal;
            // Keeps the chosen rows highlighted when focus moves to a button, because Add and
            // Delete act on the selected row.
            lvw_ValidChnList.HideSelection = false;
            lvw_SegChnList.HideSelection = false;
            // The culture must be set before the button and label texts are read from resources.
            InterLanguageSet();
        }
        /// <summary>
        /// Only replaces the model reference; the lists keep showing old data until
        /// InitTMTSegChnListsPara runs again.
        /// </summary>
        public void SetTMTScanSegChnListPara(XmlDal xmlDal)
        {
            xmlTMTScanSegChnLists = xmlDal;
        }
        /// <summary>
        /// 为树形列表增加扫描列表
        /// </summary>
        public string AddDefaultSegChnList()
        {
            // TeamNum is raised first, so inside the loop TeamNum - 1 is the number of teams that
            // existed before this call.
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.TeamNum++;
            XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct pScanTeamListStruct = new XmlDal.D_TM_PDT_ScanTeam_Struct.D_TM_PDT_ScanTeam_List_Struct();
            int i = 1;
            // m == 1 means the last candidate clashed and another must be tried; the else branch
            // ends the loop. For example, with existing names Team1 and Team2, the loop tries
            // Team1 and Team2, both clash, and it stops at Team3.
            for (int flag = 1, m = 1; flag == 1; )
            {
                if (m == 1)
                {
                    m = 0;
                    if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
                        pScanTeamListStruct.Name = string.Format("Team{0}", i++);
                    else
                        pScanTeamListStruct.Name = string.Format("段{0}", i++);
                    for (int j = 0; j < xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.TeamNum - 1; j++)
                    {
                        if (pScanTeamListStruct.Name == xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[j].Name)
                        {
                            m = 1;
                            break;
                        }
                    }
                }
                else
                {
                    flag = 0;
                }
            }
            pScanTeamListStruct.ChnList.Clear();

            //默认增加固定信道1
            pScanTeamListStruct.ChnList.Add(xmlTMTScanSegChnLists.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[0].ChnNum);
            pScanTeamListStruct.ChnNum = 1;
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.Add(pScanTeamListStruct);
            return pScanTeamListStruct.Name;
        }

        /// <summary>
        /// 删除指定节点的扫描列表
        /// </summary>
        public void DeletePointSegChnList(int index)
        {
            // Keeps TeamNum in step with the list length.
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.TeamNum--;
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs.RemoveAt(index);

            // ScanMode values of index + 2 and above refer to teams by position. A mode pointing
            // at the removed team falls back to 1, and higher modes shift down by one to follow
            // their team. For example, with index 1, ScanMode 3 becomes 1 and ScanMode 5 becomes
            // 4.
            if (xmlTMTScanSegChnLists.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode == index + 2)
            {
                xmlTMTScanSegChnLists.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode = 1;
            }
            else if (xmlTMTScanSegChnLists.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode > index + 2)
            {
                xmlTMTScanSegChnLists.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode--;
            }
        }

        /// <summary>
        /// 可用信道列表
        /// </summary>
        private void AddValidSegChnList()
        {
            bool fIsUsed;

            // Each fixed channel is listed unless its number appears among the first ChnNum
            // entries of the team's ChnList; listing keeps fixed-channel order.
            for (int i = 0; i < xmlTMTScanSegChnLists.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; i++)
            {
                ListViewItem test = new ListViewItem();
                // fIsUsed stays true only when the channel is absent from the team, and only then
                // is the row added.
                fIsUsed = true;
                for (int j = 0; j < xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnNum; j++)
                {
                    if (xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList[j] == xmlTMTScanSegChnLists.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum)
                    {
                        fIsUsed = false;
                    }
                }
                if (fIsUsed == true)
                {
                    test.Text = string.Format("{0}", xmlTMTScanSegChnLists.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum);
                    lvw_ValidChnList.Items.Add(test);
                }
            }
        }
        /// <summary>
        /// 已有信道列表
        /// </summary>
        private void AddCurrSegChnList()
        {
            string strChnNum;

            for (int i = 0; i < xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnNum; i++)
            {
                ListViewItem test = new ListViewItem();
                // The first column holds the 1-based position; the up, down and selection handlers
                // parse it back into an index.
                test.Text = string.Format("{0}", i + 1);
                strChnNum = string.Format("{0}", xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList[i]);
                test.SubItems.Add(strChnNum);
                lvw_SegChnList.Items.Add(test);
            }
        }
        /// <summary>
        /// 初始化段扫描列表参数信息
        /// </summary>
        public void InitTMTSegChnListsPara(int segChnListIndex, int selCurrSegChnListIndex, int selValidSegChnListIndex)
        {
            // Rebuilds the whole view from the model. Callers pass the rows to reselect, and the
            // request is clamped to the last row.
            LocalSegChnListIndex = segChnListIndex;

            // ListView.Clear drops the columns as well as the items, so the headers are added
            // again below.
            lvw_ValidChnList.Clear();
            lvw_SegChnList.Clear();
            tbx_SegChnListName.Text = xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].Name;
            //添加可用信道列表列头
            if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ValidChnList.Columns.Add("Num.", 160, HorizontalAlignment.Left);
            }
            else
            {
                lvw_ValidChnList.Columns.Add("信道号", 160, HorizontalAlignment.Left);
            }
            //显示可用信道列表
            lvw_ValidChnList.BeginUpdate();
            this.AddValidSegChnList();
            lvw_ValidChnList.EndUpdate();
            if (lvw_ValidChnList.Items.Count == 0)
            {
                btn_ChnAdd.Enabled = false;
            }
            else
            {
                // An index at or past the last row selects the last row. For example, with 5
                // available rows and a request for 7, row 4 is selected. After an Add removes the
                // selected row, the same index lands on the row that followed it.
                if (selValidSegChnListIndex >= lvw_ValidChnList.Items.Count - 1)
                {
                    lvw_ValidChnList.Items[lvw_ValidChnList.Items.Count - 1].Selected = true;
                    lvw_ValidChnList.EnsureVisible(lvw_ValidChnList.Items.Count - 1);
                }
                else
                {
                    lvw_ValidChnList.Items[selValidSegChnListIndex].Selected = true;
                    lvw_ValidChnList.EnsureVisible(selValidSegChnListIndex);
                }
                btn_ChnAdd.Enabled = true;
            }

            //添加扫描列表的列头
            if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_SegChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_SegChnList.Columns.Add("Channel Num.", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_SegChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_SegChnList.Columns.Add("信道号", 136, HorizontalAlignment.Left);
            }
            //显示扫描列表
            lvw_SegChnList.BeginUpdate();
            this.AddCurrSegChnList();
            lvw_SegChnList.EndUpdate();

            // Delete is disabled when the team has one channel, so the buttons can never empty a
            // team.
            if (lvw_SegChnList.Items.Count <= 1)
            {
                btn_ChnDel.Enabled = false;
            }
            else
            {
                if (selCurrSegChnListIndex >= lvw_SegChnList.Items.Count - 1)
                {
                    lvw_SegChnList.Items[lvw_SegChnList.Items.Count - 1].Selected = true;
                    lvw_SegChnList.EnsureVisible(lvw_SegChnList.Items.Count - 1);
                }
                else
                {
                    lvw_SegChnList.Items[selCurrSegChnListIndex].Selected = true;
                    lvw_SegChnList.EnsureVisible(selCurrSegChnListIndex);
                }
                btn_ChnDel.Enabled = true;
            }

            //若信道数达到上限，则不能添加信道
            if (lvw_SegChnList.Items.Count >= XmlDal.TM_PDT_SCANTEAM_LIST_LEN)
            {
                lvw_SegChnList.Items[0].Selected = true;
                btn_ChnDel.Enabled = true;
                btn_ChnAdd.Enabled = false;
            }
            //只有1个信道时
            else if (lvw_SegChnList.Items.Count <= 1)
            {
                lvw_SegChnList.Items[0].Selected = true;
                btn_ChnDel.Enabled = false;
                //限制上下移动
                btn_ChnAdd.Enabled = true;
                btn_ChnUp.Enabled = false;
                btn_ChnDown.Enabled = false;
            }
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// 设置当前焦点
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_SegChnListName_Click(object sender, EventArgs e)
        {
            lbl_SegChnListName.Focus();
        }

        private void lbl_ValidChnList_Click(object sender, EventArgs e)
        {
            lbl_ValidChnList.Focus();
        }

        private void lbl_SegChnList_Click(object sender, EventArgs e)
        {
            lbl_SegChnList.Focus();
        }

        /// <summary>
        /// 软件界面语言设置
        /// </summary>
        private void InterLanguageSet()
        {
            // Any language other than english falls back to the Chinese culture. This sets the UI
            // culture of the whole current thread.
            if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");

            UpDataFormUILanguage();
        }
        /// <summary>
        /// 根据选择的语言更新界面无种语言信息
        /// </summary>
        private void UpDataFormUILanguage()
        {
            // GetString without a culture argument uses the thread's CurrentUICulture, so
            // InterLanguageSet must set it first. The list headers are not taken from resources;
            // they follow e_LangType in InitTMTSegChnListsPara.
            ResourceManager res = new ResourceManager(typeof(UI_TM_T_ScanSegChnLists));

            btn_ChnAdd.Text = res.GetString("btn_ChnAdd");
            btn_ChnDel.Text = res.GetString("btn_ChnDel");
            btn_ChnDown.Text = res.GetString("btn_ChnDown");
            btn_ChnUp.Text = res.GetString("btn_ChnUp");
            gbx_TM_T_ScanSegChnLists.Text = res.GetString("gbx_TM_T_ScanSegChnLists");
            lbl_ValidChnList.Text = res.GetString("lbl_ValidChnList");
            lbl_SegChnList.Text = res.GetString("lbl_SegChnList");
            lbl_SegChnListName.Text = res.GetString("lbl_SegChnListName");
        }

        private void lvw_ValidChnList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = lvw_ValidChnList.Columns[e.ColumnIndex];
            // Keeps the current width and cancels the drag, so the fixed header widths set during
            // the rebuild cannot be changed by the user.
            e.NewWidth = lvw_ValidChnList.Columns[e.ColumnIndex].Width;

            e.Cancel = true;
        }

        private void lvw_SegChnList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = lvw_SegChnList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_SegChnList.Columns[e.ColumnIndex].Width;

            e.Cancel = true;
        }

        private void lvw_ValidChnList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Paints the header with a light blue background and centred text.
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }

        private void btn_ChnAdd_Click(object sender, EventArgs e)
        {
            ListViewItem moveChn;

            // The channel number is read back from the row text, then appended to the end of the
            // team, and ChnNum is raised to match.
            if (lvw_ValidChnList.SelectedItems.Count == 0) return;
            moveChn = lvw_ValidChnList.SelectedItems[0];
            int moveChnNum = Convert.ToInt32(moveChn.Text);
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnNum++;
            // The row index is captured before the rebuild clears the list. For example, with
            // available rows 3, 5 and 8 and row 1 chosen, channel 5 is added; the rebuilt list is
            // 3, 8, and row 1 now selects 8.
            SelValidSegChnListIndex = lvw_ValidChnList.SelectedItems[0].Index;
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList.Add(moveChnNum);

            this.InitTMTSegChnListsPara(LocalSegChnListIndex, SelCurrSegChnListIndex, SelValidSegChnListIndex);
        }

        private void btn_ChnDel_Click(object sender, EventArgs e)
        {
            // ChnNum and ChnList shrink together. The removed row's index is reused for
            // reselection. For example, deleting row 3 of 4 leaves 3 rows, and the clamp selects
            // row 2.
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnNum--;
            SelCurrSegChnListIndex = lvw_SegChnList.SelectedItems[0].Index;
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList.RemoveAt(SelCurrSegChnListIndex);

            this.InitTMTSegChnListsPara(LocalSegChnListIndex, SelCurrSegChnListIndex, SelValidSegChnListIndex);
        }

        private void btn_ChnUp_Click(object sender, EventArgs e)
        {
            ListViewItem curSegChn;

            if (lvw_SegChnList.SelectedItems.Count == 0) return;
            curSegChn = lvw_SegChnList.SelectedItems[0];
            // selIndex is the 1-based position. Inserting one slot earlier shifts the original
            // entry to selIndex, where it is then removed. For example, with 10, 20, 30 and row
            // "3" chosen, 30 is inserted at 1, giving 10, 30, 20, 30, and the entry at 3 is
            // removed, leaving 10, 30, 20. Row 1 is selected afterward.
            int selIndex = Convert.ToInt32(curSegChn.Text);
            int selChnNum = xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList[selIndex - 1];

            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList.Insert(selIndex - 2, selChnNum);
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList.RemoveAt(selIndex);
            // Only the member list is rebuilt, so the available list and its selection stay as
            // they are.
            lvw_SegChnList.Clear();

            //添加扫描列表的列头
            if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_SegChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_SegChnList.Columns.Add("Channel Num.", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_SegChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_SegChnList.Columns.Add("信道号", 136, HorizontalAlignment.Left);
            }
            lvw_SegChnList.BeginUpdate();
            this.AddCurrSegChnList();
            lvw_SegChnList.EndUpdate();
            //设置当前节点
            lvw_SegChnList.Focus();
            lvw_SegChnList.Items[selIndex - 2].Selected = true;
            lvw_SegChnList.EnsureVisible(selIndex - 2);
        }

        private void btn_ChnDown_Click(object sender, EventArgs e)
        {
            ListViewItem curSegChn;

            if (lvw_SegChnList.SelectedItems.Count == 0) return;
            curSegChn = lvw_SegChnList.SelectedItems[0];
            int selIndex = Convert.ToInt32(curSegChn.Text);
            int selChnNum = xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList[selIndex - 1];

            // Inserting after the next entry and then removing the original at selIndex - 1 swaps
            // the two. For example, with 10, 20, 30 and row "1" chosen, 10 goes in at 2, giving
            // 10, 20, 10, 30, and removing index 0 leaves 20, 10, 30. Index selIndex is the moved
            // row's new place.
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList.Insert(selIndex + 1, selChnNum);
            xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].ChnList.RemoveAt(selIndex - 1);
            lvw_SegChnList.Clear();

            //添加扫描列表的列头
            if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_SegChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_SegChnList.Columns.Add("Channel Num.", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_SegChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_SegChnList.Columns.Add("信道号", 136, HorizontalAlignment.Left);
            }
            lvw_SegChnList.BeginUpdate();
            this.AddCurrSegChnList();
            lvw_SegChnList.EndUpdate();
            //设置当前节点
            lvw_SegChnList.Focus();
            lvw_SegChnList.Items[selIndex].Selected = true;
            lvw_SegChnList.EnsureVisible(selIndex);
        }

        private void lvw_ValidChnList_MouseUp(object sender, MouseEventArgs e)
        {
            // If a click leaves no row selected, the focused row is selected again, so Add has a
            // row to use.
            if (lvw_ValidChnList.SelectedItems.Count == 0)
            {
                if (lvw_ValidChnList.Items.Count > 0 && lvw_ValidChnList.FocusedItem != null)
                {
                    lvw_ValidChnList.FocusedItem.Selected = true;
                }
            }
        }

        /// <summary>
        /// Same restore for the member list, so Delete and the move buttons keep a selected row.
        /// </summary>
        private void lvw_SegChnList_MouseUp(object sender, MouseEventArgs e)
        {
            if (lvw_SegChnList.SelectedItems.Count == 0)
            {
                if (lvw_SegChnList.Items.Count > 0 && lvw_SegChnList.FocusedItem != null)
                {
                    lvw_SegChnList.FocusedItem.Selected = true;
                }
            }
        }

        private void lvw_SegChnList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_SegChnList.SelectedItems.Count == 0)
                return;
            //最小项
            if (Convert.ToByte(lvw_SegChnList.SelectedItems[0].Text) == 1)
            {
                btn_ChnUp.Enabled = false;
                btn_ChnDown.Enabled = lvw_SegChnList.Items.Count > 1;
            }
            //最大项
            else if (Convert.ToByte(lvw_SegChnList.SelectedItems[0].Text) == lvw_SegChnList.Items.Count)
            {
                btn_ChnUp.Enabled = true;
                btn_ChnDown.Enabled = false;
            }
            //其他项
            else
            {
                btn_ChnUp.Enabled = true;
                btn_ChnDown.Enabled = true;
            }
        }

        /// <summary>
        /// 设置段扫描列表名称
        /// </summary>
        private void tbx_SegChnListName_Leave(object sender, EventArgs e)
        {
            byte[] bName = new byte[40];
            // An empty name is refused: focus returns to the box and the stored name is restored.
            if (tbx_SegChnListName.Text == "")
            {
                tbx_SegChnListName.Focus();
                tbx_SegChnListName.Text = xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].Name;
            }
            else
            {
                // The limit counts bytes in Encoding.Default, not characters. Under a code page
                // that uses two bytes per Chinese character, ten such characters give 20 bytes and
                // are rejected, even though MaxLength allows ten characters.
                bName = Encoding.Default.GetBytes(tbx_SegChnListName.Text);
                if (bName.Length > 16)
                {
                    if (xmlTMTScanSegChnLists.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("List name cannot exceed 16 bytes in length!");
                    }
                    else
                    {
                        MessageBox.Show("段扫描列表名称长度不能超过16个字节!");
                    }
                    tbx_SegChnListName.Text = xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].Name;
                }
                //判断是否为重名
                for (int i = 0; i < xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
                {
                    if (tbx_SegChnListName.Text == xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].Name && i != LocalSegChnListIndex)
                    {
                        tbx_SegChnListName.Text = xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].Name;
                    }
                }
                //设置段扫描列表名称
                if (xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].Name != ((TextBox)sender).Text)
                {
                    xmlTMTScanSegChnLists.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[LocalSegChnListIndex].Name = ((TextBox)sender).Text;
                    init_tree_node(false);
                    expand_tmpdtsegchnlist_node();
                }
            }
        }
    }
}
