/*
 * Edits one group zone stored in the XmlDal: its name and an ordered member list of 1-based
 * indices into D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs. The host calls
 * InitTMTRcvGIDZonePara with a zone index. It fills the left list with receive groups not yet in
 * the zone and the right list with the zone's members, numbered from 1. The add, delete and move
 * buttons edit Lists and ListNum in the XmlDal and then rebuild the lists, and the row-number text
 * in the right list is what they parse back into a Lists index. ListNum and GIDZoneNum are
 * counters kept in step by hand with Lists and D_TM_PDT_GIDZone_Structs, so every insert or
 * removal must adjust both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MidaVel;
using System.Threading;
using System.Resources;
using System.Globalization;

namespace MiteDor.UserControls
{
    public class UI_TM_T_RcvGIDZone : UserControl
    {
        /// <summary>
        /// Parameterless form used by the designer: it keeps its own empty XmlDal and skips the
        /// selection and language setup done by the XmlDal constructor.
        /// </summary>
        public UI_TM_T_RcvGIDZone()
        {
            InitializeComponent();
        }

        #region  变量定义

        /// <summary>
        /// Data store every handler reads and writes; zone edits go into its
        /// D_TM_PDT_GIDZoneGroup_Structs.
        /// </summary>
        private XmlDal xmlTMTRcvGIDZone = new XmlDal();
        /// <summary>
        /// Position in D_TM_PDT_GIDZone_Structs of the zone on screen; only InitTMTRcvGIDZonePara
        /// sets it, so Init must run before the buttons or the name box are used.
        /// </summary>
        private int LocalGIDZoneIndex = 0;              //设置对话框局部变量
        /// <summary>
        /// Row index in the left list remembered across a rebuild, so InitTMTRcvGIDZonePara can
        /// reselect the same position.
        /// </summary>
        private int SelValidGIDZoneIndex;               //选择可用成员的组中可选成员索引号
        /// <summary>
        /// Row index in the right list remembered across a rebuild, for the same reason.
        /// </summary>
        private int SelCurrGIDZoneIndex;                //选择组群内成员的可选成员索引号


        #endregion

        #region 参数设置对话框

        /// <summary>
        /// Normal entry point: binds the shared XmlDal, then sets the thread UI culture and loads
        /// captions from resources.
        /// </summary>
        public UI_TM_T_RcvGIDZone(XmlDal xmlDal)
        {
            InitializeComponent();

            this.xmlTMTRcvGIDZone = xmlDal;

            // Keeps the selected rows highlighted while focus is on a button, so the user sees
            // which row Add or Delete will act on.
            this.lvw_ValidGIDZone.HideSelection = false;
            this.lvw_CurrGIDZone.HideSelection = false;

            //加载设置界面的多语言显示
            InterLanguageSet();
        }

        /// <summary>
        /// Only swaps the data source; the lists still show the old data until
        /// InitTMTRcvGIDZonePara is called.
        /// </summary>
        public void SetTMTRcvGIDZonePara(XmlDal xmlDal)
        {
            this.xmlTMTRcvGIDZone = xmlDal;
        }

        /// <summary>
        /// 在编辑界面上添加默认使用组群
        /// </summary>
        public string AddDefaultGIDZone()
        {
            // Appends a new zone named with the first unused number, with the first receive group
            // as its only member, and returns the name so the caller can show it.
            XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct tm_pdt_gidzone_struct;
            int no = 1;
            bool flag = true;
            bool flag1 = true;

            //统计目前已经做了的设置个数
            this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum++;

            //初始化组群默认名
            tm_pdt_gidzone_struct = new XmlDal.D_TM_PDT_GIDZoneGroup_Struct.D_TM_PDT_GIDZone_Struct();

            //增加默认组群对应的成员
            tm_pdt_gidzone_struct.ListNum = (byte)1;
            // Starts with one member, matching the single entry added to Lists below; ListNum must
            // always equal Lists.Count.
            tm_pdt_gidzone_struct.CurPos = 0;

            #region  设置组群名称

            // Tries numbers 1, 2, 3... until the name matches no existing zone. With existing
            // zones "group zone 1" and "group zone 2", it tries 1 and 2 (both taken), then returns
            // "group zone 3".
            no = 1;
            flag = true;
            flag1 = true;
            while (flag)
            {
                if (flag1 == true)
                {
                    flag1 = false;
                    if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
                    {
                        tm_pdt_gidzone_struct.Name = string.Format("group zone {0}", no++);
                    }
                    else
                    {
                        tm_pdt_gidzone_struct.Name = string.Format("组群 {0}", no++);
                    }
                    // Checks only the first GIDZoneNum - 1 zones, because the counter was already
                    // increased above but the new zone is not in the list yet.
                    for (int i = 0; i < (this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum - 1); i++)
                    {
                        if (tm_pdt_gidzone_struct.Name == this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[i].Name)
                        {
                            flag1 = true;
                            break;
                        }
                    }
                }
                else
                {
                    flag = false;
                }
            }
            #endregion

            // Member value 1 refers to the first receive group; members are stored 1-based.
            tm_pdt_gidzone_struct.Lists.Clear();
            tm_pdt_gidzone_struct.Lists.Add((byte)1);

            // The new zone goes at the end, so its index is GIDZoneNum - 1.
            this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs.Add(tm_pdt_gidzone_struct);

            return (tm_pdt_gidzone_struct.Name);
        }

        /// <summary>
        /// Lowers the counter and removes the entry at index; callers must pass a valid index and
        /// refresh any view that uses LocalGIDZoneIndex.
        /// </summary>
        public void DeletePointGIDZone(int index)
        {
            this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum--;

            this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs.RemoveAt(index);
        }

        /// <summary>
        /// 在可用成员列表中添加接收组成员
        /// </summary>
        private void AddValidGIDZone()
        {
            // Fills the left list with every receive group not yet in the zone. With GIDListNum 4
            // and Lists [1, 3], only groups 2 and 4 are shown. Rows hold only the group name,
            // which btn_GIDAdd_Click later matches back to a group index.
            bool flag;
            int i;

            for (i = 0; i < this.xmlTMTRcvGIDZone.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
            {
                ListViewItem lvi = new ListViewItem();

                flag = true;
                // Scans only the first ListNum members; group i is excluded if any member equals i
                // + 1.
                for (int j = 0; j < this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[LocalGIDZoneIndex].ListNum; j++)
                {
                    if (this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[LocalGIDZoneIndex].Lists[j] == (i + 1))
                    {
                        flag = false;
                    }
                }

                if (flag)
                {
                    lvi.Text = this.xmlTMTRcvGIDZone.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name;

                    this.lvw_ValidGIDZone.Items.Add(lvi);
                }
            }

        }

        /// <summary>
        /// 根据当前选中的行添加在组群内接收组成员
        /// </summary>
        private void AddCurrGIDZone()
        {
            // Fills the right list with one row per member, in Lists order.
            int z;
            int i;

            for (i = 0; i < this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[LocalGIDZoneIndex].ListNum; i++)
            {
                ListViewItem lvi = new ListViewItem();

                // The 1-based row number is stored as the item text, and the delete and move
                // handlers parse it back into a Lists index.
                lvi.Text = string.Format("{0}", i + 1);                                //序号
                // Members are 1-based, so subtract one to index the receive group table.
                z = (int)this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[LocalGIDZoneIndex].Lists[i] - 1;
                lvi.SubItems.Add(this.xmlTMTRcvGIDZone.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[z].Name);  //名称

                this.lvw_CurrGIDZone.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 初始化接收组群界面参数
        /// </summary>
        /// <param name="rcvGIDZoneIndex">接收组群序列号</param>
        /// <param name="selCurrGIDZoneIndex">可选成员的索引值</param>
        /// <param name="selValidGIDZoneIndex">待选成员的索引值</param> 
        public void InitTMTRcvGIDZonePara(int rcvGIDZoneIndex, int selCurrGIDZoneIndex, int selValidGIDZoneIndex)
        {
            // Rebuilds both lists from the stored data. The two selection arguments are restored
            // and clamped to the last row, so an index past the end selects the final item.
            this.LocalGIDZoneIndex = rcvGIDZoneIndex;

            // ListView.Clear also removes the columns, which is why they are added again below.
            this.lvw_ValidGIDZone.Clear();
            this.lvw_CurrGIDZone.Clear();

            this.tbx_GIDZoneName.Text = this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[LocalGIDZoneIndex].Name;

            #region 初始化可用组群成员列表

            if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
            {
                this.lvw_ValidGIDZone.Columns.Add("Alias", 160, HorizontalAlignment.Left);
            }
            else
            {
                this.lvw_ValidGIDZone.Columns.Add("别名", 160, HorizontalAlignment.Left);
            }

            this.lvw_ValidGIDZone.BeginUpdate();

            this.AddValidGIDZone();

            this.lvw_ValidGIDZone.EndUpdate();

            if (this.lvw_ValidGIDZone.Items.Count > 0)
            {
                // Clamps the index. After an add the left list is one row shorter, so the same
                // index now lands on the next remaining group, or on the last one.
                if (selValidGIDZoneIndex >= (this.lvw_ValidGIDZone.Items.Count - 1))
                {
                    this.lvw_ValidGIDZone.Items[this.lvw_ValidGIDZone.Items.Count - 1].Selected = true;
                    this.lvw_ValidGIDZone.EnsureVisible(this.lvw_ValidGIDZone.Items.Count - 1);
                }
                else
                {
                    this.lvw_ValidGIDZone.Items[selValidGIDZoneIndex].Selected = true;
                    this.lvw_ValidGIDZone.EnsureVisible(selValidGIDZoneIndex);
                }
                this.btn_GIDAdd.Enabled = true;
            }
            else
            {
                this.btn_GIDAdd.Enabled = false;
            }

            #endregion

            #region 初始化组群内成员列表

            if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
            {
                this.lvw_CurrGIDZone.Columns.Add("No.", 40, HorizontalAlignment.Center);
                this.lvw_CurrGIDZone.Columns.Add("Alias", 136, HorizontalAlignment.Left);
            }
            else
            {
                this.lvw_CurrGIDZone.Columns.Add("序号", 40, HorizontalAlignment.Center);
                this.lvw_CurrGIDZone.Columns.Add("别名", 136, HorizontalAlignment.Left);
            }

            this.lvw_CurrGIDZone.BeginUpdate();

            this.AddCurrGIDZone();

            this.lvw_CurrGIDZone.EndUpdate();

            // With a single member there is nothing to remove, since a zone keeps at least one
            // member, so Delete stays off.
            if (this.lvw_CurrGIDZone.Items.Count > 1)
            {
                if (selCurrGIDZoneIndex >= (this.lvw_CurrGIDZone.Items.Count - 1))
                {
                    this.lvw_CurrGIDZone.Items[this.lvw_CurrGIDZone.Items.Count - 1].Selected = true;
                    this.lvw_CurrGIDZone.EnsureVisible(this.lvw_CurrGIDZone.Items.Count - 1);
                }
                else
                {
                    this.lvw_CurrGIDZone.Items[selCurrGIDZoneIndex].Selected = true;
                    this.lvw_CurrGIDZone.EnsureVisible(selCurrGIDZoneIndex);
                }
                this.btn_GIDDel.Enabled = true;
            }
            else
            {
                this.btn_GIDDel.Enabled = false;
            }

            // At the size limit no more members can be added. The first row is selected, and its
            // SelectedIndexChanged event sets the move buttons.
            if (this.lvw_CurrGIDZone.Items.Count >= XmlDal.TM_PDT_GIDZONE_LEN)
            {
                this.lvw_CurrGIDZone.Items[0].Selected = true;

                this.btn_GIDDel.Enabled = true;
                this.btn_GIDAdd.Enabled = false;
            }
            else if (this.lvw_CurrGIDZone.Items.Count <= 1)
            {
                // Assumes at least one member row exists. Up and Down are turned off after the
                // selection event, which overrides whatever that event set.
                this.lvw_CurrGIDZone.Items[0].Selected = true;

                this.btn_GIDDel.Enabled = false;
                this.btn_GIDAdd.Enabled = true;

                this.btn_GIDUp.Enabled = false;
                this.btn_GIDDown.Enabled = false;

            }
            #endregion

            //初始化焦点
            this.lbl_BackGround.Focus();
        }

        #endregion

        #region 鼠标移动

        /// <summary>
        /// Clicks on the background and captions call Focus on the clicked label instead of leaving
        /// the click with the name box.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }

        private void lbl_GIDZoneName_Click(object sender, EventArgs e)
        {
            this.lbl_GIDZoneName.Focus();
        }

        private void lbl_ValidGIDZone_Click(object sender, EventArgs e)
        {
            this.lbl_ValidGIDZone.Focus();
        }
        private void lbl_CurrGIDZone_Click(object sender, EventArgs e)
        {
            this.lbl_CurrGIDZone.Focus();
        }

        #endregion

        #region  多语言转换

        /// <summary>
        /// Changes the UI culture of the whole current thread. Any language type other than english
        /// falls back to simplified Chinese.
        /// </summary>
        private void InterLanguageSet()
        {
            if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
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
            // Looks up captions by control name in this type's resources under the thread's
            // current UI culture, replacing the designer's Chinese defaults.
            ResourceManager res = new ResourceManager(typeof(UI_TM_T_RcvGIDZone));

            this.btn_GIDAdd.Text = res.GetString("btn_GIDAdd");
            this.btn_GIDDel.Text = res.GetString("btn_GIDDel");
            this.btn_GIDDown.Text = res.GetString("btn_GIDDown");
            this.btn_GIDUp.Text = res.GetString("btn_GIDUp");

            this.gbx_TM_T_RcvGIDZone.Text = res.GetString("gbx_TM_T_RcvGIDZone");
            this.lbl_ValidGIDZone.Text = res.GetString("lbl_ValidGIDZone");
            this.lbl_CurrGIDZone.Text = res.GetString("lbl_CurrGIDZone");
            this.lbl_GIDZoneName.Text = res.GetString("lbl_GIDZoneName");
        }
        #endregion

        #region 避免列宽被改变

        /// <summary>
        /// Cancels every resize and puts back the current width, so the column sizes set in Init
        /// stay fixed.
        /// </summary>
        private void lvw_ValidGIDZone_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader colHeader = this.lvw_ValidGIDZone.Columns[e.ColumnIndex];
            e.NewWidth = this.lvw_ValidGIDZone.Columns[e.ColumnIndex].Width;//设置为新的宽度
            e.Cancel = true;
        }

        /// <summary>
        /// Same as the handler above, for the member list.
        /// </summary>
        private void lvw_CurrGIDZone_ColumnWidthChanging(object sender, System.Windows.Forms.ColumnWidthChangingEventArgs e)
        {
            ColumnHeader colHeader = this.lvw_CurrGIDZone.Columns[e.ColumnIndex];
            e.NewWidth = this.lvw_CurrGIDZone.Columns[e.ColumnIndex].Width;//设置为新的宽度
            e.Cancel = true;
        }

        #endregion

        #region 设置标题显示格式居中

        /// <summary>
        /// Centers the header text and paints it on a light blue fill before drawing the text.
        /// </summary>
        private void lvw_ValidGIDZone_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            //控制标题的绘制提充
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }

        #endregion

        #region  增加

        /// <summary>
        ///增加组群内成员
        /// </summary>
        private void btn_GIDAdd_Click(object sender, EventArgs e)
        {
            // Adds the selected available group to the end of the zone. The row holds only a name,
            // so the matching receive group is found by comparing names.
            if (this.lvw_ValidGIDZone.SelectedItems.Count != 0)
            {
                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].ListNum++;

                // Remembered so that after the rebuild the row at the same position, which is now
                // the next group, is selected.
                this.SelValidGIDZoneIndex = this.lvw_ValidGIDZone.SelectedItems[0].Index;

                for (int i = 0; i < this.xmlTMTRcvGIDZone.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
                {
                    if (this.xmlTMTRcvGIDZone.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Name == this.lvw_ValidGIDZone.SelectedItems[0].Text)
                    {
                        // Stored 1-based to match how AddValidGIDZone and AddCurrGIDZone read
                        // Lists.
                        this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists.Add((byte)(i + 1));
                    }
                }

                // A full rebuild is needed because both lists change: the group leaves the left
                // list and appears at the bottom of the right one.
                this.InitTMTRcvGIDZonePara(this.LocalGIDZoneIndex, this.SelCurrGIDZoneIndex, this.SelValidGIDZoneIndex);
            }
        }

        #endregion

        #region 减少

        /// <summary>
        /// 减少组群内成员
        /// </summary>
        private void btn_GIDDel_Click(object sender, EventArgs e)
        {
            // Removes the selected member. The group becomes available again and shows up in the
            // left list after the rebuild.
            if (this.lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                int del;

                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].ListNum--;

                this.SelCurrGIDZoneIndex = this.lvw_CurrGIDZone.SelectedItems[0].Index;

                // The row text is the 1-based position in Lists, so row 2 removes Lists[1].
                del = Convert.ToInt32(this.lvw_CurrGIDZone.SelectedItems[0].Text);

                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists.RemoveAt(del - 1);

                this.InitTMTRcvGIDZonePara(this.LocalGIDZoneIndex, this.SelCurrGIDZoneIndex, this.SelValidGIDZoneIndex);
            }
        }

        #endregion

        #region  上移

        /// <summary>
        ///向上移动组群内成员
        /// </summary>
        private void btn_GIDUp_Click(object sender, EventArgs e)
        {
            // Moves the selected member up one place by inserting a copy before its neighbour and
            // then removing the original. With Lists [5, 7, 9] and row 3 selected, it becomes [5,
            // 9, 7, 9] and then [5, 9, 7]. Needs a row number of 2 or more; SelectedIndexChanged
            // disables Up on row 1.
            if (this.lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                int i = Convert.ToInt32(this.lvw_CurrGIDZone.SelectedItems[0].Text);
                byte temp = this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists[i - 1];

                // Insert comes before RemoveAt, so the original shifts from i - 1 to i; that is
                // why index i is removed next.
                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists.Insert(i - 2, temp);
                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists.RemoveAt(i);

                // Only the right list is rebuilt, because moving a member leaves the set of
                // available groups unchanged.
                this.lvw_CurrGIDZone.Clear();

                if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
                {
                    this.lvw_CurrGIDZone.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDZone.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    this.lvw_CurrGIDZone.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDZone.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }

                this.lvw_CurrGIDZone.BeginUpdate();

                this.AddCurrGIDZone();

                this.lvw_CurrGIDZone.EndUpdate();

                // The moved member is now at 0-based index i - 2, so that row is selected, which
                // also refreshes the Up and Down buttons.
                this.lvw_CurrGIDZone.Focus();
                this.lvw_CurrGIDZone.Items[i - 2].Selected = true;
                this.lvw_CurrGIDZone.EnsureVisible(i - 2);
            }
        }

        #endregion

        #region  下移

        /// <summary>
        ///向下移动组群内成员
        /// </summary>
        private void btn_GIDDown_Click(object sender, EventArgs e)
        {
            // Moves the selected member down one place. With Lists [5, 7, 9] and row 1 selected,
            // inserting at 2 gives [5, 7, 5, 9], and removing index 0 gives [7, 5, 9]. Needs a row
            // below; Down is disabled on the last row.
            if (this.lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                int i = Convert.ToInt32(this.lvw_CurrGIDZone.SelectedItems[0].Text);
                byte temp = (byte)this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists[i - 1];

                // Inserting after the next item and before removing keeps the original at i - 1,
                // so the following RemoveAt targets it.
                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists.Insert(i + 1, temp);
                this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Lists.RemoveAt(i - 1);

                this.lvw_CurrGIDZone.Clear();

                if (this.xmlTMTRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
                {
                    this.lvw_CurrGIDZone.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDZone.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    this.lvw_CurrGIDZone.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    this.lvw_CurrGIDZone.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }

                this.lvw_CurrGIDZone.BeginUpdate();

                this.AddCurrGIDZone();

                this.lvw_CurrGIDZone.EndUpdate();

                this.lvw_CurrGIDZone.Focus();
                // The member's new 0-based index equals its old 1-based row number i.
                this.lvw_CurrGIDZone.Items[i].Selected = true;
                this.lvw_CurrGIDZone.EnsureVisible(i);
            }
        }

        #endregion

        #region 选中标题

        private void lvw_ValidGIDZone_MouseUp(object sender, MouseEventArgs e)
        {
            // When a click leaves nothing selected, the focused row is reselected so Add always
            // has a row to act on.
            if (lvw_ValidGIDZone.SelectedItems.Count == 0 && lvw_ValidGIDZone.Items.Count > 0 && lvw_ValidGIDZone.FocusedItem != null)
            {
                //设置选中焦点值
                this.lvw_ValidGIDZone.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Same rule for the member list, so Delete, Up and Down always have a selected row.
        /// </summary>
        private void lvw_CurrGIDZone_MouseUp(object sender, MouseEventArgs e)
        {
            if (lvw_CurrGIDZone.SelectedItems.Count == 0 && lvw_CurrGIDZone.Items.Count > 0 && lvw_CurrGIDZone.FocusedItem != null)
            {
                //设置选中焦点值
                this.lvw_CurrGIDZone.FocusedItem.Selected = true;
            }
        }

        ////////////////////////
        //
        //   u08  GIDZone    
        //   1    0        第一条不允许进行向上移动
        //   0    last     倒数第二个条目允许进行向下移动,
        //   others
        //
        /////////////////////////
        private void lvw_CurrGIDZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on both selection and deselection, so the empty case is ignored and the buttons
            // keep their state.
            if (lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                if (Convert.ToByte(this.lvw_CurrGIDZone.SelectedItems[0].Text) == 1)
                {
                    this.btn_GIDUp.Enabled = false;
                    // A single-row list is both first and last, so Down is enabled only when a row
                    // exists below.
                    this.btn_GIDDown.Enabled = this.lvw_CurrGIDZone.Items.Count > 1;
                }
                else if (Convert.ToByte(this.lvw_CurrGIDZone.SelectedItems[0].Text) == this.lvw_CurrGIDZone.Items.Count)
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

        #endregion

        #region 群组名称处理
        private void tbx_GIDZoneName_Leave(object sender, EventArgs e)
        {
            // Checks the edited name when focus leaves the box. An empty, too long or duplicate
            // name is replaced by the stored name, and only a name that passes is written back.
            byte[] name = new byte[40];

            // An empty name is not allowed; focus goes back to the box and the stored name is
            // restored.
            if (this.tbx_GIDZoneName.Text == "")
            {
                this.tbx_GIDZoneName.Focus();
                this.tbx_GIDZoneName.Text = this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Name;
            }
            else
            {
                //判断名称是否超过规定长度
                name = System.Text.Encoding.Default.GetBytes(this.tbx_GIDZoneName.Text);
                // The limit is in bytes of Encoding.Default, not characters, so multibyte
                // characters count more than once; the box's MaxLength of 10 limits characters
                // separately.
                if (name.Length > MidaVel.XmlDal.TM_PDT_GIDZONENAME_LEN)
                {
                    this.tbx_GIDZoneName.Text = this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Name;
                }

                //比较与其余组群名称是否重复
                for (int i = 0; i < this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.GIDZoneNum; i++)
                {
                    // The zone's own entry is skipped. With zones "A" and "B", editing index 1 and
                    // typing "A" matches index 0 and reverts to "B".
                    if (this.tbx_GIDZoneName.Text == this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[i].Name && i != this.LocalGIDZoneIndex)
                    {
                        this.tbx_GIDZoneName.Text = this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Name;
                    }
                }

                // sender is the name box, the only control wired to this handler, so this compares
                // the final text after any revert.
                if (this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Name != ((TextBox)sender).Text)
                {
                    this.xmlTMTRcvGIDZone.D_TM_PDT_GIDZoneGroup_Structs.D_TM_PDT_GIDZone_Structs[this.LocalGIDZoneIndex].Name = ((TextBox)sender).Text;
                }
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox gbx_TM_T_RcvGIDZone;
        private Button btn_GIDDown;
        private Button btn_GIDUp;
        private Button btn_GIDDel;
        private Button btn_GIDAdd;
        private ListView lvw_CurrGIDZone;
        private Label lbl_CurrGIDZone;
        private Label lbl_ValidGIDZone;
        private ListView lvw_ValidGIDZone;
        private TextBox tbx_GIDZoneName;
        private Label lbl_GIDZoneName;
        private Label lbl_BackGround;
        private Panel Panel_Ctrl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. lbl_BackGround is docked to fill the group box and
        /// added last, so it sits behind the other controls and takes clicks on empty space.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_TM_T_RcvGIDZone = new GroupBox();
            this.btn_GIDDown = new Button();
            this.btn_GIDUp = new Button();
            this.btn_GIDDel = new Button();
            this.btn_GIDAdd = new Button();
            this.lvw_CurrGIDZone = new ListView();
            this.lbl_CurrGIDZone = new Label();
            this.lbl_ValidGIDZone = new Label();
            this.lvw_ValidGIDZone = new ListView();
            this.tbx_GIDZoneName = new TextBox();
            this.lbl_GIDZoneName = new Label();
            this.lbl_BackGround = new Label();
            this.Panel_Ctrl = new Panel();
            this.gbx_TM_T_RcvGIDZone.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_T_RcvGIDZone
            // 
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.btn_GIDDown);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.btn_GIDUp);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.btn_GIDDel);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.btn_GIDAdd);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.lvw_CurrGIDZone);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.lbl_CurrGIDZone);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.lbl_ValidGIDZone);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.lvw_ValidGIDZone);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.tbx_GIDZoneName);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.lbl_GIDZoneName);
            this.gbx_TM_T_RcvGIDZone.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_T_RcvGIDZone.Location = new Point(3, 2);
            this.gbx_TM_T_RcvGIDZone.Margin = new Padding(3, 2, 3, 2);
            this.gbx_TM_T_RcvGIDZone.Name = "gbx_TM_T_RcvGIDZone";
            this.gbx_TM_T_RcvGIDZone.Padding = new Padding(3, 2, 3, 2);
            this.gbx_TM_T_RcvGIDZone.Size = new Size(985, 619);
            this.gbx_TM_T_RcvGIDZone.TabIndex = 3;
            this.gbx_TM_T_RcvGIDZone.TabStop = false;
            this.gbx_TM_T_RcvGIDZone.Text = "组群参数设置";
            // 
            // btn_GIDDown
            // 
            this.btn_GIDDown.ImeMode = ImeMode.NoControl;
            this.btn_GIDDown.Location = new Point(766, 452);
            this.btn_GIDDown.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDDown.Name = "btn_GIDDown";
            this.btn_GIDDown.Size = new Size(100, 28);
            this.btn_GIDDown.TabIndex = 14;
            this.btn_GIDDown.Text = "向下移动";
            this.btn_GIDDown.UseVisualStyleBackColor = true;
            this.btn_GIDDown.Click += new EventHandler(this.btn_GIDDown_Click);
            // 
            // btn_GIDUp
            // 
            this.btn_GIDUp.ImeMode = ImeMode.NoControl;
            this.btn_GIDUp.Location = new Point(766, 403);
            this.btn_GIDUp.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDUp.Name = "btn_GIDUp";
            this.btn_GIDUp.Size = new Size(100, 28);
            this.btn_GIDUp.TabIndex = 15;
            this.btn_GIDUp.Text = "向上移动";
            this.btn_GIDUp.UseVisualStyleBackColor = true;
            this.btn_GIDUp.Click += new EventHandler(this.btn_GIDUp_Click);
            // 
            // btn_GIDDel
            // 
            this.btn_GIDDel.ImeMode = ImeMode.NoControl;
            this.btn_GIDDel.Location = new Point(393, 328);
            this.btn_GIDDel.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDDel.Name = "btn_GIDDel";
            this.btn_GIDDel.Size = new Size(100, 28);
            this.btn_GIDDel.TabIndex = 13;
            this.btn_GIDDel.Text = "删除 <<";
            this.btn_GIDDel.UseVisualStyleBackColor = true;
            this.btn_GIDDel.Click += new EventHandler(this.btn_GIDDel_Click);
            // 
            // btn_GIDAdd
            // 
            this.btn_GIDAdd.ImeMode = ImeMode.NoControl;
            this.btn_GIDAdd.Location = new Point(393, 272);
            this.btn_GIDAdd.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDAdd.Name = "btn_GIDAdd";
            this.btn_GIDAdd.Size = new Size(100, 28);
            this.btn_GIDAdd.TabIndex = 12;
            this.btn_GIDAdd.Text = "添加 >>";
            this.btn_GIDAdd.UseVisualStyleBackColor = true;
            this.btn_GIDAdd.Click += new EventHandler(this.btn_GIDAdd_Click);
            // 
            // lvw_CurrGIDZone
            // 
            this.lvw_CurrGIDZone.FullRowSelect = true;
            this.lvw_CurrGIDZone.GridLines = true;
            this.lvw_CurrGIDZone.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvw_CurrGIDZone.Location = new Point(508, 153);
            this.lvw_CurrGIDZone.Margin = new Padding(4, 3, 4, 3);
            this.lvw_CurrGIDZone.MultiSelect = false;
            this.lvw_CurrGIDZone.Name = "lvw_CurrGIDZone";
            this.lvw_CurrGIDZone.Size = new Size(239, 406);
            this.lvw_CurrGIDZone.TabIndex = 11;
            this.lvw_CurrGIDZone.UseCompatibleStateImageBehavior = false;
            this.lvw_CurrGIDZone.View = View.Details;
            this.lvw_CurrGIDZone.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.lvw_CurrGIDZone_ColumnWidthChanging);
            this.lvw_CurrGIDZone.SelectedIndexChanged += new EventHandler(this.lvw_CurrGIDZone_SelectedIndexChanged);
            this.lvw_CurrGIDZone.MouseUp += new MouseEventHandler(this.lvw_CurrGIDZone_MouseUp);
            // 
            // lbl_CurrGIDZone
            // 
            this.lbl_CurrGIDZone.AutoSize = true;
            this.lbl_CurrGIDZone.ImeMode = ImeMode.NoControl;
            this.lbl_CurrGIDZone.Location = new Point(575, 118);
            this.lbl_CurrGIDZone.Margin = new Padding(4, 0, 4, 0);
            this.lbl_CurrGIDZone.Name = "lbl_CurrGIDZone";
            this.lbl_CurrGIDZone.Size = new Size(97, 15);
            this.lbl_CurrGIDZone.TabIndex = 9;
            this.lbl_CurrGIDZone.Text = "组列表内成员";
            this.lbl_CurrGIDZone.Click += new EventHandler(this.lbl_CurrGIDZone_Click);
            // 
            // lbl_ValidGIDZone
            // 
            this.lbl_ValidGIDZone.AutoSize = true;
            this.lbl_ValidGIDZone.ImeMode = ImeMode.NoControl;
            this.lbl_ValidGIDZone.Location = new Point(209, 117);
            this.lbl_ValidGIDZone.Margin = new Padding(4, 0, 4, 0);
            this.lbl_ValidGIDZone.Name = "lbl_ValidGIDZone";
            this.lbl_ValidGIDZone.Size = new Size(52, 15);
            this.lbl_ValidGIDZone.TabIndex = 10;
            this.lbl_ValidGIDZone.Text = "可用组";
            this.lbl_ValidGIDZone.Click += new EventHandler(this.lbl_ValidGIDZone_Click);
            // 
            // lvw_ValidGIDZone
            // 
            this.lvw_ValidGIDZone.FullRowSelect = true;
            this.lvw_ValidGIDZone.GridLines = true;
            this.lvw_ValidGIDZone.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvw_ValidGIDZone.Location = new Point(136, 153);
            this.lvw_ValidGIDZone.Margin = new Padding(4, 3, 4, 3);
            this.lvw_ValidGIDZone.MultiSelect = false;
            this.lvw_ValidGIDZone.Name = "lvw_ValidGIDZone";
            this.lvw_ValidGIDZone.Size = new Size(239, 406);
            this.lvw_ValidGIDZone.TabIndex = 8;
            this.lvw_ValidGIDZone.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidGIDZone.View = View.Details;
            this.lvw_ValidGIDZone.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.lvw_ValidGIDZone_ColumnWidthChanging);
            this.lvw_ValidGIDZone.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.lvw_ValidGIDZone_DrawColumnHeader);
            this.lvw_ValidGIDZone.MouseUp += new MouseEventHandler(this.lvw_ValidGIDZone_MouseUp);
            // 
            // tbx_GIDZoneName
            // 
            this.tbx_GIDZoneName.Location = new Point(419, 47);
            this.tbx_GIDZoneName.Margin = new Padding(4, 3, 4, 3);
            this.tbx_GIDZoneName.MaxLength = 10;
            this.tbx_GIDZoneName.Name = "tbx_GIDZoneName";
            this.tbx_GIDZoneName.Size = new Size(132, 25);
            this.tbx_GIDZoneName.TabIndex = 3;
            this.tbx_GIDZoneName.Leave += new EventHandler(this.tbx_GIDZoneName_Leave);
            // 
            // lbl_GIDZoneName
            // 
            this.lbl_GIDZoneName.AutoSize = true;
            this.lbl_GIDZoneName.ImeMode = ImeMode.NoControl;
            this.lbl_GIDZoneName.Location = new Point(302, 51);
            this.lbl_GIDZoneName.Name = "lbl_GIDZoneName";
            this.lbl_GIDZoneName.Size = new Size(67, 15);
            this.lbl_GIDZoneName.TabIndex = 1;
            this.lbl_GIDZoneName.Text = "组群名称";
            this.lbl_GIDZoneName.Click += new EventHandler(this.lbl_GIDZoneName_Click);
            // 
            // lbl_BackGround
            // 
            this.lbl_BackGround.Dock = DockStyle.Fill;
            this.lbl_BackGround.ImeMode = ImeMode.NoControl;
            this.lbl_BackGround.Location = new Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new Size(979, 597);
            this.lbl_BackGround.TabIndex = 0;
            this.lbl_BackGround.Click += new EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_T_RcvGIDZone);
            this.Panel_Ctrl.Dock = DockStyle.Fill;
            this.Panel_Ctrl.Location = new Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new Size(1017, 624);
            this.Panel_Ctrl.TabIndex = 4;
            // 
            // UI_TM_T_RcvGIDZone
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_T_RcvGIDZone";
            this.Size = new Size(1017, 624);
            this.gbx_TM_T_RcvGIDZone.ResumeLayout(false);
            this.gbx_TM_T_RcvGIDZone.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
