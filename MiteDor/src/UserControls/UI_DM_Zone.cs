/*
 * Edits one zone of the channel configuration held in an XmlDal: its name, the ordered list of
 * channel IDs it contains, and which channels can still be added to it. Zones are addressed by one
 * global index. Indexes below 32 live in D_DM_ZoneGroup_Structs_1, and the rest live in
 * D_DM_ZoneGroup_Structs_2 at index minus 32; the zone count and current zone are kept only on
 * group 1. AddDefaultZone and DeletePointZone change the zone list itself, while InitDMZonePara
 * rebuilds both list views from the data and chooses rows and button states. InitDMZonePara must
 * run after the data source is set and after every change of zone membership. The add, delete,
 * move and rename handlers write straight into the zone data, and a stored rename raises
 * init_tree_node and then expand_zone_node so the host can refresh.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_DM_Zone : UserControl
    {
        #region   PublicProperty/FieldProperty
        //刷新树形区域节点委托
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);
        /// <summary>
        /// Raised with false after a zone rename is stored; it is invoked directly, without a null
        /// check, so the host must subscribe before the name box can lose focus.
        /// </summary>
        public event InitTreeNodeHandler init_tree_node;
        //选择区域节点：修改OR新增 委托
        public delegate void ExpandZoneNodeHandler();
        /// <summary>
        /// Raised right after init_tree_node when a rename is stored; like it, it is called
        /// directly and needs a subscriber.
        /// </summary>
        public event ExpandZoneNodeHandler expand_zone_node;
        /// <summary>
        /// Channel list rebuilt by SortDMChnGroup on every InitDMZonePara, with mode 2 channels
        /// first and then mode 1; AddValidChn reads it to fill the valid list.
        /// </summary>
        public XmlDal.D_DM_ChnGroup_Struct ChnGroup_Structs = new XmlDal.D_DM_ChnGroup_Struct();
        #endregion

        #region   PrivateProperty/FieldProperty
        /// <summary>
        /// Global zone index across both zone groups; every access below splits it as below 32 into
        /// group 1, otherwise into group 2 at LocalZoneIndex - 32.
        /// </summary>
        private int LocalZoneIndex = 0;//记录当前区域的索引
        /// <summary>
        /// Row of the valid list selected at the last add, handed back to InitDMZonePara so the
        /// selection lands at the same position after the rebuild.
        /// </summary>
        private int SelValidChnIndex = 0;//记录选中有效数字通道的索引
        /// <summary>
        /// Row of the zone list selected at the last delete, handed back to InitDMZonePara in the
        /// same way.
        /// </summary>
        private int SelZoneChnIndex = 0;//记录选中区域数字通道的索引
        /// <summary>
        /// Zone and channel tables this control reads and edits; set by the XmlDal constructor or
        /// by SetDMZonePara.
        /// </summary>
        private XmlDal xmlDMZone = new XmlDal();//保存XML解析后获取的参数
        #endregion

        #region   Constructors & Destructors
        /// <summary>
        /// This path skips the HideSelection and language setup done by the XmlDal constructor and
        /// keeps a fresh XmlDal until SetDMZonePara is called.
        /// </summary>
        public UI_DM_Zone()
        {
            InitializeComponent();
        }

        public UI_DM_Zone(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMZone = xmlDal;

            // Keeps selected rows highlighted while the lists do not have focus, which matters
            // because InitDMZonePara ends by focusing the background label.
            lvw_ValidChnList.HideSelection = false;
            lvw_ZoneChnList.HideSelection = false;
            // Must follow the assignment above, because the language choice is read from
            // xmlDMZone.
            InterLanguageSet();
        }
        #endregion

        #region   Public Methods

        /// <summary>
        /// Only swaps the data source; nothing on screen changes until InitDMZonePara is called.
        /// </summary>
        public void SetDMZonePara(XmlDal xmlDal)
        {
            xmlDMZone = xmlDal;
        }
        //添加区域：添加默认的区域，并进入修改
        public string AddDefaultZone()
        {
            // The count rises before the name search, so ZoneNum - 1 in the loop below equals the
            // number of zones that already exist.
            xmlDMZone.D_DM_ZoneGroup_Structs_1.ZoneNum++;

            XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct d_DM_Zone_Struct = new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();
            
            d_DM_Zone_Struct.ZoneChnNum = 1;
            d_DM_Zone_Struct.ZoneCurChn = 0;

            // Candidate number; each pass takes the next value, so the search ends at the lowest
            // number whose name is not in use.
            int i = 1;

            bool Circ = true;
            bool Flag = true;
            // Example: with existing names Zone 1 and Zone 2 in English, the passes try Zone 1 and
            // Zone 2, each hits an existing name and sets Flag again, then Zone 3 finds no match
            // and the next pass clears Circ.
            while (Circ == true)
            {
                if (Flag == true)
                {
                    Flag = false;

                    if (xmlDMZone.e_LangType == XmlDal.DalLangType.english)
                    {
                        // Any language value other than english gets the Chinese form of the name.
                        d_DM_Zone_Struct.ZoneName = string.Format("Zone {0}", i++);
                    }
                    else
                        d_DM_Zone_Struct.ZoneName = string.Format("区域 {0}", i++);

                    for (int j = 0; j < xmlDMZone.D_DM_ZoneGroup_Structs_1.ZoneNum - 1; j++)
                    {
                        string STR;
                        // The global index j maps onto the two groups the same way LocalZoneIndex
                        // does.
                        if (j < 32)
                            STR = xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[j].ZoneName;
                        else
                            STR = xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[j - 32].ZoneName;

                        if (d_DM_Zone_Struct.ZoneName == STR)
                        {
                            Flag = true;
                            break;
                        }
                    }
                }
                else
                {
                    Circ = false;
                }
            }

            d_DM_Zone_Struct.ZoneChnLists.Clear();
            // A new zone starts with one member, channel ID 1, matching ZoneChnNum = 1 above, so
            // it begins in the one-channel state that InitDMZonePara handles by disabling delete.
            d_DM_Zone_Struct.ZoneChnLists.Add(1);
            // Group 1 fills up to 32 zones before any go into group 2, which keeps the below-32 /
            // minus-32 index mapping consistent.
            if (xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Count < 32)
            {
                xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Add(d_DM_Zone_Struct);
            }
            else
            {
                xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs.Add(d_DM_Zone_Struct);
            }

            return d_DM_Zone_Struct.ZoneName;

        }
        //设置默认区域
        public void SetPointZoneDefault(Byte currZone)
        {
            // The current zone is stored only on group 1, like ZoneNum.
            xmlDMZone.D_DM_ZoneGroup_Structs_1.CurrZone = currZone;
        }

        public void DeletePointZone(int index)
        {
            // The count is lowered before the group check below, which reads the new value.
            xmlDMZone.D_DM_ZoneGroup_Structs_1.ZoneNum--;

            if (index < 32)
            {
                xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.RemoveAt(index);

                // At least 32 remaining zones means group 2 still holds some; its first one moves
                // to the end of group 1, keeping global order and a full group 1. Example: with 34
                // zones, deleting index 5 leaves ZoneNum 33 and 31 zones in group 1; moving group
                // 2's first zone restores 32 there and leaves 1 in group 2.
                if (xmlDMZone.D_DM_ZoneGroup_Structs_1.ZoneNum >= 32)
                {
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Add(xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[0]);
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs.RemoveAt(0);
                }

            }
            else
                xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs.RemoveAt(index - 32);

        }

        #endregion

        #region   Private Methods

        //排序：模式2的通道在前，模式1的通道在后
        private void SortDMChnGroup()
        {
            //重新构造一个结构体   


            ChnGroup_Structs.ChnNum = 0;
            // Emptied first because this runs on every InitDMZonePara; without it channels would
            // pile up on each refresh.
            ChnGroup_Structs.D_DM_Chn_Structs.Clear();

            // Two passes over the full channel table give mode 2 channels first and then mode 1,
            // each in table order; channels of any other mode never appear in the valid list.
            for (int i = 0; i < xmlDMZone.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 2)
                {
                    ChnGroup_Structs.ChnNum++;
                    ChnGroup_Structs.D_DM_Chn_Structs.Add(xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }

            }


            for (int i = 0; i < xmlDMZone.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                {
                    ChnGroup_Structs.ChnNum++;
                    ChnGroup_Structs.D_DM_Chn_Structs.Add(xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }

            }


        }

        /// <summary>
        /// Lists each channel of ChnGroup_Structs whose ChnID is not among the first ZoneChnNum
        /// entries of the current zone's member list.
        /// </summary>
        private void AddValidChn()
        {
            bool Flag = false;

            for (int i = 0; i < ChnGroup_Structs.ChnNum; i++)
            {
                ListViewItem listViewItem = new ListViewItem();

                // Reset for each channel; any match in the zone clears it, and the inner loops do
                // not stop early.
                Flag = true;

                if (LocalZoneIndex < 32)
                {
                    for (int j = 0; j < xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnNum; j++)
                    {
                        if (xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists[j] == ChnGroup_Structs.D_DM_Chn_Structs[i].ChnID)
                        {
                            Flag = false;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnNum; j++)
                    {
                        if (xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists[j] == ChnGroup_Structs.D_DM_Chn_Structs[i].ChnID)
                        {
                            Flag = false;
                        }
                    }
                }
                

                if (Flag == true)
                {
                    // Only the name is shown; btn_ZoneAdd_Click later finds the channel ID again
                    // by matching this text against the channel table.
                    listViewItem.Text = ChnGroup_Structs.D_DM_Chn_Structs[i].ChnName;

                    lvw_ValidChnList.Items.Add(listViewItem);
                }
            }

        }

        /// <summary>
        /// Adds one row per zone member, with the 1-based position as item text and the channel
        /// name as a subitem.
        /// </summary>
        private void AddZoneList()
        {
            int ChnIndex;
            ListViewItem listViewItem;

            if (LocalZoneIndex < 32)
            {
                for (int i = 0; i < xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnNum; i++)
                {
                    listViewItem = new ListViewItem();
                    // Members are channel IDs, and the name is read from the channel table at ID -
                    // 1, so this lookup relies on channel ID n sitting at index n - 1. Example:
                    // members [3, 1] give row 1 with the name at index 2 and row 2 with the name
                    // at index 0.
                    ChnIndex = xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists[i];

                    // The delete, up and down handlers parse this position number back into a list
                    // slot.
                    listViewItem.Text = string.Format("{0}", i + 1);
                    listViewItem.SubItems.Add(xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[ChnIndex - 1].ChnName);
                    lvw_ZoneChnList.Items.Add(listViewItem);
                }
            }
            else
            {
                for (int i = 0; i < xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnNum; i++)
                {
                    listViewItem = new ListViewItem();
                    ChnIndex = xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists[i];

                    listViewItem.Text = string.Format("{0}", i + 1);
                    listViewItem.SubItems.Add(xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[ChnIndex - 1].ChnName);
                    lvw_ZoneChnList.Items.Add(listViewItem);
                }
            }


        }

        /// <summary>
        /// Rebuilds the editor for zone zoneIndex and reselects rows by position, clamping each
        /// requested index to the last row.
        /// </summary>
        public void InitDMZonePara(int zoneIndex, int selZoneChnIndex, int selValidChnIndex)
        {
            LocalZoneIndex = zoneIndex;

            // ListView.Clear drops the columns as well as the items, so the columns are added
            // again below.
            lvw_ValidChnList.Clear();
            lvw_ZoneChnList.Clear();

            //名称
            SortDMChnGroup();

            if (LocalZoneIndex < 32)
            {
                tbx_ZoneName.Text = xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneName;
            }
            else
            {
                tbx_ZoneName.Text = xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneName;
            }

            //有效通道
            if (xmlDMZone.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ValidChnList.Columns.Add("Alias", 160, HorizontalAlignment.Left);
            }
            else
            {
                lvw_ValidChnList.Columns.Add("别名", 160, HorizontalAlignment.Left);
            }
            
            lvw_ValidChnList.BeginUpdate();
            AddValidChn();
            lvw_ValidChnList.EndUpdate();

            //有效通道操作
            if (lvw_ValidChnList.Items.Count > 0)
            {
                if (selValidChnIndex >= (lvw_ValidChnList.Items.Count - 1))
                {
                    lvw_ValidChnList.Items[lvw_ValidChnList.Items.Count - 1].Selected = true;
                    lvw_ValidChnList.EnsureVisible(lvw_ValidChnList.Items.Count - 1);
                }
                else
                {
                    lvw_ValidChnList.Items[selValidChnIndex].Selected = true;
                    lvw_ValidChnList.EnsureVisible(selValidChnIndex);
                }

                btn_ZoneAdd.Enabled = true;
            }
            else
            {
                btn_ZoneAdd.Enabled = false;
            }

            //区域通道
            if (xmlDMZone.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ZoneChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_ZoneChnList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_ZoneChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_ZoneChnList.Columns.Add("别名", 136, HorizontalAlignment.Left);
            }
            lvw_ZoneChnList.BeginUpdate();
            AddZoneList();
            lvw_ZoneChnList.EndUpdate();

            //区域通道操作
            if (lvw_ZoneChnList.Items.Count > 1)
            {
                // Example: after deleting the last of 4 rows, SelZoneChnIndex 3 is at least the
                // new last index 2, so the new last row is selected.
                if (selZoneChnIndex >= (lvw_ZoneChnList.Items.Count - 1))
                {
                    lvw_ZoneChnList.Items[lvw_ZoneChnList.Items.Count - 1].Selected = true;
                    lvw_ZoneChnList.EnsureVisible(lvw_ZoneChnList.Items.Count - 1);
                }
                else
                {
                    lvw_ZoneChnList.Items[selZoneChnIndex].Selected = true;
                    lvw_ZoneChnList.EnsureVisible(selZoneChnIndex);
                }

                btn_ZoneDel.Enabled = true;
            }
            else
            {
                btn_ZoneDel.Enabled = false;
            }

            // At 32 members the zone is full, so adding is turned off. Selecting row 0 fires
            // SelectedIndexChanged, which disables Up and enables Down.
            if (lvw_ZoneChnList.Items.Count >= 32)
            {
                lvw_ZoneChnList.Items[0].Selected = true;

                btn_ZoneDel.Enabled = true;
                btn_ZoneAdd.Enabled = false;
            }
            else if (lvw_ZoneChnList.Items.Count <= 1)
            {
                // With a single member, selecting row 0 fires SelectedIndexChanged first, and the
                // explicit button states below then override it.
                lvw_ZoneChnList.Items[0].Selected = true;

                btn_ZoneDel.Enabled = false;
                btn_ZoneAdd.Enabled = true;
                btn_ZoneUp.Enabled = false;
                btn_ZoneDown.Enabled = false;
            }

            //libelBackGround
            lbl_BackGround.Focus();
        }
        #endregion

        #region   Event Handlers
        //Control Event
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_ZoneName_Click(object sender, EventArgs e)
        {
            lbl_ZoneName.Focus();
        }
        private void lbl_ValidChnList_Click(object sender, EventArgs e)
        {
            lbl_ValidChnList.Focus();
        }

        private void lbl_ZoneChnList_Click(object sender, EventArgs e)
        {
            lbl_ZoneChnList.Focus();
        }
        #endregion

        #region   Language
        /// <summary>
        /// Sets the UI culture of the current thread, which also affects later resource lookups on
        /// this thread, then reloads the captions; any language other than english falls back to
        /// Chinese.
        /// </summary>
        private void InterLanguageSet()
        {
            //系统语言、界面字符编码设置     
            if (xmlDMZone.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture
                                               = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDMZone.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture
                                               = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture
                                               = new System.Globalization.CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // Lookups use the thread's CurrentUICulture, so InterLanguageSet must set the culture
            // before calling this.
            System.Resources.ResourceManager ResDataFormUILanguage
                                           = new System.Resources.ResourceManager(typeof(UI_DM_Zone));

            //界面文字
            btn_ZoneAdd.Text = ResDataFormUILanguage.GetString("btn_ZoneAdd");
            btn_ZoneDel.Text = ResDataFormUILanguage.GetString("btn_ZoneDel");
            btn_ZoneDown.Text = ResDataFormUILanguage.GetString("btn_ZoneDown");
            btn_ZoneUp.Text = ResDataFormUILanguage.GetString("btn_ZoneUp");
            gbx_DM_Zone.Text = ResDataFormUILanguage.GetString("gbx_DM_Zone");
            lbl_ValidChnList.Text = ResDataFormUILanguage.GetString("lbl_ValidChnList");
            lbl_ZoneChnList.Text = ResDataFormUILanguage.GetString("lbl_ZoneChnList");
            lbl_ZoneName.Text = ResDataFormUILanguage.GetString("lbl_ZoneName");
        }

        private void lvw_ValidChnList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader columnHeader = lvw_ValidChnList.Columns[e.ColumnIndex];

            // Cancelling and restoring the old width keeps the list columns at the fixed widths
            // given in InitDMZonePara.
            e.NewWidth = lvw_ValidChnList.Columns[e.ColumnIndex].Width;   //  恢复以前的宽度
            e.Cancel = true;  //取消设定
        }

        private void lvw_ZoneChnList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader columnHeader = lvw_ZoneChnList.Columns[e.ColumnIndex];

            e.NewWidth = lvw_ZoneChnList.Columns[e.ColumnIndex].Width;   //  恢复以前的宽度
            e.Cancel = true;  //取消设定
        }

        /// <summary>
        /// Runs only when the header is owner-drawn; it centres the title and paints a light blue
        /// background before drawing the text.
        /// </summary>
        private void lvw_ValidChnList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            //让表头标题横向居中显示  
            e.Header.TextAlign = HorizontalAlignment.Center;

            //改变标题背景色
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);

            //重绘标题文本的背景色  
            e.DrawText();
        }

        #endregion

        #region   Control Event

        private void btn_ZoneAdd_Click(object sender, EventArgs e)
        {
            if (lvw_ValidChnList.SelectedItems.Count != 0)
            {
                // The added channel leaves the valid list, so the same index then points at the
                // next channel. Example: with rows A, B, C, adding B leaves A, C, and index 1
                // selects C after the rebuild.
                SelValidChnIndex = lvw_ValidChnList.SelectedItems[0].Index;

                //区域通道数量增加1
                if (LocalZoneIndex < 32)
                {
                    // The count and the append below must move together, because AddValidChn and
                    // AddZoneList use ZoneChnNum as the member count.
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnNum++;
                }
                else
                {
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnNum++;
                }
   

                //获取有效通道的名称，查询全局通道节点匹配，区域通道写入当前的通道标签
                string str;
                int chnID;

                // The ID is found by comparing the selected row's name with the full channel
                // table. The first channel with that exact name gets appended, while ZoneChnNum
                // above rises by one.
                for (int i = 0; i < xmlDMZone.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    str = xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName;

                    if (str == lvw_ValidChnList.SelectedItems[0].Text)
                    {
                        chnID = xmlDMZone.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID;

                        if (LocalZoneIndex < 32)
                        {
                            xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists.Add(chnID);
                        }
                        else
                        {
                            xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists.Add(chnID);
                        }
                        break;
                    }

                }


                // A full rebuild is needed because adding changes both lists.
                InitDMZonePara(LocalZoneIndex, SelZoneChnIndex, SelValidChnIndex);

            }
        }

        private void btn_ZoneDel_Click(object sender, EventArgs e)
        {
            if (lvw_ZoneChnList.SelectedItems.Count != 0)
            {
                //选择了区域通道，减去区域通道数量为1
                if (LocalZoneIndex < 32)
                {
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnNum--;

                    // The row index is kept for reselection, and the parsed item text is the
                    // 1-based position, so Index - 1 is the slot to remove.
                    SelZoneChnIndex = lvw_ZoneChnList.SelectedItems[0].Index;

                    int Index = Convert.ToInt32(lvw_ZoneChnList.SelectedItems[0].Text);
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists.RemoveAt(Index - 1);
                }
                else
                {
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnNum--;

                    SelZoneChnIndex = lvw_ZoneChnList.SelectedItems[0].Index;

                    int Index = Convert.ToInt32(lvw_ZoneChnList.SelectedItems[0].Text);
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists.RemoveAt(Index - 1);
                }
   

                // On this rebuild the removed channel shows up in the valid list again if its mode
                // is 1 or 2.
                InitDMZonePara(LocalZoneIndex, SelZoneChnIndex, SelValidChnIndex);

            }
        }

        private void btn_ZoneUp_Click(object sender, EventArgs e)
        {
            if (lvw_ZoneChnList.SelectedItems.Count != 0)
            {
                // lvw_ZoneChnList_SelectedIndexChanged disables Up on row 1, so Index is at least
                // 2 here.
                int Index = Convert.ToInt32(lvw_ZoneChnList.SelectedItems[0].Text);
                int Chn;

                if (LocalZoneIndex < 32)
                {
                    // Insert then remove: the copy goes one slot earlier, which pushes the
                    // original to slot Index. Example: [A, B, C] with row 3 selected inserts C at
                    // 1, giving [A, C, B, C], then removes slot 3, giving [A, C, B].
                    Chn = xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists[Index - 1];
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists.Insert(Index - 2, Chn);
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists.RemoveAt(Index);
                }
                else
                {
                    Chn = xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists[Index - 1];
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists.Insert(Index - 2, Chn);
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists.RemoveAt(Index);
                }


                // Only the zone list is rebuilt, since reordering does not change which channels
                // are valid.
                lvw_ZoneChnList.Clear();
                if (xmlDMZone.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_ZoneChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_ZoneChnList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_ZoneChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_ZoneChnList.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }
                lvw_ZoneChnList.BeginUpdate();
                AddZoneList();
                lvw_ZoneChnList.EndUpdate();


                lvw_ZoneChnList.Focus();
                // Index - 2 is the moved channel's new 0-based row, so the selection follows it.
                lvw_ZoneChnList.Items[Index - 2].Selected = true;
                lvw_ZoneChnList.EnsureVisible(Index - 2);
            }
            
        }

        private void btn_ZoneDown_Click(object sender, EventArgs e)
        {
            if (lvw_ZoneChnList.SelectedItems.Count != 0)
            {
 
                // Down is disabled on the last row, so Index + 1 below stays within the list
                // length.
                int Index = Convert.ToInt32(lvw_ZoneChnList.SelectedItems[0].Text);
                int Chn;


                if (LocalZoneIndex < 32)
                {
                    // The copy is inserted after the next member, then removing slot Index - 1
                    // drops the original. Example: [A, B, C] with row 1 selected inserts A at 2,
                    // giving [A, B, A, C], then removes slot 0, giving [B, A, C].
                    Chn = xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists[Index - 1];
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists.Insert(Index + 1, Chn);
                    xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneChnLists.RemoveAt(Index - 1);
                }
                else
                {
                    Chn = xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists[Index - 1];
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists.Insert(Index + 1, Chn);
                    xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneChnLists.RemoveAt(Index - 1);
                }
                

                lvw_ZoneChnList.Clear();
                if (xmlDMZone.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_ZoneChnList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_ZoneChnList.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_ZoneChnList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_ZoneChnList.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }       
                lvw_ZoneChnList.BeginUpdate();
                AddZoneList();
                lvw_ZoneChnList.EndUpdate();


                lvw_ZoneChnList.Focus();
                // Index is the moved channel's new 0-based row.
                lvw_ZoneChnList.Items[Index].Selected = true;
                lvw_ZoneChnList.EnsureVisible(Index);
            }
        
        }


        /// <summary>
        /// A click on empty list space can leave no row selected; reselecting the focused row gives
        /// the add button a target again.
        /// </summary>
        private void lvw_ValidChnList_MouseUp(object sender, MouseEventArgs e)
        {
            if (lvw_ValidChnList.SelectedItems.Count == 0 && lvw_ValidChnList.Items.Count > 0 && lvw_ValidChnList.FocusedItem != null)
            {
                lvw_ValidChnList.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Same rule for the zone list, so delete, up and down keep a selected row.
        /// </summary>
        private void lvw_ZoneChnList_MouseUp(object sender, MouseEventArgs e)
        {
            if (lvw_ZoneChnList.SelectedItems.Count == 0 && lvw_ZoneChnList.Items.Count > 0 && lvw_ZoneChnList.FocusedItem != null)
            {
                lvw_ZoneChnList.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// The row text is a 1-based position; Convert.ToByte holds it because adding is disabled
        /// at 32 members.
        /// </summary>
        private void lvw_ZoneChnList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_ZoneChnList.SelectedItems.Count != 0)
            {
                // Row 1 cannot move up and can move down only if another row follows; the last row
                // cannot move down; any middle row can move either way.
                if (Convert.ToByte(lvw_ZoneChnList.SelectedItems[0].Text) == 1)
                {
                    btn_ZoneUp.Enabled = false;
                    btn_ZoneDown.Enabled = lvw_ZoneChnList.Items.Count > 1;
                }
                else if (Convert.ToByte(lvw_ZoneChnList.SelectedItems[0].Text) == lvw_ZoneChnList.Items.Count)
                {
                    btn_ZoneUp.Enabled = true;
                    btn_ZoneDown.Enabled = false;
                }
                else
                {
                    btn_ZoneUp.Enabled = true;
                    btn_ZoneDown.Enabled = true;
                }
            }

        }

        //区域名称，失去焦点是处理数据
        private void tbx_ZoneName_Leave(object sender, EventArgs e)
        {
            Byte[] Buff = new Byte[40];
            string str;

            // Stored name, used to undo any entry that is empty, too long or already taken.
            if (LocalZoneIndex < 32)
            {
                str = xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneName;
            }
            else
            {
                str = xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneName;
            }

            //名字为空处理
            if (tbx_ZoneName.Text == "")
            {
                // An empty entry is rejected: focus is requested for the box again and the stored
                // name is put back.
                tbx_ZoneName.Focus();
                tbx_ZoneName.Text = str;
            }
            else
            {
                //名称字节数超过长度限制时回退到原名称
                Buff = System.Text.Encoding.Default.GetBytes(tbx_ZoneName.Text);
                // The limit counts bytes of Encoding.Default rather than characters, so a
                // character that takes several bytes uses up more of DM_ZONENAME_LEN.
                if (Buff.Length > XmlDal.DM_ZONENAME_LEN)
                {
                    tbx_ZoneName.Text = str;
                }

                //名字重复处理
                for (int i = 0; i < xmlDMZone.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
                {
                    // Every zone except this one is checked, with the global index mapped onto the
                    // groups; a name clash restores the stored name.
                    if (i < 32)
                    {
                        if ((tbx_ZoneName.Text == xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName) && i != LocalZoneIndex)
                        {
                            tbx_ZoneName.Text = str;
                        }
                    }
                    else
                    {
                        if ((tbx_ZoneName.Text == xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneName) && i != LocalZoneIndex)
                        {
                            tbx_ZoneName.Text = str;
                        }
                    }

                }

                if (LocalZoneIndex < 32)
                {
                    // Only a real change is stored and announced; if the name was reverted,
                    // neither the data nor the host is touched.
                    if (xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneName != this.tbx_ZoneName.Text)
                    {
                        xmlDMZone.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[LocalZoneIndex].ZoneName = this.tbx_ZoneName.Text;

                        //调用方法
                        init_tree_node(false);
                        //调用委托
                        expand_zone_node();
                    }
                }
                else
                {
                    if (xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneName != this.tbx_ZoneName.Text)
                    {
                        xmlDMZone.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[LocalZoneIndex - 32].ZoneName = this.tbx_ZoneName.Text;

                        //调用方法
                        init_tree_node(false);
                        //调用委托
                        expand_zone_node();
                    }
                }
                    
                
            }
 

        }
        #endregion
    }
}
