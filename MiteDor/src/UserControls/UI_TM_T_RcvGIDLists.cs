/*
 * Lets the user edit one receive group list: which receive groups it holds and in what order, plus
 * its name. The data is read from and written to the structures of the XmlDal held in
 * xmlTMTRcvGIDLists. The left list view shows every receive group not yet in the list, and the
 * right one shows the ordered members with 1-based row numbers that the button handlers parse back
 * into list positions. InitTMTRcvGIDListsPara must run first: it sets the list index that every
 * handler uses and rebuilds both views. Each change made here raises commit_tm_pdt_rcvgidlists_all
 * after it edits the data; a rename also raises init_tree_node and expand_tmpdtgidlist_node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MidaVel;
using System.Text;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_RcvGIDLists : UserControl
    {
        #region 定义内核

        /// <summary>
        /// Raised after each change to the receive group lists. It is invoked with no null check,
        /// so a handler must be attached before any editing method or button runs.
        /// </summary>
        public delegate void CommitTMPDTRcvGIDListsAllHandler();

        public event CommitTMPDTRcvGIDListsAllHandler commit_tm_pdt_rcvgidlists_all;

        /// <summary>
        /// Raised only from tbx_GIDListName_Leave after a rename, with false as its argument.
        /// </summary>
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);

        public event InitTreeNodeHandler init_tree_node;

        /// <summary>
        /// Raised straight after init_tree_node when a list has been renamed.
        /// </summary>
        public delegate void ExpandTMPDTGIDListNodeHandler();

        public event ExpandTMPDTGIDListNodeHandler expand_tmpdtgidlist_node;

        #endregion

        /// <summary>
        /// Index into D_TM_PDT_RcvGIDList_Structs of the list being edited. Only
        /// InitTMTRcvGIDListsPara sets it, and every add, delete, move and rename handler uses it.
        /// </summary>
        private int LocalGIDListIndex;
        /// <summary>
        /// Selection positions passed back into InitTMTRcvGIDListsPara when the views are rebuilt.
        /// The valid-list value is updated only by the add button and the current-list value only
        /// by the delete button, so each keeps its last value across other actions.
        /// </summary>
        private int SelValidGIDListIndex;
        private int SelCurrGIDListIndex;

        /// <summary>
        /// Every read and edit in this control goes through this field; the second constructor and
        /// SetTMTRcvGIDListPara replace the initial empty instance.
        /// </summary>
        private XmlDal xmlTMTRcvGIDLists = new XmlDal();

        /// <summary>
        /// Only builds the controls; unlike the other constructor it sets no data source, keeps the
        /// default HideSelection and loads no language strings.
        /// </summary>
        public UI_TM_T_RcvGIDLists()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data source is stored before InterLanguageSet runs, because InterLanguageSet reads
        /// e_LangType from it to pick the UI culture.
        /// </summary>
        public UI_TM_T_RcvGIDLists(XmlDal xmlDal)
        {
            InitializeComponent();

            xmlTMTRcvGIDLists = xmlDal;

            // With HideSelection off, the selected row stays highlighted after focus moves to a
            // button, so the user can still see which row the next add, delete or move will act
            // on.
            this.lvw_ValidGIDList.HideSelection = false;
            this.lvw_CurrGIDList.HideSelection = false;

            InterLanguageSet();
        }

        public void SetTMTRcvGIDListPara(XmlDal xmlDal)
        {
            this.xmlTMTRcvGIDLists = xmlDal;
        }

        /// <summary>
        /// Appends a new list and returns its name. GIDListNum is raised before the name search, so
        /// the search bound GIDListNum - 1 covers only the lists that already exist. The new list
        /// starts with exactly one member, receive group 0, with ListNum 1 and CurPos 0 to match.
        /// </summary>
        public string AddDefaultRcvGIDList()
        {
            //设置默认响应组列表
            xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum++;
            XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct D_TM_PDT_RcvGIDList_Struct = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
            D_TM_PDT_RcvGIDList_Struct.ListNum = 1;
            D_TM_PDT_RcvGIDList_Struct.CurPos = 0;
            // j is the numeric suffix tried for the name, starting at 1. One pass builds a name
            // and scans for a clash; if one is found, find_name stays true and the next pass tries
            // j + 1; a pass with find_name false ends the loop. Example: with "g_list 1" and
            // "g_list 2" already taken, the names tried are suffix 1, then 2, then 3, and "g_list
            // 3" is used.
            int j = 1;
            bool exit = true;
            bool find_name = true;
            while (exit)
            {
                if (find_name)
                {
                    find_name = false;
                    if (xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                    {
                        D_TM_PDT_RcvGIDList_Struct.Name = string.Format("g_list {0}", j++);
                    }
                    else
                    {
                        D_TM_PDT_RcvGIDList_Struct.Name = string.Format("组列表 {0}", j++);
                    }
                    for (int i = 0; i < xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum - 1; i++)
                    {
                        if (D_TM_PDT_RcvGIDList_Struct.Name == xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name)
                        {
                            find_name = true;
                            break;
                        }
                    }
                }
                else
                {
                    exit = false;
                }
            }

            //默认将第一个响应组添加到组列表中
            D_TM_PDT_RcvGIDList_Struct.Lists.Clear();
            // Lists is cleared first so the new list holds only group 0, which matches the ListNum
            // of 1 set above.
            D_TM_PDT_RcvGIDList_Struct.Lists.Add(0);


            xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(D_TM_PDT_RcvGIDList_Struct);

            commit_tm_pdt_rcvgidlists_all();

            return D_TM_PDT_RcvGIDList_Struct.Name;
        }

        public void SetPointGIDListDefault(byte currGIDList)
        {
            this.xmlTMTRcvGIDLists.D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos = currGIDList;
        }

        /// <summary>
        /// The count is reduced along with the removal so GIDListNum keeps matching the number of
        /// stored lists. The index must refer to an existing list.
        /// </summary>
        public void DeletePointRcvGIDList(int index)
        {
            this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum--;
            this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.RemoveAt(index);
            commit_tm_pdt_rcvgidlists_all();
        }

        /// <summary>
        /// 添加可用组
        /// </summary>
        private void AddValidGIDList()
        {
            //添加进去之前不需要判断别名栏是否有值，如果没有组群时才禁能
            bool validFlag;
            // A group is offered only if none of the first ListNum entries in Lists refer to it.
            // Rows hold only the group name, with no index, so btn_GIDAdd_Click finds the group
            // again by comparing names.
            for (int i = 0; i < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                validFlag = true;
                for (int j = 0; j < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].ListNum; j++)
                {
                    if (this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists[j] == i)
                    {
                        validFlag = false;
                    }
                }

                if (validFlag)
                {
                    lvi.Text = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].Name;
                    this.lvw_ValidGIDList.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// 添加组列表
        /// </summary>
        private void AddCurrGIDList()
        {
            int j;
            // Row text is the 1-based position (i + 1) and the second column is the name of the
            // group that Lists[i] points to. Other handlers use Convert.ToInt32 on that row text
            // and subtract 1 to get the index into Lists.
            for (int i = 0; i < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].ListNum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = String.Format("{0}", i + 1);
                j = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists[i];
                lvi.SubItems.Add(this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j].Name);

                this.lvw_CurrGIDList.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Rebuilds both views for list rcvGIDListIndex and picks their selections. Before drawing,
        /// it makes sure the list holds at least one group whose property bits are 0 or 1.
        /// ListView.Clear also removes the columns, which is why the columns are added again below.
        /// </summary>
        public void InitTMTRcvGIDListsPara(int rcvGIDListIndex, int selCurrGIDListIndex, int selValidGIDListIndex)
        {
            this.LocalGIDListIndex = rcvGIDListIndex;

            this.lvw_ValidGIDList.Clear();
            this.lvw_CurrGIDList.Clear();

            bool isbutGroup = false;

            for (int i = 0; i < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[this.LocalGIDListIndex].ListNum; i++)
            {
                int j = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[this.LocalGIDListIndex].Lists[i];
                // Takes bits 6 and 7 of IDBitCtrl. Example: IDBitCtrl 0x4F shifted right by 6
                // gives 1, and 1 AND 3 gives 1, so the group counts; 0x80 gives 2 and does not
                // count.
                byte bitProperty = (byte)((this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j].IDBitCtrl >> 6) & 0x03);
                if (bitProperty == 0 || bitProperty == 1) //6~7 bit 属性定义：0 参与；1 响应；2 结束
                {
                    isbutGroup = true;
                }
            }
            //检查是否包含0或1属性的组
            if (!isbutGroup) //没有包含即需强制添加一个
            {
                // Adds only the first group in the pool that has property 0 or 1 and then stops.
                // If no group in the pool qualifies, nothing is added. ListNum is raised along
                // with Lists so the two stay in step.
                for (int j = 0; j < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    byte bitProperty = (byte)((this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j].IDBitCtrl >> 6) & 0x03);
                    if (bitProperty == 0 || bitProperty == 1) //6~7 bit 属性定义：0 参与；1 响应；2 结束
                    {
                        this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[this.LocalGIDListIndex].ListNum++;
                        this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[this.LocalGIDListIndex].Lists.Add(j);
                        break;
                    }
                }
            }

            this.tbx_GIDListName.Text = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name;
            if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
            {
                this.lvw_ValidGIDList.Columns.Add("Alias", 160, HorizontalAlignment.Left);
            }
            else
            {
                this.lvw_ValidGIDList.Columns.Add("别名", 160, HorizontalAlignment.Left);
            }
            this.lvw_ValidGIDList.BeginUpdate();
            AddValidGIDList();
            this.lvw_ValidGIDList.EndUpdate();
            // A requested index at or past the last row is clamped to the last row. Example: with
            // 4 rows and selValidGIDListIndex 6, row 3 is selected. After an add, the same index
            // usually lands on the group that followed the one just moved. With no groups left,
            // Add is disabled.
            if (lvw_ValidGIDList.Items.Count > 0)
            {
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
                this.btn_GIDAdd.Enabled = true;
            }
            else
            {
                this.btn_GIDAdd.Enabled = false;
            }

            if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
            {
                this.lvw_CurrGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                this.lvw_CurrGIDList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
            }
            else
            {
                this.lvw_CurrGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                this.lvw_CurrGIDList.Columns.Add("别名", 136, HorizontalAlignment.Left);
            }
            this.lvw_CurrGIDList.BeginUpdate();
            AddCurrGIDList();
            this.lvw_CurrGIDList.EndUpdate();

            // With only one member row, delete stays disabled, so a list can never be emptied from
            // here.
            if (this.lvw_CurrGIDList.Items.Count > 1)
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
                this.btn_GIDDel.Enabled = true;
            }
            else
            {
                this.btn_GIDDel.Enabled = false;
            }

            // The two checks below override the button states set above. At the size limit, Add is
            // disabled even if groups are still available. With one member, Up and Down are also
            // disabled, since there is nowhere to move that row.
            if (this.lvw_CurrGIDList.Items.Count >= XmlDal.TM_PDT_RCVGID_LIST_GROUP_LEN)
            {
                this.lvw_CurrGIDList.Items[0].Selected = true;
                this.btn_GIDDel.Enabled = true;
                this.btn_GIDAdd.Enabled = false;
            }
            else if (this.lvw_CurrGIDList.Items.Count <= 1)//至少一个
            {
                this.lvw_CurrGIDList.Items[0].Selected = true;
                this.btn_GIDDel.Enabled = false;
                this.btn_GIDAdd.Enabled = true;
                this.btn_GIDUp.Enabled = false;
                this.btn_GIDDown.Enabled = false;
            }

            ///对于SelIndex为0时候，会抢先让组列表名称获得焦点，导致参数设置项变化会触发组列表名称值逻辑
            ///导致组列表名称的标记为已设置
            ///现解决方式为：禁止组列表名称首先获得焦点
            ///但是要求要有一个别的控件要先获得焦点
            this.lbl_BackGround.Focus();
        }

        /// <summary>
        /// Each label click handler calls Focus on the label that was clicked. lbl_BackGround is
        /// also the control that InitTMTRcvGIDListsPara focuses at the end.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }

        private void lbl_GIDListName_Click(object sender, EventArgs e)
        {
            this.lbl_GIDListName.Focus();
        }

        private void lbl_ValidGIDList_Click(object sender, EventArgs e)
        {
            this.lbl_ValidGIDList.Focus();
        }

        private void lbl_CurrGIDList_Click(object sender, EventArgs e)
        {
            this.lbl_CurrGIDList.Focus();
        }


        /// <summary>
        /// The culture is set on the current thread, so it also affects any later resource lookups
        /// on the UI thread. Any value other than chinese or english falls back to zh-CHS, like
        /// chinese. It must be set before UpDataFormUILanguage, because ResourceManager.GetString
        /// with no culture argument uses CurrentUICulture.
        /// </summary>
        void InterLanguageSet()
        {
            if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }

        void UpDataFormUILanguage()
        {
            // Looks up resources stored under the control's type name and replaces the designer's
            // button, label and group box texts with the strings for the current culture.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(UI_TM_T_RcvGIDLists));
            this.btn_GIDAdd.Text = rm.GetString("btn_GIDAdd");
            this.btn_GIDDel.Text = rm.GetString("btn_GIDDel");
            this.btn_GIDDown.Text = rm.GetString("btn_GIDDown");
            this.btn_GIDUp.Text = rm.GetString("btn_GIDUp");
            this.gbx_TM_T_RcvGIDLists.Text = rm.GetString("gbx_TM_T_RcvGIDLists");
            this.lbl_ValidGIDList.Text = rm.GetString("lbl_ValidGIDList");
            this.lbl_CurrGIDList.Text = rm.GetString("lbl_CurrGIDList");
            this.lbl_GIDListName.Text = rm.GetString("lbl_GIDListName");
        }

        /// <summary>
        /// Both width-changing handlers keep the old width and cancel the event, so the user cannot
        /// resize any column. Widths change only through the Columns.Add calls in code.
        /// </summary>
        private void lvw_ValidGIDList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader colHeader = this.lvw_ValidGIDList.Columns[e.ColumnIndex];

            e.NewWidth = this.lvw_ValidGIDList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;//true. 不用系统调整大小，而用程序手动调整大小
        }

        private void lvw_CurrGIDList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader colHeader = this.lvw_CurrGIDList.Columns[e.ColumnIndex];

            e.NewWidth = this.lvw_CurrGIDList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Paints the header background light blue and draws the caption centered.
        /// </summary>
        private void lvw_ValidGIDList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }

        /// <summary>
        /// Appends every pool group whose name equals the selected row's text to the end of the
        /// list. It then rebuilds both views, so the added group leaves the left view, and commits.
        /// The selected index is saved first so the rebuilt left view can select the row at the
        /// same position.
        /// </summary>
        private void btn_GIDAdd_Click(object sender, EventArgs e)
        {
            if (lvw_ValidGIDList.SelectedItems.Count != 0)
            {
                this.SelValidGIDListIndex = this.lvw_ValidGIDList.SelectedItems[0].Index;

                for (int i = 0; i < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
                {
                    if (this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].Name == this.lvw_ValidGIDList.SelectedItems[0].Text)
                    {
                        this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].ListNum++;
                        this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists.Add(i);
                    }
                }
                InitTMTRcvGIDListsPara(LocalGIDListIndex, SelCurrGIDListIndex, SelValidGIDListIndex);
                commit_tm_pdt_rcvgidlists_all();
            }
        }

        private void btn_GIDDel_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                int i;
                //检查当前的一个组是否是属性为[0]的可参与组或者不经不是可参与组至少存在一个可参与组或者不经是属性
                //如果不包含则提示并执行
                int hasCanJoin = 0;//统计可参与组个数
                int atPos = 0;//可参与组位置
                // Counts the members with property 0 or 1. atPos ends up as the list position of
                // the last one found, which only matters when exactly one exists.
                for (int j = 0; j < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].ListNum; j++)
                {
                    int pos = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists[j];
                    byte bitProperty = (byte)((this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[pos].IDBitCtrl >> 6) & 0x03);
                    if (bitProperty == 0 || bitProperty == 1) //6~7 bit 属性定义：0 参与；1 响应；2 结束
                    {
                        hasCanJoin++;
                        atPos = j;
                    }
                }
                // Turns the row's 1-based number into a position. Example: members [A prop 2, B
                // prop 0, C prop 2] give hasCanJoin 1 and atPos 1. Selecting row "2" gives i - 1 =
                // 1, which is refused. Selecting row "3" removes C.
                i = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);

                if (hasCanJoin == 1 && atPos == i - 1) //删除的是那个可参与组
                {
                    if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Prohibit deletion，requires at least one participating or responding group!");
                    }
                    else
                    {
                        MessageBox.Show("不可删除，至少需要有一个参与组或响应组!");
                    }
                }
                else
                {
                    // ListNum is reduced along with the RemoveAt so the count and the list stay
                    // equal. The rebuild then selects the same row index, or the new last row if
                    // the deleted row was last.
                    this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].ListNum--;
                    this.SelCurrGIDListIndex = this.lvw_CurrGIDList.SelectedItems[0].Index;
                    i = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);
                    this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists.RemoveAt(i - 1);

                    InitTMTRcvGIDListsPara(LocalGIDListIndex, SelCurrGIDListIndex, SelValidGIDListIndex);
                    commit_tm_pdt_rcvgidlists_all();
                }
            }
        }

        /// <summary>
        /// Moves the selected member up one place in Lists by inserting a copy before it and then
        /// removing the original, which has shifted one place right. It depends on
        /// SelectedIndexChanged disabling Up on row 1, where i - 2 would be -1.
        /// </summary>
        private void btn_GIDUp_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                int i = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);
                int j = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists[i - 1];
                // Example: Lists [5, 7, 9] with row 3 selected (i = 3) gives j = 9. Insert(1, 9)
                // makes [5, 9, 7, 9], and RemoveAt(3) leaves [5, 9, 7].
                this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists.Insert(i - 2, j);
                this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists.RemoveAt(i);

                // Only the member view is rebuilt, because membership is unchanged and the left
                // view stays correct. ListView.Clear drops the columns, so they are added again
                // first.
                this.lvw_CurrGIDList.Clear();
                if (xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                {
                    this.lvw_CurrGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    this.lvw_CurrGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDList.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }
                this.lvw_CurrGIDList.BeginUpdate();
                AddCurrGIDList();
                this.lvw_CurrGIDList.EndUpdate();
                this.lvw_CurrGIDList.Focus();
                // Zero-based index i - 2 is the moved item's new place, so the selection follows
                // the item.
                this.lvw_CurrGIDList.Items[i - 2].Selected = true;
                this.lvw_CurrGIDList.EnsureVisible(i - 2);
                commit_tm_pdt_rcvgidlists_all();
            }
        }

        /// <summary>
        /// Mirror of the Up handler. The copy is inserted two places ahead, and the original, still
        /// at i - 1, is removed. It depends on Down being disabled on the last row.
        /// </summary>
        private void btn_GIDDown_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                int i = Convert.ToInt32(lvw_CurrGIDList.SelectedItems[0].Text);
                int j = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists[i - 1];
                // Example: Lists [5, 7, 9] with row 1 selected (i = 1) gives j = 5. Insert(2, 5)
                // makes [5, 7, 5, 9], and RemoveAt(0) leaves [7, 5, 9].
                this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists.Insert(i + 1, j);
                this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Lists.RemoveAt(i - 1);

                this.lvw_CurrGIDList.Clear();
                if (xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                {
                    this.lvw_CurrGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    this.lvw_CurrGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDList.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }
                this.lvw_CurrGIDList.BeginUpdate();
                AddCurrGIDList();
                this.lvw_CurrGIDList.EndUpdate();
                this.lvw_CurrGIDList.Focus();
                // Zero-based index i is the old index i - 1 plus one, which is where the moved
                // item now sits.
                this.lvw_CurrGIDList.Items[i].Selected = true;
                this.lvw_CurrGIDList.EnsureVisible(i);
                commit_tm_pdt_rcvgidlists_all();
            }
        }

        /// <summary>
        /// Both MouseUp handlers act when a click on empty space has cleared the selection: they
        /// select the focused row again, so the buttons that need a selected row still have one.
        /// </summary>
        private void lvw_ValidGIDList_MouseUp(object sender, MouseEventArgs e)
        {
            if ((this.lvw_ValidGIDList.SelectedItems.Count == 0) && (this.lvw_ValidGIDList.Items.Count > 0) && (this.lvw_ValidGIDList.FocusedItem != null))
            {
                this.lvw_ValidGIDList.FocusedItem.Selected = true;
            }
        }

        private void lvw_CurrGIDList_MouseUp(object sender, MouseEventArgs e)
        {
            if ((this.lvw_CurrGIDList.SelectedItems.Count == 0) && (this.lvw_CurrGIDList.Items.Count > 0) && (this.lvw_CurrGIDList.FocusedItem != null))
            {
                this.lvw_CurrGIDList.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Sets Up and Down from the selected row number. Row 1 disables Up and enables Down only
        /// if more rows follow. The last row disables Down. Any middle row enables both. A single
        /// row matches the first branch, so both buttons are disabled.
        /// </summary>
        private void lvw_CurrGIDList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_CurrGIDList.SelectedItems.Count != 0)
            {
                if (Convert.ToByte(lvw_CurrGIDList.SelectedItems[0].Text) == 1)
                {
                    this.btn_GIDUp.Enabled = false;
                    this.btn_GIDDown.Enabled = this.lvw_CurrGIDList.Items.Count > 1;
                }
                else if (Convert.ToByte(lvw_CurrGIDList.SelectedItems[0].Text) == this.lvw_CurrGIDList.Items.Count)
                {
                    this.btn_GIDUp.Enabled = true;
                    this.btn_GIDDown.Enabled = false;
                }
                else
                {
                    this.btn_GIDUp.Enabled = true;
                    this.btn_GIDDown.Enabled = true;
                }
            }
        }

        //组群列表名称长度不能超过机型允许的字节数。
        private void tbx_GIDListName_Leave(object sender, EventArgs e)
        {
            byte[] groupName = new byte[40];

            // An empty name is not allowed: the stored name is written back and focus is sent to
            // the box again.
            if (this.tbx_GIDListName.Text == "")
            {
                this.tbx_GIDListName.Focus();
                this.tbx_GIDListName.Text = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name;
            }
            else
            {
                // The limit is counted in bytes of Encoding.Default, not in characters, so text
                // outside ASCII can take more than one byte per character. Example: "g_list 10" is
                // 9 bytes. The designer's MaxLength of 16 only limits characters.
                groupName = Encoding.Default.GetBytes(this.tbx_GIDListName.Text);
                if (this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X580D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X560D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X550D" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X550T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X560T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X580T" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X350T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X360T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X380T" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X750T" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X150T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X160T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X180T" ||
                       this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M380D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M360D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M350D" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M380T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M360T" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M350T" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X150D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X160D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X180D" ||
                    this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "X380D" || this.xmlTMTRcvGIDLists.D_Dev_MEI_Structs.BaseType == "M550T")//130T协议版本更新16个汉字
                {
                    // The models listed above allow 16 bytes and all others allow 12. A name over
                    // the limit shows a message and the box falls back to the stored name, so the
                    // comparison below then finds no change.
                    if (groupName.Length > 16)
                    {
                        if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("List name cannot exceed 16 bytes in length!");
                        }
                        else
                        {
                            MessageBox.Show("组群列表名称长度不能超过16个字节!");
                        }
                        this.tbx_GIDListName.Text = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name;
                    }
                }
                else
                {
                    if (groupName.Length > 12)
                    {
                        if (this.xmlTMTRcvGIDLists.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("List name cannot exceed 12 bytes in length!");
                        }
                        else
                        {
                            MessageBox.Show("组群列表名称长度不能超过12个字节!");
                        }
                        this.tbx_GIDListName.Text = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name;
                    }
                }
                //不和已有的发言组列表重名
                for (int i = 0; i < this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
                {
                    // A name already used by another list, at any index other than the one being
                    // edited, is also reverted to the stored name without a message.
                    if (this.tbx_GIDListName.Text == this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name && i != LocalGIDListIndex)
                    {
                        this.tbx_GIDListName.Text = this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name;
                    }
                }
                // Only a name that differs from the stored name after the checks above is saved.
                // The data is committed before the tree events are raised.
                if (this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name != ((TextBox)sender).Text)
                {
                    this.xmlTMTRcvGIDLists.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[LocalGIDListIndex].Name = this.tbx_GIDListName.Text;
                    commit_tm_pdt_rcvgidlists_all();
                    init_tree_node(false);//不刷新右键面板
                    this.expand_tmpdtgidlist_node();
                }
            }
        }
    }
}
