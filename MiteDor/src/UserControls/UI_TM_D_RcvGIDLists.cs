/*
 * Edits one receive group-ID list kept in a shared XmlDal: the left ListView shows table groups
 * that are not yet members, and the right one shows the list's members in order, numbered from 1.
 * InitTMDRcvGIDListsPara must run first, because it sets LocalGIDListIndex, which every button and
 * the name box then use to reach that list's Lists and ListNum. Add and delete change the members,
 * rebuild both views through InitTMDRcvGIDListsPara and raise commit_tm_dmr_rcvgidlists_all. A
 * rename stores the name and raises commit plus the tree events, while moving up or down only
 * reorders Lists and redraws the member view. AddDefaultRcvGIDList and DeletePointRcvGIDList add
 * and remove whole lists for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_TM_D_RcvGIDLists : UserControl
    {
        #region 变量申明
        /// <summary>
        /// Index into D_TM_DMR_RcvGIDList_Structs of the list on screen; only
        /// InitTMDRcvGIDListsPara sets it and every handler reads it, so it must be in range before
        /// any button is used.
        /// </summary>
        int LocalGIDListIndex;
        /// <summary>
        /// Both selections are saved by the add and delete handlers and passed back to
        /// InitTMDRcvGIDListsPara, which clamps them to the last row after the rebuild.
        /// </summary>
        int SelValidGIDListIndex;//选中可用组列表群组的索引 
        int SelCurrGIDListIndex;//选中列表成员中组的索引

        public delegate void CommitTMDMRRcvGIDListsAllHandler();
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);
        public delegate void ExpandTMDMRGIDListNodeHandler();
        /// <summary>
        /// The events are invoked directly with no null check, so each needs a subscriber before
        /// this control changes data; commit follows every membership or name change, while
        /// init_tree_node(false) and expand_tmdmrgidlist_node follow only a rename.
        /// </summary>
        public event CommitTMDMRRcvGIDListsAllHandler commit_tm_dmr_rcvgidlists_all;
        public event InitTreeNodeHandler init_tree_node;
        public event ExpandTMDMRGIDListNodeHandler expand_tmdmrgidlist_node;
        /// <summary>
        /// XmlDal
        /// </summary>
        XmlDal xmlTMDRcvGIDLists = new XmlDal();
        #endregion
        /// <summary>
        /// Designer constructor: it keeps the default XmlDal and skips the selection and language
        /// setup done by the other constructor.
        /// </summary>
        public UI_TM_D_RcvGIDLists()
        {
            InitializeComponent();
        }
        public UI_TM_D_RcvGIDLists(XmlDal xmlDal)
        {
            InitializeComponent();

            //通过参数值将参数值传给content对应的类
            xmlTMDRcvGIDLists = xmlDal;

            //目的：字体突出显示控件获取焦点时，保持显示状态
            lvw_ValidGIDList.HideSelection = false;
            lvw_CurrGIDList.HideSelection = false;

            // Sets the UI culture of the calling thread, not just of this control, then loads the
            // button and label texts for that culture.
            InterLanguageSet();
        }
        //添加传入参数函数
        public void SetTMDRcvGIDListPara(XmlDal xmlDal)
        {
            // Only swaps the data source; the views keep showing the old data until
            // InitTMDRcvGIDListsPara is called again.
            xmlTMDRcvGIDLists = xmlDal;
        }
        #region 添加/删除列表
        /// <summary>
        /// 添加接收组的默认参数值
        /// </summary>
        /// <returns></returns>
        public string AddDefaultRcvGIDList()
        {
            // The count is raised before the new struct is added, so the duplicate scan below,
            // bounded by GIDListNum - 1, covers exactly the lists that already exist; with 3 lists
            // the count becomes 4 and entries 0 to 2 are checked.
            xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum++;
            XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct dtdrrlg_struct = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
            //设置别名,区分默认别名和重名
            dtdrrlg_struct.ListNum = 1;
            dtdrrlg_struct.CurPos = 0;
            int k = 1;
            bool flag = true;
            bool NameIsRepeat = true;
            // NameIsRepeat starts true to force one pass; each pass builds a name from k and then
            // increments k, a pass that finds a clash sets NameIsRepeat again, and a pass with no
            // clash ends the loop on the next turn. Example: with lists named "组列表 1" and "组列表 2",
            // the names 1, 2 and 3 are tried and the result is "组列表 3".
            while (flag)
            {
                if (NameIsRepeat) 
                {
                    NameIsRepeat = false;//默认不使用备用默认名
                    if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                    {
                        dtdrrlg_struct.Name = string.Format("{0} {1}", "g_list", k++);
                    }
                    else
                        dtdrrlg_struct.Name = string.Format("{0} {1}", "组列表", k++);//每次循环时递增一次备用默认名数字
                    //循环查找，查找数组是否存在当前备用默认名，如果存在备用默认名,则退出循环并重新循环增加备用默认名数字生成新的备用默认设置
                    for (int i = 0; i < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum - 1; i++) 
                    {
                        if (dtdrrlg_struct.Name == xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].Name) 
                        {
                            NameIsRepeat = true;
                            break;
                        }
                    }
                }
                else flag = false;
            }
            //初始化列表
            dtdrrlg_struct.Lists.Clear();
            // A new list starts with one member, table group 0, matching the ListNum of 1 set
            // above.
            dtdrrlg_struct.Lists.Add(0);
            //将备用默认参数添加至组群列表组结构体
            xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(dtdrrlg_struct);
            //调用组群刷新函数
            commit_tm_dmr_rcvgidlists_all.Invoke();
            // The generated name is returned so the caller can label the new list.
            return dtdrrlg_struct.Name;
        }
        /// <summary>
        /// 设置区域组列表
        /// </summary>
        /// <param name="currGIDList"></param>
        public void SetPointGIDListDefault(byte currGIDList)
        {
            // Stores the value as given; no range check against GIDListNum is made here.
            xmlTMDRcvGIDLists.D_TM_DMR_Base_Structs.CurRcvGIDListPos = currGIDList;
        }
        /// <summary>
        /// 删除接收组
        /// </summary>
        /// <param name="index"></param>
        public void DeletePointRcvGIDList(int index)
        {
            // index must be a valid position in D_TM_DMR_RcvGIDList_Structs; GIDListNum is kept
            // equal to that collection's length by lowering it with each removal.
            xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum--;
            //将组群列表组中要删除的结构体删除
            xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.RemoveAt(index);
            //调用组群刷新函数
            commit_tm_dmr_rcvgidlists_all.Invoke();
        }
        #endregion
        /// <summary>
        /// 添加可用组
        /// </summary>
        private void AddValidGIDList()
        {
            //逐个与组列表成员组对比，不存在则放到可用组
            for (int i = 0; i < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                // For each table group i, the inner loop scans the first ListNum entries of Lists
                // for i, and the group is shown only if no entry matches, so the view lists
                // non-members in table order. Example: GIDNum 4 and Lists {0, 2} show groups 1 and
                // 3 at rows 0 and 1, so a row index here is not a table index.
                ListViewItem lvi = new ListViewItem();
                bool flag = true;
                for (int j = 0; j < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum; j++)
                {
                    if (xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists[j] == i)
                    {
                        flag = false;
                    }
                    
                }
                if (flag == true)
                {
                    lvi.Text = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].Name;
                    lvw_ValidGIDList.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// 添加列表成员
        /// </summary>
        private void AddCurrGIDList()
        {
            int num;
            // Row text is the 1-based position in Lists; the delete and move handlers parse it
            // back and subtract 1 to find the entry, so it must stay in step with the order of
            // Lists. The second column is the name of the table group the entry points to.
            for (int j = 0; j < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum; j++)
            {
                ListViewItem lvi_J = new ListViewItem();
                lvi_J.Text = string.Format("{0}", j + 1);
                num = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists[j];
                lvi_J.SubItems.Add(xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[num].Name);
                lvw_CurrGIDList.Items.Add(lvi_J);
            }
        }

        public void InitTMDRcvGIDListsPara(int rcvGIDListIndex, int selCurrGIDListIndex, int selValidGIDListIndex)
        {
            // Clear removes columns as well as items, so the columns are added again below on
            // every call.
            LocalGIDListIndex = rcvGIDListIndex;
            lvw_ValidGIDList.Clear();
            lvw_CurrGIDList.Clear();
            //成员组中没有参与组或响应组时，将第一个可用的参与组或响应组加入成员组列
            bool flag_hasInOut = false;
            // Checks whether any member has group type 0 or 1, read from bits 6 and 7 of
            // IDBitCtrl; for example IDBitCtrl 0x40 gives (0x40 >> 6) & 3 = 1, and 0xC0 gives 3.
            // The delete message calls these participating or responding groups.
            for (int j = 0; j < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum; j++)
            {
                int num = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists[j];
                int num_groupType = (xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[num].IDBitCtrl >> 6) & 3;
                if (num_groupType == 0 || num_groupType == 1)
                {
                    flag_hasInOut = true;
                }
            }
            // With none among the members, the first table group of type 0 or 1 is appended to the
            // data directly, without raising commit here; if the table has none, the list stays as
            // it is.
            if (!flag_hasInOut) 
            {
                for (int k = 0; k < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; k++) 
                {
                    int num_groupType = (xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[k].IDBitCtrl >> 6) & 3;
                    if (num_groupType == 0 || num_groupType == 1)
                    {
                        xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum++;
                        xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.Add(k);
                        break;
                    }
                }
            }
           

            //接收组列表名称           
            tbx_GIDListName.Text = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name;

            #region 可用组初始化
            if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ValidGIDList.Columns.Add("Alias", 160, HorizontalAlignment.Left);
            }
            else
                lvw_ValidGIDList.Columns.Add("别名", 160, HorizontalAlignment.Left);
            // BeginUpdate and EndUpdate stop the view from redrawing while the rows are added.
            lvw_ValidGIDList.BeginUpdate();
            AddValidGIDList();
            lvw_ValidGIDList.EndUpdate();
            if (lvw_ValidGIDList.Items.Count > 0)
            {
                // The requested row is clamped to the last row; with 5 available rows, a request
                // for row 7 selects row 4. This keeps a selection after the add handler takes the
                // selected group out of this view.
                if (selValidGIDListIndex >= lvw_ValidGIDList.Items.Count - 1)
                {
                    lvw_ValidGIDList.Items[lvw_ValidGIDList.Items.Count - 1].Selected = true;
                    lvw_ValidGIDList.EnsureVisible(lvw_ValidGIDList.Items.Count - 1);
                }
                else 
                {
                    lvw_ValidGIDList.Items[selValidGIDListIndex].Selected = true;
                    lvw_ValidGIDList.EnsureVisible(selValidGIDListIndex);
                }
                // Add is usable only while at least one group is available.
                btn_GIDAdd.Enabled = true;
            }
            else
            {
                btn_GIDAdd.Enabled = false;
            }
            #endregion

            #region 列表成员每个结构体详细信息初始化
            //显示列表中成员组
            if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_CurrGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_CurrGIDList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_CurrGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_CurrGIDList.Columns.Add("别名", 136, HorizontalAlignment.Left);
            }
            lvw_CurrGIDList.BeginUpdate();
            AddCurrGIDList();
            lvw_CurrGIDList.EndUpdate();

            // A selection and the Delete state are set here only for two or more members; the
            // single-member case is handled below.
            if (lvw_CurrGIDList.Items.Count > 1)
            {
                if (selCurrGIDListIndex >= lvw_CurrGIDList.Items.Count - 1)
                {
                    lvw_CurrGIDList.Items[lvw_CurrGIDList.Items.Count - 1].Selected = true;
                    lvw_CurrGIDList.EnsureVisible(lvw_CurrGIDList.Items.Count - 1);
                }
                else 
                {
                    lvw_CurrGIDList.Items[selCurrGIDListIndex].Selected = true;
                    lvw_CurrGIDList.EnsureVisible(selCurrGIDListIndex);
                }
                btn_GIDDel.Enabled = true;
            }
            else
            {
                btn_GIDDel.Enabled = false;
            }
            //成员组个数达到最大数量，将添加按钮锁死
            if (lvw_CurrGIDList.Items.Count >= XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN)
            {
                lvw_CurrGIDList.Items[0].Selected = true;
                btn_GIDDel.Enabled = true;
                btn_GIDAdd.Enabled = false;
            }
            //成员组个数最少，将删除和上下键锁死
            else if (lvw_CurrGIDList.Items.Count <= 1)
            {
                lvw_CurrGIDList.Items[0].Selected = true;
                btn_GIDDel.Enabled = false;
                btn_GIDAdd.Enabled = true;
                btn_GIDUp.Enabled = false;
                btn_GIDDown.Enabled = false;
            }
            #endregion

            lbl_BackGround.Focus();
        }
        #region  事件
        /// <summary>
        /// 点击四周背景，控件失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }
        /// <summary>
        /// 点击文本框背景，文本框获取焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_GIDListName_Click(object sender, EventArgs e)
        {
            lbl_GIDListName.Focus();
        }

        private void lbl_ValidGIDList_Click(object sender, EventArgs e)
        {
            lbl_ValidGIDList.Focus();
        }

        private void lbl_CurrGIDList_Click(object sender, EventArgs e)
        {
            lbl_CurrGIDList.Focus();
        }
        #endregion

        //-------------------界面国际化-------------------------//
        private void InterLanguageSet()
        {
            // Chinese and any other language value both use "zh-CHS"; only english switches to
            // "en".
            if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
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
            // ResourceManager looks up the strings stored under this control's type for the
            // thread's UI culture set just before, so the keys must match the control names used
            // here. Column headers and message boxes don't come from here; they use e_LangType
            // directly.
            System.Resources.ResourceManager rsm = new ResourceManager(typeof(UI_TM_D_RcvGIDLists));
            btn_GIDAdd.Text = rsm.GetString("btn_GIDAdd");
            btn_GIDDel.Text = rsm.GetString("btn_GIDDel");
            btn_GIDDown.Text = rsm.GetString("btn_GIDDown");
            btn_GIDUp.Text = rsm.GetString("btn_GIDUp");
            gbx_TM_D_RcvGIDLists.Text = rsm.GetString("gbx_TM_D_RcvGIDLists");
            lbl_ValidGIDList.Text = rsm.GetString("lbl_ValidGIDList");
            lbl_CurrGIDList.Text = rsm.GetString("lbl_CurrGIDList");
            lbl_GIDListName.Text = rsm.GetString("lbl_GIDListName");
        }
        #region 列表=事件
        //禁止更改列表标题头宽度
        private void lvw_ValidGIDList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Setting NewWidth back to the current width and cancelling keeps the columns at the
            // widths set in InitTMDRcvGIDListsPara.
            ColumnHeader ch = lvw_ValidGIDList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_ValidGIDList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        private void lvw_CurrGIDList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = lvw_CurrGIDList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_CurrGIDList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }
        //设置List标题行原蓝色  （颜色变化实现在winform工具箱没有设置的）
        private void lvw_ValidGIDList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }
        #endregion
        //将可用组的待选中成员组添加到成员组列表中
        private void btn_GIDAdd_Click(object sender, EventArgs e)
        {
            if (lvw_ValidGIDList.SelectedItems.Count != 0) 
            {
                // The row index is saved so that, after the rebuild, the row that moves up into
                // the removed slot is selected.
                SelValidGIDListIndex = lvw_ValidGIDList.SelectedItems[0].Index;
                // Available groups are matched back to table indexes by name, so every group whose
                // Name equals the selected text is appended, and ListNum is raised for each one.
                for (int i = 0; i < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++) 
                {
                    if (xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].Name == lvw_ValidGIDList.SelectedItems[0].Text) 
                    {
                        xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum++;
                        xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.Add(i);
                    }
                }
                // Rebuilding with the saved indexes refreshes both views from the changed data
                // before the commit.
                InitTMDRcvGIDListsPara(LocalGIDListIndex, SelCurrGIDListIndex, SelValidGIDListIndex);
                commit_tm_dmr_rcvgidlists_all.Invoke();
            }
        }
        //将选中的成员组从组列表成员中删除
        private void btn_GIDDel_Click(object sender, EventArgs e)
        {

            // cnt counts the members of type 0 or 1, and index keeps the position of the last one
            // found; together they show whether the selected row holds the only such member.
            int cnt = 0;
            int index = 0;
            //判断可用组列表至少需要有一个参入组或响应组，否则提示至少一个参与或响应组！
            for (int i = 0; i < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum; i++)
            {
                int num = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists[i];
                int num_groupType = (xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[num].IDBitCtrl >> 6) & 3;
                if (num_groupType == 0 || num_groupType == 1)
                {
                    cnt++;
                    index = i;
                }
            }
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                int num = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);

                // Row text is 1-based, so num - 1 is the position in Lists. Example: member types
                // [2, 0, 3] give cnt 1 and index 1, so deleting row "2" is refused and deleting
                // row "3" is allowed.
                if (cnt == 1 && index == num - 1)
                {
                    if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                        MessageBox.Show("Prohibit deletion，requires at least one participating or responding group!");
                    else
                        MessageBox.Show("不可删除，至少需要有一个参与组或响应组!");
                }
                else 
                {
                    xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].ListNum--;
                    SelCurrGIDListIndex = lvw_CurrGIDList.SelectedItems[0].Index;
                    num = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);
                    // RemoveAt uses the row number minus one, which is the position of the Lists
                    // entry shown in that row.
                    xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.RemoveAt(num - 1);
                    // If the deleted row was the last one, the saved index now points past the
                    // end, and InitTMDRcvGIDListsPara clamps it to the new last row.
                    InitTMDRcvGIDListsPara(LocalGIDListIndex, SelCurrGIDListIndex, SelValidGIDListIndex);
                    commit_tm_dmr_rcvgidlists_all.Invoke();
                }
            }
        }

        //将选中的成员组上移
        private void btn_GIDUp_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                int num = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);
                // Moving up copies the entry to num - 2 and then removes the original, which the
                // insert has pushed from num - 1 to num. Example: Lists [5, 7, 9] with row 3
                // selected becomes [5, 9, 7, 9] and then [5, 9, 7]. Up is disabled on the first
                // row, so the button doesn't reach here with row 1.
                int index = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists[num - 1];
                xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.Insert(num - 2, index);
                xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.RemoveAt(num);
                //将成员组中的对应列表再次刷新
                lvw_CurrGIDList.Clear();
                if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_CurrGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_CurrGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDList.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }
                lvw_CurrGIDList.BeginUpdate();
                AddCurrGIDList();
                lvw_CurrGIDList.EndUpdate();
                // The moved entry is now at zero-based row num - 2, which is selected and scrolled
                // into view; selecting it raises SelectedIndexChanged, which resets Up and Down.
                lvw_CurrGIDList.Focus();
                //将选中的成员上移后，显示选中项回到上一项 
                lvw_CurrGIDList.Items[num - 2].Selected = true;
                lvw_CurrGIDList.EnsureVisible(num - 2);
            }
        }

        private void btn_GIDDown_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                int num = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);
                // Moving down inserts a copy at num + 1, past the entry below, and then removes
                // the original, which is still at num - 1 because the insert came after it.
                // Example: Lists [5, 7, 9] with row 1 selected becomes [5, 7, 5, 9] and then [7,
                // 5, 9]. Down is disabled on the last row, where num + 1 would lie past the end of
                // Lists.
                int index = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists[num - 1];
                xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.Insert(num + 1, index);
                xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Lists.RemoveAt(num - 1);
                //将成员组中的对应列表再次刷新
                lvw_CurrGIDList.Clear();
                if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_CurrGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_CurrGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDList.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }
                lvw_CurrGIDList.BeginUpdate();
                AddCurrGIDList();
                lvw_CurrGIDList.EndUpdate();
                // The moved entry is now at zero-based row num, one below its old row.
                lvw_CurrGIDList.Focus();
                //将选中的成员下移后，显示选中项回到下一项 
                lvw_CurrGIDList.Items[num].Selected = true;
                lvw_CurrGIDList.EnsureVisible(num);
            }
        }
        //防止空选的事件
        private void lvw_ValidGIDList_MouseUp(object sender, MouseEventArgs e)
        {
            // Clicking empty space in a ListView clears its selection; reselecting the focused row
            // keeps a row selected so the buttons have an item to act on.
            if (lvw_ValidGIDList.SelectedItems.Count == 0 && lvw_ValidGIDList.Items.Count > 0 && lvw_ValidGIDList.FocusedItem != null)
            {
                lvw_ValidGIDList.FocusedItem.Selected = true;
            }
        }

        private void lvw_CurrGIDList_MouseUp(object sender, MouseEventArgs e)
        {
            // Same rule for the member view, whose selected row text the delete and move handlers
            // parse.
            if (lvw_CurrGIDList.SelectedItems.Count == 0 && lvw_CurrGIDList.Items.Count > 0 && lvw_CurrGIDList.FocusedItem != null)
            {
                lvw_CurrGIDList.FocusedItem.Selected = true;
            }
        }
        //列表中发生改变时，需变化上移下移按钮是否可用
        private void lvw_CurrGIDList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the buttons keep their last state. Row 1 turns Up off, the row
            // numbered with the item count turns Down off, and any middle row enables both; with 4
            // rows, row "1" gives Up off and Down on, and row "4" gives Up on and Down off.
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                //当选中的第一项时上移按钮不可用
                if (Convert.ToByte(lvw_CurrGIDList.SelectedItems[0].Text) == 1)
                {
                    btn_GIDUp.Enabled = false;
                    btn_GIDDown.Enabled = lvw_CurrGIDList.Items.Count > 1;
                }
                else if (Convert.ToByte(lvw_CurrGIDList.SelectedItems[0].Text) == lvw_CurrGIDList.Items.Count)
                {
                    btn_GIDUp.Enabled = true;
                    btn_GIDDown.Enabled = false;
                }
                else
                {
                    btn_GIDUp.Enabled = true;
                    btn_GIDDown.Enabled = true;
                }
            }
        }
        private void tbx_GIDListName_Leave(object sender, EventArgs e)
        {
             Byte[] temp = new byte[40];
             #region 名称输入有效性检测
             // An empty name is rejected by putting the stored name back; focus returns to the box
             // and nothing is committed.
             if (tbx_GIDListName.Text == "")
             {
                 tbx_GIDListName.Focus();
                 tbx_GIDListName.Text = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name;
             }
             else
             {
                 // Length is checked in bytes of Encoding.Default, not in characters, so the limit
                 // depends on that encoding, while the box's MaxLength of 16 only caps characters.
                 // Example: where that encoding uses two bytes per Chinese character, a
                 // 7-character Chinese name is 14 bytes; it is accepted for the listed base types
                 // and rejected for the others.
                 temp = Encoding.Default.GetBytes(tbx_GIDListName.Text);
                 // The listed device base types allow 16 bytes; every other base type allows 12.
                 if (((xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X580D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X560D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X550D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X550T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X560T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X580T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X350T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X360T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X380T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X750T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X150T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X160T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X180T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M380D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M360D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M350D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M380T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M360T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M350T")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X150D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X160D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X180D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X380D")
                     || (xmlTMDRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M550T")))
                 {
                     if (temp.Length > 16)
                     {
                         if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                             MessageBox.Show("List name cannot exceed 16 bytes in length!");
                         else
                            MessageBox.Show("组群列表名称长度不能超过16个字节!");
                        tbx_GIDListName.Text = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name;
                     }
                 }
                 else
                 {
                     if (temp.Length > 12)
                     {
                         if (xmlTMDRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                             MessageBox.Show("List name cannot exceed 12 bytes in length!");
                         else
                            MessageBox.Show("组群列表名称长度不能超过12个字节!");
                        tbx_GIDListName.Text = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name;
                     }
                 }
                //组群列表组名称检测，与现有的组列表重名时不可使用
                 for (int i = 0; i < xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i++)
                 {
                     if (tbx_GIDListName.Text == xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].Name && i != LocalGIDListIndex)
                     {
                         tbx_GIDListName.Text = xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name;
                     }
                 }
                 #endregion
                // The box's final text, possibly restored above, is compared with the stored name,
                // so data and events change only when the name really changed; commit is then
                // raised, the tree is reinitialised with false, and the list node is expanded, in
                // that order.
                if (xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name != ((TextBox)sender).Text)
                {
                    xmlTMDRcvGIDLists.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[LocalGIDListIndex].Name = ((TextBox)sender).Text;
                    //提交写入XML文件
                    commit_tm_dmr_rcvgidlists_all.Invoke();
                    init_tree_node.Invoke(false);
                    expand_tmdmrgidlist_node.Invoke();
                }
             }
        }
    }
}
