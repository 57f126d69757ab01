/*
 * Edits the member stations of one station zone held in a shared MidaVel.XmlDal object. The left
 * list shows stations from both station groups that are not yet in the zone, and the right list
 * shows the zone's members in order. The Add, Delete, Up and Down buttons change the zone's
 * StaZoneInfo list and StaZoneNum count directly, then rebuild the lists. InitTMStaZonePara must
 * run first, because it sets the zone index every handler uses. UpdateToXmlTMStaZone separately
 * drops member IDs that no longer exist in either station group, and a rename raises the two tree
 * events so the host can redraw its tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;

namespace MiteDor.UserControls
{
    public class UI_TM_N_StaZone : UserControl
    {
        //台站有效区域UI定义
        private int LocalStaZoneIndex;
        /// <summary>
        /// Selection positions remembered by Add and Delete and passed back into InitTMStaZonePara,
        /// so the rebuilt lists reselect the same row or the nearest one.
        /// </summary>
        private Byte SelValidStaIndex;
        private Byte SelStaZoneIndex;
        /// <summary>
        /// Replaced by the instance given to the constructor or to SetTMStaZonePara; all reads and
        /// edits go to that shared object, so the host sees changes at once.
        /// </summary>
        private MidaVel.XmlDal xmlTMNStaZone = new MidaVel.XmlDal();
        public delegate void InitTreeNodeStaZoneHandler(bool isRefreshPanel);//初始化树形菜单台站区域节点的方法
        /// <summary>
        /// Raised with false after a zone is renamed, followed by expandstazonenode.
        /// </summary>
        public event InitTreeNodeStaZoneHandler inittreenodestazone;
        public delegate void ExpandStaZoneNodeHandler();
        public event ExpandStaZoneNodeHandler expandstazonenode;//展开台站区域节点的方法

        private IContainer components = null;
        private GroupBox gbx_TM_N_StaZone;
        private Label lbl_BackGround;
        private Button btn_StaZoneDown;
        private Button btn_StaZoneUp;
        private Button btn_StaZoneDel;
        private Button btn_StaZoneAdd;
        private ListView lvw_ZoneStaList;
        private ListView lvw_ValidStaList;
        private TextBox tbx_StaZoneName;
        private Label lbl_ZoneStaList;
        private Label lbl_ValidStaList;
        private Label lbl_StaZoneName;
        private Panel Panel_Ctrl;

        public UI_TM_N_StaZone()
        {
            InitializeComponent();
        }
        /// <summary>
        /// HideSelection is turned off so the selected rows stay highlighted while focus is on a
        /// button. InterLanguageSet runs after the assignment because it reads the language from
        /// this data object.
        /// </summary>
        public UI_TM_N_StaZone(MidaVel.XmlDal xmlDal)
        {
            InitializeComponent();
            xmlTMNStaZone = xmlDal;
            lvw_ValidStaList.HideSelection = false;
            this.lvw_ZoneStaList.HideSelection = false;
            InterLanguageSet();
        }
        /// <summary>
        /// Only swaps the data source; the lists keep their old contents until InitTMStaZonePara is
        /// called again.
        /// </summary>
        public void SetTMStaZonePara(MidaVel.XmlDal xmlDal)
        {
            xmlTMNStaZone = xmlDal;
        }
        /// <summary>
        /// Rebuilds every zone's member list, keeping only IDs that FindStaIDFromTMStaPara finds in
        /// station group 1 or 2, in their original order.
        /// </summary>
        public void UpdateToXmlTMStaZone()
        {
            Byte StaNumInStaZone;//台站区域号台站数
            for (int i = 0; i < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; i++)
            {
                StaNumInStaZone = 0;
                List<Byte> ByteList = new List<Byte>();
                int k = 0,l;
                for (int j = 0; j < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneNum; j++)
                {
                    if (FindStaIDFromTMStaPara(xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneInfo[j], ref k) != 0)
                    {
                        StaNumInStaZone++;
                        ByteList.Add(xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneInfo[j]);
                    }
                }

                //没有区域的情况
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneInfo.Clear();
                if (StaNumInStaZone == 0)
                {
                    // A zone left empty gets group 1's first station as its only member. When
                    // group 1 has no stations, the zone is removed, even if group 2 still has
                    // stations.
                    if (xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.StationNum != 0)
                    {
                        xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneInfo.Add(xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[0].StationID);
                        xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneNum = 1;
                    }
                    else
                    {
                        xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum--;
                        xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.RemoveAt(i);
                        // Zone IDs are renumbered 1..Count after a removal. For example, removing
                        // the second of zones 1, 2, 3 gives the old third zone ID 2.
                        for (l = 0; l < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs.Count; l++)
                        {
                            xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[l].StaZoneID = (Byte)(l + 1);
                        }
                        // Steps back so the next pass checks the zone that has just shifted into
                        // index i.
                        i--;
                    }
                }
                else
                {
                    xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneNum = StaNumInStaZone;
                    for (int j = 0; j < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneNum; j++)
                    {
                        xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneInfo.Add(ByteList[j]);
                    }
                }
            }
        }
        //在台站参数表中查找ID，返回所在的台站组(1或2)，未找到返回0，pos为数组index
        private int FindStaIDFromTMStaPara(Byte StaIDFromStaZone, ref int pos)
        {
            for (int k = 0; k < xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.StationNum; k++)
            {
                if (StaIDFromStaZone == xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[k].StationID)
                {
                    pos = k;
                    return 1;
                }
            }
            for (int k = 0; k < xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_2.StationNum; k++)
            {
                if (StaIDFromStaZone == xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs[k].StationID)
                {
                    pos = k;
                    return 2;
                }
            }
            return 0;
        }
        /// <summary>
        /// Lists the first stanum stations of one group, skipping any whose ID already appears
        /// among the zone's first StaZoneNum entries. The ID column holds the station ID in
        /// decimal, which the Add handler parses back.
        /// </summary>
        private void AddValidStation(int stanum, List<MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct> d_tm_nxdn_sta_structs)
        {
            for (int i = 0; i < stanum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                bool isEnter = true;
                for (int j = 0; j < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneNum; j++)
				{
                    if (xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo[j] == d_tm_nxdn_sta_structs[i].StationID)
                        isEnter = false;
                }
				if (isEnter)
				{
					lvi.Text = String.Format("{0}", d_tm_nxdn_sta_structs[i].StationID);
                	lvi.SubItems.Add(d_tm_nxdn_sta_structs[i].StationName);
					lvw_ValidStaList.Items.Add(lvi);
				}
            }
        }
        /// <summary>
        /// The first column is the 1-based position in the zone, not the station ID. Delete, Up and
        /// Down parse it and subtract 1 to index StaZoneInfo.
        /// </summary>
        private void AddStaZoneList()
        {
            int tmp;
            Byte tmpID;
            for (int i = 0; i < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneNum; i++)
            {
                ListViewItem lvi = new ListViewItem();
                int pos = 0;
                string StaName = "";
                tmpID = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo[i];
                tmp = FindStaIDFromTMStaPara(tmpID, ref pos);
                if (tmp == 1)//在sta1中找到，有效台站
                    StaName = xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[pos].StationName;
                else if (tmp == 2)//在sta2中找到，有效台站
                    StaName = xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs[pos].StationName;
                else//没有找到，台站无效，显示sta1中第一个台站的名称
                    StaName = xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[0].StationName;
                lvi.Text = string.Format("{0}", i + 1);
                lvi.SubItems.Add(StaName);
                lvw_ZoneStaList.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Rebuilds both lists for zone staZoneIndex and restores the selections. ListView.Clear
        /// removes columns as well as items, so the columns are added again each time.
        /// </summary>
        public void InitTMStaZonePara(int staZoneIndex, Byte selStaZoneIndex, Byte selValidStaIndex)
        {
            LocalStaZoneIndex = staZoneIndex;
            lvw_ValidStaList.Clear();
            lvw_ZoneStaList.Clear();
            tbx_StaZoneName.Text = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[staZoneIndex].StaZoneName;
            lvw_ValidStaList.Columns.Add("ID", 40, HorizontalAlignment.Center);
            if (xmlTMNStaZone.e_LangType == MidaVel.XmlDal.DalLangType.english)
                lvw_ValidStaList.Columns.Add("Station list", 136, HorizontalAlignment.Left);
            else
                lvw_ValidStaList.Columns.Add("      站点列表", 136, HorizontalAlignment.Left);
            lvw_ValidStaList.BeginUpdate();
            AddValidStation(xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.StationNum, xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs);
            AddValidStation(xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_2.StationNum, xmlTMNStaZone.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs);
            lvw_ValidStaList.EndUpdate();
            //焦点定位
            if (lvw_ValidStaList.Items.Count > 0)
            {
                // Out-of-range indexes clamp to the last row. For example, with 5 rows and
                // selValidStaIndex 7, row 4 is selected. After an Add removes the chosen station,
                // the same index lands on the following station.
                if (selValidStaIndex >= lvw_ValidStaList.Items.Count - 1)
                {
                    lvw_ValidStaList.Items[lvw_ValidStaList.Items.Count - 1].Selected = true;
                    lvw_ValidStaList.EnsureVisible(lvw_ValidStaList.Items.Count - 1);
                }
                else
                {
                    lvw_ValidStaList.Items[selValidStaIndex].Selected = true;
                    lvw_ValidStaList.EnsureVisible(selValidStaIndex);
                }
                btn_StaZoneAdd.Enabled = true;
            }
            else
            {
                btn_StaZoneAdd.Enabled = false;
            }

            if (xmlTMNStaZone.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                lvw_ZoneStaList.Columns.Add("No.", 45, HorizontalAlignment.Center);
                lvw_ZoneStaList.Columns.Add("Station zone list", 131, HorizontalAlignment.Left);
            }
            else
            {
                lvw_ZoneStaList.Columns.Add("序号", 45, HorizontalAlignment.Center);
                lvw_ZoneStaList.Columns.Add("      站点区域列表", 131, HorizontalAlignment.Left);
            }
            lvw_ZoneStaList.BeginUpdate();
            AddStaZoneList();
            lvw_ZoneStaList.EndUpdate();
            //焦点定位
            if (lvw_ZoneStaList.Items.Count > 1)
            {
                if (selStaZoneIndex >= lvw_ZoneStaList.Items.Count - 1)
                {
                    lvw_ZoneStaList.Items[lvw_ZoneStaList.Items.Count - 1].Selected = true;
                    lvw_ZoneStaList.EnsureVisible(lvw_ZoneStaList.Items.Count - 1);
                }
                else
                {
                    lvw_ZoneStaList.Items[selStaZoneIndex].Selected = true;
                    lvw_ZoneStaList.EnsureVisible(selStaZoneIndex);
                }
                btn_StaZoneDel.Enabled = true;
            }
            else
            {
                btn_StaZoneDel.Enabled = false;
            }
            // Sixteen members is the limit this control allows. At that size, Add is disabled and
            // the selection moves to the first row; with MultiSelect off, any earlier selection is
            // dropped.
            if (lvw_ZoneStaList.Items.Count >= 16)
            {
                lvw_ZoneStaList.Items[0].Selected = true;
                btn_StaZoneDel.Enabled = true;
                btn_StaZoneAdd.Enabled = false;
            }
            else if (lvw_ZoneStaList.Items.Count <= 1)
            {
                lvw_ZoneStaList.Items[0].Selected = true;
                btn_StaZoneDel.Enabled = false;
                btn_StaZoneAdd.Enabled = true;
                btn_StaZoneUp.Enabled = false;
                btn_StaZoneDown.Enabled = false;
            }
        }
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }
        private void lbl_StaZoneName_Click(object sender, EventArgs e)
        {
            lbl_StaZoneName.Focus();
        }
        private void lbl_ValidStaList_Click(object sender, EventArgs e)
        {
            lbl_ValidStaList.Focus();
        }
        private void lbl_ZoneStaList_Click(object sender, EventArgs e)
        {
            lbl_ZoneStaList.Focus();
        }
        /// <summary>
        /// Sets the UI culture of the whole current thread, not only this control's. Any language
        /// value other than english falls back to zh-CHS.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMNStaZone.e_LangType == MidaVel.XmlDal.DalLangType.chinese)//中文
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMNStaZone.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }
        /// <summary>
        /// Reloads the button, group and label captions from this control's resources for the
        /// culture just set.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager myResourceManager = new ResourceManager(typeof(UI_TM_N_StaZone));
            btn_StaZoneAdd.Text = myResourceManager.GetString("btn_StaZoneAdd");
            btn_StaZoneDel.Text = myResourceManager.GetString("btn_StaZoneDel");
            btn_StaZoneDown.Text = myResourceManager.GetString("btn_StaZoneDown");
            btn_StaZoneUp.Text = myResourceManager.GetString("btn_StaZoneUp");
            gbx_TM_N_StaZone.Text = myResourceManager.GetString("gbx_TM_N_StaZone");
            lbl_StaZoneName.Text = myResourceManager.GetString("lbl_StaZoneName");
            lbl_ValidStaList.Text = myResourceManager.GetString("lbl_ValidStaList");
            lbl_ZoneStaList.Text = myResourceManager.GetString("lbl_ZoneStaList");   
        }
        /// <summary>
        /// Cancelling and restoring the current width keeps the columns fixed, so users cannot
        /// resize them.
        /// </summary>
        private void lvw_ValidStaList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = this.lvw_ValidStaList.Columns[e.ColumnIndex];
            e.NewWidth = this.lvw_ValidStaList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }
        private void lvw_ZoneStaList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader ch = this.lvw_ZoneStaList.Columns[e.ColumnIndex];
            e.NewWidth = this.lvw_ZoneStaList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }
        private void lvw_ValidStaList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }
        /// <summary>
        /// Appends the selected station's ID, parsed from the ID column, to the end of the zone,
        /// then rebuilds both lists through InitTMStaZonePara.
        /// </summary>
        private void btn_StaZoneAdd_Click(object sender, EventArgs e)
        {
            if (lvw_ValidStaList.SelectedItems.Count != 0)
            {
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneNum++;
                SelValidStaIndex = Convert.ToByte(this.lvw_ValidStaList.SelectedItems[0].Index);
                Byte id = Convert.ToByte(this.lvw_ValidStaList.SelectedItems[0].Text);
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo.Add(id);
                InitTMStaZonePara(LocalStaZoneIndex, SelStaZoneIndex, SelValidStaIndex);
            }
        }
        /// <summary>
        /// The selected row's 1-based position gives the StaZoneInfo index to remove, and the
        /// rebuilt list reselects the same index, clamped to the last row.
        /// </summary>
        private void btn_StaZoneDel_Click(object sender, EventArgs e)
        {
            if (lvw_ZoneStaList.SelectedItems.Count != 0)
            {
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneNum--;
                SelStaZoneIndex = Convert.ToByte(this.lvw_ZoneStaList.SelectedItems[0].Index);
                Byte pos = Convert.ToByte(this.lvw_ZoneStaList.SelectedItems[0].Text);
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo.RemoveAt(pos - 1);
                InitTMStaZonePara(LocalStaZoneIndex, SelStaZoneIndex, SelValidStaIndex);
            }
        }
        /// <summary>
        /// Moves the selected member one place up by inserting a copy first and then removing the
        /// original. For example, with [10,20,30] and row 3, Insert(1,30) gives [10,30,20,30], and
        /// RemoveAt(3) gives [10,30,20]. Needs pos of at least 2; SelectedIndexChanged disables Up
        /// on row 1.
        /// </summary>
        private void btn_StaZoneUp_Click(object sender, EventArgs e)
        {
            if (lvw_ZoneStaList.SelectedItems.Count != 0)
            {
                Byte pos = Convert.ToByte(this.lvw_ZoneStaList.SelectedItems[0].Text);
                Byte a = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo[pos - 1];
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo.Insert(pos - 2, a);
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo.RemoveAt(pos);
                // Only the zone list is rebuilt; the valid-station list and the Add/Delete states
                // stay the same, because the membership is unchanged.
                lvw_ZoneStaList.Clear();
                if (xmlTMNStaZone.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    lvw_ZoneStaList.Columns.Add("No.", 30, HorizontalAlignment.Center);
                    lvw_ZoneStaList.Columns.Add("Station zone list", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_ZoneStaList.Columns.Add("序号", 30, HorizontalAlignment.Center);
                    lvw_ZoneStaList.Columns.Add("      站点区域列表", 136, HorizontalAlignment.Left);
                }
                lvw_ZoneStaList.BeginUpdate();
                AddStaZoneList();
                lvw_ZoneStaList.EndUpdate();
                lvw_ZoneStaList.Focus();
                // pos - 2 is the moved member's new 0-based row. Selecting it refreshes the Up and
                // Down buttons.
                lvw_ZoneStaList.Items[pos - 2].Selected = true;
                lvw_ZoneStaList.EnsureVisible(pos - 2);
            }
        }
        /// <summary>
        /// Moves the selected member one place down. For example, with [10,20,30] and row 1,
        /// Insert(2,10) gives [10,20,10,30], and RemoveAt(0) gives [20,10,30]. Needs pos below the
        /// row count; Down is disabled on the last row.
        /// </summary>
        private void btn_StaZoneDown_Click(object sender, EventArgs e)
        {
            if (lvw_ZoneStaList.SelectedItems.Count != 0)
            {
                Byte pos = Convert.ToByte(this.lvw_ZoneStaList.SelectedItems[0].Text);
                Byte a = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo[pos - 1];
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo.Insert(pos + 1, a);
                xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneInfo.RemoveAt(pos - 1);
                lvw_ZoneStaList.Clear();
                if (xmlTMNStaZone.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    lvw_ZoneStaList.Columns.Add("No.", 30, HorizontalAlignment.Center);
                    lvw_ZoneStaList.Columns.Add("Station zone list", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_ZoneStaList.Columns.Add("序号", 30, HorizontalAlignment.Center);
                    lvw_ZoneStaList.Columns.Add("      站点区域列表", 136, HorizontalAlignment.Left);
                }
                lvw_ZoneStaList.BeginUpdate();
                AddStaZoneList();
                lvw_ZoneStaList.EndUpdate();
                lvw_ZoneStaList.Focus();
                // pos, the old 1-based position, is also the moved member's new 0-based row.
                lvw_ZoneStaList.Items[pos].Selected = true;
                lvw_ZoneStaList.EnsureVisible(pos);
            }
        }

        /// <summary>
        /// A click on empty list space clears the selection. Reselecting the focused row keeps a
        /// row selected for the button handlers.
        /// </summary>
        private void lvw_ValidStaList_MouseUp(object sender, MouseEventArgs e)
        {
            if ((this.lvw_ValidStaList.SelectedItems.Count == 0) && (this.lvw_ValidStaList.Items.Count > 0) && (this.lvw_ValidStaList.FocusedItem != null))
            {
                this.lvw_ValidStaList.FocusedItem.Selected = true;
            }
        }

        private void lvw_ZoneStaList_MouseUp(object sender, MouseEventArgs e)
        {
            if ((this.lvw_ZoneStaList.SelectedItems.Count == 0) && (this.lvw_ZoneStaList.Items.Count > 0) && (this.lvw_ZoneStaList.FocusedItem != null))
            {
                this.lvw_ZoneStaList.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Row 1 disables Up, and it enables Down only when there are more rows. The last row
        /// enables Up and disables Down, and middle rows enable both. When nothing is selected, the
        /// buttons keep their states.
        /// </summary>
        private void lvw_ZoneStaList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_ZoneStaList.SelectedItems.Count != 0)
            {
                if (Convert.ToByte(this.lvw_ZoneStaList.SelectedItems[0].Text) == 1)
                {
                    this.btn_StaZoneUp.Enabled = false;
                    this.btn_StaZoneDown.Enabled = this.lvw_ZoneStaList.Items.Count > 1;
                }
                else if (Convert.ToByte(this.lvw_ZoneStaList.SelectedItems[0].Text) == this.lvw_ZoneStaList.Items.Count)
                {
                    this.btn_StaZoneUp.Enabled = true;
                    this.btn_StaZoneDown.Enabled = false;
                }
                else
                {
                    this.btn_StaZoneUp.Enabled = true;
                    this.btn_StaZoneDown.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Validates the name when focus leaves the box. An empty name restores the stored one and
        /// keeps the focus here.
        /// </summary>
        private void tbx_StaZoneName_Leave(object sender, EventArgs e)
        {
            Byte[] btTemp = new Byte[40];
            if (tbx_StaZoneName.Text == "")
            {
                this.tbx_StaZoneName.Focus();
                this.tbx_StaZoneName.Text = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneName;
            }
            else
            {
                // The length limit counts bytes in the system's default code page, not characters,
                // so multibyte characters use more of TM_NXDN_STAZONENAME_LEN.
                btTemp = Encoding.Default.GetBytes(tbx_StaZoneName.Text);
                if (btTemp.Length > MidaVel.XmlDal.TM_NXDN_STAZONENAME_LEN)
                {
                    this.tbx_StaZoneName.Text = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneName;
                }
                // A name already used by another zone is reverted. This check runs on the text as
                // it stands after the length check.
                for (int i = 0; i < xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; i++)
                {
                    if ((this.tbx_StaZoneName.Text == xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[i].StaZoneName) && (i != LocalStaZoneIndex))
                    {
                        this.tbx_StaZoneName.Text = xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneName;
                    }
                }
                // Only a changed name is stored and raises the tree events; a reverted or
                // unchanged name raises none.
                if (xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneName != ((TextBox)sender).Text)
                {
                    xmlTMNStaZone.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[LocalStaZoneIndex].StaZoneName = ((TextBox)sender).Text;
                    inittreenodestazone(false);
                    expandstazonenode();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and applies their layout and text from the control's
        /// resources. It also wires every event handler in this class, including the list, button,
        /// label and text-box handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_TM_N_StaZone));
            this.gbx_TM_N_StaZone = new System.Windows.Forms.GroupBox();
            this.btn_StaZoneDown = new System.Windows.Forms.Button();
            this.btn_StaZoneUp = new System.Windows.Forms.Button();
            this.btn_StaZoneDel = new System.Windows.Forms.Button();
            this.btn_StaZoneAdd = new System.Windows.Forms.Button();
            this.lvw_ZoneStaList = new System.Windows.Forms.ListView();
            this.lvw_ValidStaList = new System.Windows.Forms.ListView();
            this.tbx_StaZoneName = new System.Windows.Forms.TextBox();
            this.lbl_ZoneStaList = new System.Windows.Forms.Label();
            this.lbl_ValidStaList = new System.Windows.Forms.Label();
            this.lbl_StaZoneName = new System.Windows.Forms.Label();
            this.lbl_BackGround = new System.Windows.Forms.Label();
            this.Panel_Ctrl = new System.Windows.Forms.Panel();
            this.gbx_TM_N_StaZone.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_TM_N_StaZone
            // 
            this.gbx_TM_N_StaZone.Controls.Add(this.btn_StaZoneDown);
            this.gbx_TM_N_StaZone.Controls.Add(this.btn_StaZoneUp);
            this.gbx_TM_N_StaZone.Controls.Add(this.btn_StaZoneDel);
            this.gbx_TM_N_StaZone.Controls.Add(this.btn_StaZoneAdd);
            this.gbx_TM_N_StaZone.Controls.Add(this.lvw_ZoneStaList);
            this.gbx_TM_N_StaZone.Controls.Add(this.lvw_ValidStaList);
            this.gbx_TM_N_StaZone.Controls.Add(this.tbx_StaZoneName);
            this.gbx_TM_N_StaZone.Controls.Add(this.lbl_ZoneStaList);
            this.gbx_TM_N_StaZone.Controls.Add(this.lbl_ValidStaList);
            this.gbx_TM_N_StaZone.Controls.Add(this.lbl_StaZoneName);
            this.gbx_TM_N_StaZone.Controls.Add(this.lbl_BackGround);
            resources.ApplyResources(this.gbx_TM_N_StaZone, "gbx_TM_N_StaZone");
            this.gbx_TM_N_StaZone.Name = "gbx_TM_N_StaZone";
            this.gbx_TM_N_StaZone.TabStop = false;
            // 
            // btn_StaZoneDown
            // 
            resources.ApplyResources(this.btn_StaZoneDown, "btn_StaZoneDown");
            this.btn_StaZoneDown.Name = "btn_StaZoneDown";
            this.btn_StaZoneDown.UseVisualStyleBackColor = true;
            this.btn_StaZoneDown.Click += new System.EventHandler(this.btn_StaZoneDown_Click);
            // 
            // btn_StaZoneUp
            // 
            resources.ApplyResources(this.btn_StaZoneUp, "btn_StaZoneUp");
            this.btn_StaZoneUp.Name = "btn_StaZoneUp";
            this.btn_StaZoneUp.UseVisualStyleBackColor = true;
            this.btn_StaZoneUp.Click += new System.EventHandler(this.btn_StaZoneUp_Click);
            // 
            // btn_StaZoneDel
            // 
            resources.ApplyResources(this.btn_StaZoneDel, "btn_StaZoneDel");
            this.btn_StaZoneDel.Name = "btn_StaZoneDel";
            this.btn_StaZoneDel.UseVisualStyleBackColor = true;
            this.btn_StaZoneDel.Click += new System.EventHandler(this.btn_StaZoneDel_Click);
            // 
            // btn_StaZoneAdd
            // 
            resources.ApplyResources(this.btn_StaZoneAdd, "btn_StaZoneAdd");
            this.btn_StaZoneAdd.Name = "btn_StaZoneAdd";
            this.btn_StaZoneAdd.UseVisualStyleBackColor = true;
            this.btn_StaZoneAdd.Click += new System.EventHandler(this.btn_StaZoneAdd_Click);
            // 
            // lvw_ZoneStaList
            // 
            this.lvw_ZoneStaList.FullRowSelect = true;
            this.lvw_ZoneStaList.GridLines = true;
            this.lvw_ZoneStaList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvw_ZoneStaList, "lvw_ZoneStaList");
            this.lvw_ZoneStaList.MultiSelect = false;
            this.lvw_ZoneStaList.Name = "lvw_ZoneStaList";
            this.lvw_ZoneStaList.UseCompatibleStateImageBehavior = false;
            this.lvw_ZoneStaList.View = System.Windows.Forms.View.Details;
            this.lvw_ZoneStaList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ZoneStaList_ColumnWidthChanging);
            this.lvw_ZoneStaList.SelectedIndexChanged += new System.EventHandler(this.lvw_ZoneStaList_SelectedIndexChanged);
            this.lvw_ZoneStaList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ZoneStaList_MouseUp);
            // 
            // lvw_ValidStaList
            // 
            this.lvw_ValidStaList.FullRowSelect = true;
            this.lvw_ValidStaList.GridLines = true;
            this.lvw_ValidStaList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lvw_ValidStaList, "lvw_ValidStaList");
            this.lvw_ValidStaList.MultiSelect = false;
            this.lvw_ValidStaList.Name = "lvw_ValidStaList";
            this.lvw_ValidStaList.UseCompatibleStateImageBehavior = false;
            this.lvw_ValidStaList.View = System.Windows.Forms.View.Details;
            this.lvw_ValidStaList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.lvw_ValidStaList_ColumnWidthChanging);
            this.lvw_ValidStaList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvw_ValidStaList_DrawColumnHeader);
            this.lvw_ValidStaList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ValidStaList_MouseUp);
            // 
            // tbx_StaZoneName
            // 
            resources.ApplyResources(this.tbx_StaZoneName, "tbx_StaZoneName");
            this.tbx_StaZoneName.Name = "tbx_StaZoneName";
            this.tbx_StaZoneName.Leave += new System.EventHandler(this.tbx_StaZoneName_Leave);
            // 
            // lbl_ZoneStaList
            // 
            resources.ApplyResources(this.lbl_ZoneStaList, "lbl_ZoneStaList");
            this.lbl_ZoneStaList.Name = "lbl_ZoneStaList";
            this.lbl_ZoneStaList.Click += new System.EventHandler(this.lbl_ZoneStaList_Click);
            // 
            // lbl_ValidStaList
            // 
            resources.ApplyResources(this.lbl_ValidStaList, "lbl_ValidStaList");
            this.lbl_ValidStaList.Name = "lbl_ValidStaList";
            this.lbl_ValidStaList.Click += new System.EventHandler(this.lbl_ValidStaList_Click);
            // 
            // lbl_StaZoneName
            // 
            resources.ApplyResources(this.lbl_StaZoneName, "lbl_StaZoneName");
            this.lbl_StaZoneName.Name = "lbl_StaZoneName";
            this.lbl_StaZoneName.Click += new System.EventHandler(this.lbl_StaZoneName_Click);
            // 
            // lbl_BackGround
            // 
            resources.ApplyResources(this.lbl_BackGround, "lbl_BackGround");
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Click += new System.EventHandler(this.lbl_BackGround_Click);
            // 
            // Panel_Ctrl
            // 
            resources.ApplyResources(this.Panel_Ctrl, "Panel_Ctrl");
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_N_StaZone);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            // 
            // UI_TM_N_StaZone
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_N_StaZone";
            this.gbx_TM_N_StaZone.ResumeLayout(false);
            this.gbx_TM_N_StaZone.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
