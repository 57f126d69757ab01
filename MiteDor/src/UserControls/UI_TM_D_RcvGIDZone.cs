/*
 * Lets the user edit one receive group zone held in a shared XmlDal: its name and an ordered
 * member list picked from the receive GID list entries. The caller supplies the XmlDal through the
 * constructor or SetTMDRcvGIDZonePara, then calls InitTMDRcvGIDZonePara with a zone index, which
 * rebuilds both list views and sets the button states. A zone stores its members in Lists as
 * 1-based indexes into D_TM_DMR_RcvGIDList_Structs, with ListNum kept as their count. The left
 * view shows entries not yet in the zone and the right view shows the members numbered by
 * position. The Add, Delete, Up and Down handlers edit Lists and then rebuild the affected view,
 * while the name box writes back on Leave.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.Data;
using System.Text;

using System.Globalization;
using System.Threading;

using MidaVel;

namespace MiteDor.UserControls
{
    public class UI_TM_D_RcvGIDZone : UserControl
    {
        /// <summary>
        /// Data shared with the caller; every handler reads and writes the zone structures here
        /// rather than keeping a copy.
        /// </summary>
        private XmlDal xmlTMDRcvGIDZone = new XmlDal();

        /// <summary>
        /// Position in D_TM_DMR_GIDZone_Structs of the zone being edited, set by
        /// InitTMDRcvGIDZonePara and used by every handler afterwards.
        /// </summary>
        private int LocalGIDZoneIndex;
        /// <summary>
        /// Row positions remembered from the last Add and Delete so the rebuilt views can reselect
        /// near the same place.
        /// </summary>
        private int SelValidGIDZoneIndex;
        private int SelCurrGIDZoneIndex;

        private System.ComponentModel.IContainer components = null;

        private GroupBox gbx_TM_D_RcvGIDZone;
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

        /// <summary>
        /// Leaves the default empty XmlDal in place and skips the selection and language setup done
        /// by the other constructor.
        /// </summary>
        public UI_TM_D_RcvGIDZone()
        {
            InitializeComponent();
        }

        public UI_TM_D_RcvGIDZone(XmlDal xmlDal)
        {
            InitializeComponent();

            this.xmlTMDRcvGIDZone = xmlDal;

            // Keeps the selected row highlighted when focus moves to a button, so the user can see
            // which row Add, Delete or a move will act on.
            lvw_ValidGIDZone.HideSelection = false;
            lvw_CurrGIDZone.HideSelection = false;

            InterLanguageSet();
        }

        /// <summary>
        /// Only swaps the data source; the views still show the old data until
        /// InitTMDRcvGIDZonePara is called again.
        /// </summary>
        public void SetTMDRcvGIDZonePara(XmlDal xmlDal)
        {
            this.xmlTMDRcvGIDZone = xmlDal;
        }
        
        /// <summary>
        /// Appends a new zone whose single member is receive GID entry 1 and returns its generated
        /// name. GIDZoneNum is raised first, so the uniqueness loop's bound of GIDZoneNum - 1
        /// covers exactly the zones that existed before this call.
        /// </summary>
        public string AddDefaultGIDZone()
        {
            this.xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum++;

            bool Flag;
            bool isRepeat;
            int tmpCnt;

            XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct tmpD_TM_DMR_GIDZone_Struct
                = new XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct();

            tmpD_TM_DMR_GIDZone_Struct.ListNum = 1;
            tmpD_TM_DMR_GIDZone_Struct.CurPos = 0;

            tmpCnt = 1;

            Flag = true;
            isRepeat = true;

            // Tries numbered names from 1 upward until one matches no existing zone; for example,
            // with "group zone 1" and "group zone 2" taken, it tries 1 and 2, finds both repeated,
            // and settles on 3. When a name is free, isRepeat stays false and the next pass ends
            // the loop.
            while (Flag)
            {
                if (isRepeat)
                {
                    isRepeat = false;

                    if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
                    {
                        tmpD_TM_DMR_GIDZone_Struct.Name = string.Format("group zone {0}", tmpCnt++);
                    }
                    else
                    {
                        tmpD_TM_DMR_GIDZone_Struct.Name = string.Format("组群 {0}", tmpCnt++);
                    }

                    for (int i = 0; i < xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum - 1; i++)
                    {
                        if (tmpD_TM_DMR_GIDZone_Struct.Name == xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[i].Name)
                        {
                            isRepeat = true;
                            break;
                        }
                    }
                }
                else
                {
                    Flag = false;
                }
            }


            // Clear followed by Add leaves Lists holding exactly one member, matching ListNum = 1.
            tmpD_TM_DMR_GIDZone_Struct.Lists.Clear();
            tmpD_TM_DMR_GIDZone_Struct.Lists.Add(1);

            this.xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs.Add(tmpD_TM_DMR_GIDZone_Struct);

            return tmpD_TM_DMR_GIDZone_Struct.Name;
        }


        /// <summary>
        /// Decrements the count and removes the zone at index, keeping GIDZoneNum equal to the list
        /// length; it does not touch LocalGIDZoneIndex, so the caller must re-init the view
        /// afterwards.
        /// </summary>
        public void DeletePointGIDZone(int index)
        {
            this.xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum--;
            this.xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs.RemoveAt(index);

            return;
        }

        /// <summary>
        /// Fills the left view with the name of each receive GID entry whose 1-based number does
        /// not appear among the zone's first ListNum members. Only the name is stored, so
        /// btn_GIDAdd_Click maps the row back to an entry by matching names.
        /// </summary>
        private void AddValidGIDZone()
        {
            bool Flag;

            for (int i = 0; i < xmlTMDRcvGIDZone.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i++)
            {
                ListViewItem itemRcvGID = new ListViewItem();

                Flag = true;

                for (int j = 0; j < xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].ListNum; j++)
                {
                    if (xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists[j] == (i + 1))
                    {
                        Flag = false;
                    }
                }

                if (Flag)
                {
                    itemRcvGID.Text = xmlTMDRcvGIDZone.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].Name;
                    lvw_ValidGIDZone.Items.Add(itemRcvGID);
                }
            }
        }


        /// <summary>
        /// Fills the right view with one row per member: column one is its 1-based position, column
        /// two is the name of the referenced entry (Lists[i] - 1). Delete, Up and Down later parse
        /// that position text back into an index into Lists.
        /// </summary>
        private void AddCurrGIDZone()
        {
            int tempIndex;

            for (int i = 0; i < xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].ListNum; i++)
            {
                ListViewItem itemRcvGID = new ListViewItem();

                itemRcvGID.Text = string.Format("{0}", i + 1);

                tempIndex = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists[i];
                itemRcvGID.SubItems.Add(xmlTMDRcvGIDZone.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[tempIndex - 1].Name);
                lvw_CurrGIDZone.Items.Add(itemRcvGID);
            }
        }



        /// <summary>
        /// Rebuilds both views for the zone at rcvGIDZoneIndex and sets the button states. The two
        /// selection arguments are clamped: with 5 rows and a requested index of 7, the last row
        /// (index 4) is selected. ListView.Clear also removes the columns, which is why the columns
        /// are re-added on every call.
        /// </summary>
        public void InitTMDRcvGIDZonePara(int rcvGIDZoneIndex, int selCurrGIDZoneIndex, int selValidGIDZoneIndex)
        {
            LocalGIDZoneIndex = rcvGIDZoneIndex;

            lvw_ValidGIDZone.Clear();
            lvw_CurrGIDZone.Clear();

            tbx_GIDZoneName.Text = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Name;

            if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ValidGIDZone.Columns.Add("Alias", 160, HorizontalAlignment.Left);
            }
            else
            {
                lvw_ValidGIDZone.Columns.Add("别名", 160, HorizontalAlignment.Left);
            }

            lvw_ValidGIDZone.BeginUpdate();
            AddValidGIDZone();
            lvw_ValidGIDZone.EndUpdate();

            if (lvw_ValidGIDZone.Items.Count > 0)
            {
                if (selValidGIDZoneIndex >= lvw_ValidGIDZone.Items.Count - 1)
                {
                    lvw_ValidGIDZone.Items[lvw_ValidGIDZone.Items.Count - 1].Selected = true;
                    lvw_ValidGIDZone.EnsureVisible(lvw_ValidGIDZone.Items.Count - 1);
                }
                else
                {
                    lvw_ValidGIDZone.Items[selValidGIDZoneIndex].Selected = true;
                    lvw_ValidGIDZone.EnsureVisible(selValidGIDZoneIndex);
                }

                btn_GIDAdd.Enabled = true;
            }
            else
            {
                btn_GIDAdd.Enabled = false;
            }

            
            if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_CurrGIDZone.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_CurrGIDZone.Columns.Add("Alias", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_CurrGIDZone.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_CurrGIDZone.Columns.Add("别名", 136, HorizontalAlignment.Left);
            }

            lvw_CurrGIDZone.BeginUpdate();
            AddCurrGIDZone();
            lvw_CurrGIDZone.EndUpdate();

            // The right view only gets a clamped selection and an enabled Delete when it holds
            // more than one member, so Delete can never empty a zone.
            if (lvw_CurrGIDZone.Items.Count > 1)
            {
                if (selCurrGIDZoneIndex >= lvw_CurrGIDZone.Items.Count - 1)
                {
                    lvw_CurrGIDZone.Items[lvw_CurrGIDZone.Items.Count - 1].Selected = true;
                    lvw_CurrGIDZone.EnsureVisible(lvw_CurrGIDZone.Items.Count - 1);
                }
                else
                {
                    lvw_CurrGIDZone.Items[selCurrGIDZoneIndex].Selected = true;
                    lvw_CurrGIDZone.EnsureVisible(selCurrGIDZoneIndex);
                }

                btn_GIDDel.Enabled = true;
            }
            else
            {
                btn_GIDDel.Enabled = false;
            }

            // Checks run in this order: a full zone disables Add and forces row 0 selected; a
            // one-member zone disables Delete and both moves. Both branches read Items[0], so the
            // zone must hold at least one member. Up and Down are disabled after the selection is
            // set because selecting a row fires lvw_CurrGIDZone_SelectedIndexChanged, which would
            // otherwise enable Down.
            if (lvw_CurrGIDZone.Items.Count >= XmlDal.TM_DMR_GIDZONE_LEN)
            {
                lvw_CurrGIDZone.Items[0].Selected = true;

                btn_GIDDel.Enabled = true;
                btn_GIDAdd.Enabled = false;
            }
            else if (lvw_CurrGIDZone.Items.Count <= 1)
            {
                lvw_CurrGIDZone.Items[0].Selected = true;

                btn_GIDDel.Enabled = false;
                btn_GIDAdd.Enabled = true;

                btn_GIDUp.Enabled = false;
                btn_GIDDown.Enabled = false;
            }

            lbl_BackGround.Focus();
        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        #region lable focus

        private void lbl_GIDZoneName_Click(object sender, EventArgs e)
        {
            lbl_GIDZoneName.Focus();
        }

        private void lbl_ValidGIDZone_Click(object sender, EventArgs e)
        {
            lbl_ValidGIDZone.Focus();
        }
        private void lbl_CurrGIDZone_Click(object sender, EventArgs e)
        {
            lbl_CurrGIDZone.Focus();
        }


        #endregion



        #region 界面语言设置功能
        /// <summary>
        /// Sets the UI culture of the current thread, then reloads the captions from resources; any
        /// language value other than english falls back to simplified Chinese. The list view column
        /// titles do not come from resources and are chosen from e_LangType wherever the columns
        /// are built.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS"); //简体中文
            }
            else if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");    //英文
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS"); //简体中文
            }

            UpDataFormUILanguage();
        }

        /// <summary>
        /// Overwrites the captions set in InitializeComponent with the resource strings for the
        /// culture just chosen.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_TM_D_RcvGIDZone));
            btn_GIDAdd.Text = resources.GetString("btn_GIDAdd");
            btn_GIDDel.Text = resources.GetString("btn_GIDDel");
            btn_GIDDown.Text = resources.GetString("btn_GIDDown");
            btn_GIDUp.Text = resources.GetString("btn_GIDUp");
            gbx_TM_D_RcvGIDZone.Text = resources.GetString("gbx_TM_D_RcvGIDZone");
            lbl_ValidGIDZone.Text = resources.GetString("lbl_ValidGIDZone");
            lbl_CurrGIDZone.Text = resources.GetString("lbl_CurrGIDZone");
            lbl_GIDZoneName.Text = resources.GetString("lbl_GIDZoneName");
        }
        #endregion

        #region lvw 事件的响应函数
        /// <summary>
        /// Both width handlers cancel every resize and restore the current width, so the column
        /// widths set in InitTMDRcvGIDZonePara stay fixed.
        /// </summary>
        private void lvw_ValidGIDZone_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader colHeader = lvw_ValidGIDZone.Columns[e.ColumnIndex];
            e.NewWidth = lvw_ValidGIDZone.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        private void lvw_CurrGIDZone_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader colHeader = lvw_CurrGIDZone.Columns[e.ColumnIndex];
            e.NewWidth = lvw_CurrGIDZone.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }


        /// <summary>
        /// Paints the header light blue and draws its text centered.
        /// </summary>
        private void lvw_ValidGIDZone_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }

        #endregion

        /// <summary>
        /// Adds the selected left-hand entry to the end of the zone, finding its number by matching
        /// its name against every receive GID entry. Passing the stored SelValidGIDZoneIndex back
        /// in keeps the selection in place: after moving row 2 of 5, the rebuilt view selects row
        /// 2, which now holds the entry that was below it.
        /// </summary>
        private void btn_GIDAdd_Click(object sender, EventArgs e)
        {
            if (lvw_ValidGIDZone.SelectedItems.Count != 0)
            {
                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].ListNum++;
                SelValidGIDZoneIndex = lvw_ValidGIDZone.SelectedItems[0].Index;

                for (int j = 0; j < xmlTMDRcvGIDZone.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; j++)
                {
                    if (xmlTMDRcvGIDZone.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[j].Name == lvw_ValidGIDZone.SelectedItems[0].Text)
                    {
                        xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists.Add((byte)(j + 1));
                    }
                }
                InitTMDRcvGIDZonePara(LocalGIDZoneIndex, SelCurrGIDZoneIndex, SelValidGIDZoneIndex);
            }

        }

        /// <summary>
        /// Removes the member whose position is shown in the selected row's first column. Example:
        /// deleting row 4 of 4 stores index 3, and after the rebuild leaves 3 rows, 3 &gt;= 2
        /// selects the last row.
        /// </summary>
        private void btn_GIDDel_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].ListNum--;
                SelCurrGIDZoneIndex = lvw_CurrGIDZone.SelectedItems[0].Index;

                int deleteIndex = Convert.ToInt32(lvw_CurrGIDZone.SelectedItems[0].Text);
                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists.RemoveAt(deleteIndex - 1);
                InitTMDRcvGIDZonePara(LocalGIDZoneIndex, SelCurrGIDZoneIndex, SelValidGIDZoneIndex);
            }
        }

        /// <summary>
        /// Moves the selected member up one place by inserting a copy before it and removing the
        /// original. With Lists [a,b,c,d] and position 3: insert c at 1 gives [a,c,b,c,d], and
        /// RemoveAt(3) gives [a,c,b,d]. Up is disabled on row 1, so position is at least 2 here.
        /// </summary>
        private void btn_GIDUp_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                int tempRcvGIDExchange = Convert.ToInt32(lvw_CurrGIDZone.SelectedItems[0].Text);

                byte tempRcvGIDListIndex = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists[tempRcvGIDExchange - 1];

                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists.Insert(tempRcvGIDExchange - 2, tempRcvGIDListIndex);
                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists.RemoveAt(tempRcvGIDExchange);

                // Only the right view is rebuilt, since reordering does not change which entries
                // are available on the left.
                lvw_CurrGIDZone.Clear();

                if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_CurrGIDZone.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDZone.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_CurrGIDZone.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDZone.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }

                lvw_CurrGIDZone.BeginUpdate();
                AddCurrGIDZone();
                lvw_CurrGIDZone.EndUpdate();

                lvw_CurrGIDZone.Focus();
                // Row index position - 2 is where the moved member now sits, so it stays selected.
                lvw_CurrGIDZone.Items[tempRcvGIDExchange - 2].Selected = true;
                lvw_CurrGIDZone.EnsureVisible(tempRcvGIDExchange - 2);
            }
        }

        /// <summary>
        /// Mirror of the Up move: with Lists [a,b,c,d] and position 2, inserting b at 3 gives
        /// [a,b,c,b,d], and RemoveAt(1) gives [a,c,b,d]. Down is disabled on the last row, so
        /// position + 1 never exceeds the list length.
        /// </summary>
        private void btn_GIDDown_Click(object sender, EventArgs e)
        {
            if (lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                int tempRcvGIDExchange = Convert.ToInt32(lvw_CurrGIDZone.SelectedItems[0].Text);

                byte tempRcvGIDListIndex = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists[tempRcvGIDExchange - 1];

                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists.Insert(tempRcvGIDExchange + 1, tempRcvGIDListIndex);
                xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Lists.RemoveAt(tempRcvGIDExchange - 1);

                lvw_CurrGIDZone.Clear();
                if (xmlTMDRcvGIDZone.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_CurrGIDZone.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDZone.Columns.Add("Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_CurrGIDZone.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_CurrGIDZone.Columns.Add("别名", 136, HorizontalAlignment.Left);
                }

                lvw_CurrGIDZone.BeginUpdate();
                AddCurrGIDZone();
                lvw_CurrGIDZone.EndUpdate();

                lvw_CurrGIDZone.Focus();
                // Zero-based index position equals the moved member's new row.
                lvw_CurrGIDZone.Items[tempRcvGIDExchange].Selected = true;
                lvw_CurrGIDZone.EnsureVisible(tempRcvGIDExchange);
            }
        }

        /// <summary>
        /// A click on empty space clears the selection; this reselects the focused row so Add and
        /// Delete still have a target.
        /// </summary>
        private void lvw_ValidGIDZone_MouseUp(object sender, MouseEventArgs e)
        {
            if ((lvw_ValidGIDZone.SelectedItems.Count == 0) && (lvw_ValidGIDZone.Items.Count > 0) && (lvw_ValidGIDZone.FocusedItem != null))
            {
                lvw_ValidGIDZone.FocusedItem.Selected = true;
            }
        }

        private void lvw_CurrGIDZone_MouseUp(object sender, MouseEventArgs e)
        {
            if ((lvw_CurrGIDZone.SelectedItems.Count == 0) && (lvw_CurrGIDZone.Items.Count > 0) && (lvw_CurrGIDZone.FocusedItem != null))
            {
                lvw_CurrGIDZone.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Enables the move buttons from the selected row's position text: row 1 cannot move up and
        /// the last row cannot move down. With a single row, the first branch matches;
        /// InitTMDRcvGIDZonePara then disables both buttons.
        /// </summary>
        private void lvw_CurrGIDZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_CurrGIDZone.SelectedItems.Count != 0)
            {
                if (Convert.ToByte(lvw_CurrGIDZone.SelectedItems[0].Text) == 1)
                {
                    btn_GIDUp.Enabled = false;
                    btn_GIDDown.Enabled = true;
                }
                else if (Convert.ToByte(lvw_CurrGIDZone.SelectedItems[0].Text) == lvw_CurrGIDZone.Items.Count)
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

        /// <summary>
        /// Validates the edited name before storing it: an empty box gets the stored name back and
        /// focus is returned. A name longer than TM_DMR_GIDZONENAME_LEN bytes or equal to another
        /// zone's name is also reverted. The length is measured in Encoding.Default bytes rather
        /// than characters, so on a double-byte code page a 10-character Chinese name counts as 20
        /// bytes even though MaxLength allows it.
        /// </summary>
        private void tbx_GIDZoneName_Leave(object sender, EventArgs e)
        {
            byte[] gidNamebuf = new byte[40];

            if (tbx_GIDZoneName.Text == "")
            {
                tbx_GIDZoneName.Focus();
                tbx_GIDZoneName.Text = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Name;
            }
            else
            {
                gidNamebuf = Encoding.Default.GetBytes(tbx_GIDZoneName.Text);

                if (gidNamebuf.Length > XmlDal.TM_DMR_GIDZONENAME_LEN)
                {
                    tbx_GIDZoneName.Text = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Name;
                }

                for (int i = 0; i < xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum; i++)
                {
                    if ((tbx_GIDZoneName.Text == xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[i].Name)
                        && (i != LocalGIDZoneIndex))
                    {
                        tbx_GIDZoneName.Text = xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Name;
                    }
                }

                // By this point the box holds either the accepted new name or the stored one, so
                // the write happens only for an accepted change.
                if (xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Name != ((TextBox)sender).Text)
                {
                    xmlTMDRcvGIDZone.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[LocalGIDZoneIndex].Name = ((TextBox)sender).Text;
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
        /// Builds the layout: the two single-select detail lists with their Add and Delete buttons
        /// between them, the move buttons to the right, and the name box capped at 10 characters.
        /// lbl_BackGround fills the group box and is added last, so it sits behind the other
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbx_TM_D_RcvGIDZone = new GroupBox();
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
            this.gbx_TM_D_RcvGIDZone.SuspendLayout();
            this.Panel_Ctrl.SuspendLayout();
            this.SuspendLayout();

            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.btn_GIDDown);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.btn_GIDUp);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.btn_GIDDel);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.btn_GIDAdd);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.lvw_CurrGIDZone);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.lbl_CurrGIDZone);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.lbl_ValidGIDZone);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.lvw_ValidGIDZone);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.tbx_GIDZoneName);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.lbl_GIDZoneName);
            this.gbx_TM_D_RcvGIDZone.Controls.Add(this.lbl_BackGround);
            this.gbx_TM_D_RcvGIDZone.Location = new Point(3, 2);
            this.gbx_TM_D_RcvGIDZone.Margin = new Padding(3, 2, 3, 2);
            this.gbx_TM_D_RcvGIDZone.Name = "gbx_TM_D_RcvGIDZone";
            this.gbx_TM_D_RcvGIDZone.Padding = new Padding(3, 2, 3, 2);
            this.gbx_TM_D_RcvGIDZone.Size = new Size(985, 619);
            this.gbx_TM_D_RcvGIDZone.TabIndex = 2;
            this.gbx_TM_D_RcvGIDZone.TabStop = false;
            this.gbx_TM_D_RcvGIDZone.Text = "组群参数设置";

            this.btn_GIDDown.ImeMode = ImeMode.NoControl;
            this.btn_GIDDown.Location = new Point(766, 452);
            this.btn_GIDDown.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDDown.Name = "btn_GIDDown";
            this.btn_GIDDown.Size = new Size(100, 28);
            this.btn_GIDDown.TabIndex = 14;
            this.btn_GIDDown.Text = "向下移动";
            this.btn_GIDDown.UseVisualStyleBackColor = true;

            this.btn_GIDUp.ImeMode = ImeMode.NoControl;
            this.btn_GIDUp.Location = new Point(766, 403);
            this.btn_GIDUp.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDUp.Name = "btn_GIDUp";
            this.btn_GIDUp.Size = new Size(100, 28);
            this.btn_GIDUp.TabIndex = 15;
            this.btn_GIDUp.Text = "向上移动";
            this.btn_GIDUp.UseVisualStyleBackColor = true;

            this.btn_GIDDel.ImeMode = ImeMode.NoControl;
            this.btn_GIDDel.Location = new Point(393, 328);
            this.btn_GIDDel.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDDel.Name = "btn_GIDDel";
            this.btn_GIDDel.Size = new Size(100, 28);
            this.btn_GIDDel.TabIndex = 13;
            this.btn_GIDDel.Text = "删除 <<";
            this.btn_GIDDel.UseVisualStyleBackColor = true;

            this.btn_GIDAdd.ImeMode = ImeMode.NoControl;
            this.btn_GIDAdd.Location = new Point(393, 272);
            this.btn_GIDAdd.Margin = new Padding(4, 3, 4, 3);
            this.btn_GIDAdd.Name = "btn_GIDAdd";
            this.btn_GIDAdd.Size = new Size(100, 28);
            this.btn_GIDAdd.TabIndex = 12;
            this.btn_GIDAdd.Text = "添加 >>";
            this.btn_GIDAdd.UseVisualStyleBackColor = true;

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

            this.lbl_CurrGIDZone.AutoSize = true;
            this.lbl_CurrGIDZone.ImeMode = ImeMode.NoControl;
            this.lbl_CurrGIDZone.Location = new Point(575, 118);
            this.lbl_CurrGIDZone.Margin = new Padding(4, 0, 4, 0);
            this.lbl_CurrGIDZone.Name = "lbl_CurrGIDZone";
            this.lbl_CurrGIDZone.Size = new Size(97, 15);
            this.lbl_CurrGIDZone.TabIndex = 9;
            this.lbl_CurrGIDZone.Text = "组列表内成员";
            this.lbl_CurrGIDZone.Click += new EventHandler(this.lbl_CurrGIDZone_Click);

            this.lbl_ValidGIDZone.AutoSize = true;
            this.lbl_ValidGIDZone.ImeMode = ImeMode.NoControl;
            this.lbl_ValidGIDZone.Location = new Point(209, 117);
            this.lbl_ValidGIDZone.Margin = new Padding(4, 0, 4, 0);
            this.lbl_ValidGIDZone.Name = "lbl_ValidGIDZone";
            this.lbl_ValidGIDZone.Size = new Size(52, 15);
            this.lbl_ValidGIDZone.TabIndex = 10;
            this.lbl_ValidGIDZone.Text = "可用组";
            this.lbl_ValidGIDZone.Click += new EventHandler(this.lbl_ValidGIDZone_Click);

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

            this.tbx_GIDZoneName.Location = new Point(419, 47);
            this.tbx_GIDZoneName.Margin = new Padding(4, 3, 4, 3);
            this.tbx_GIDZoneName.MaxLength = 10;
            this.tbx_GIDZoneName.Name = "tbx_GIDZoneName";
            this.tbx_GIDZoneName.Size = new Size(132, 25);
            this.tbx_GIDZoneName.TabIndex = 3;
            this.tbx_GIDZoneName.Leave += new EventHandler(this.tbx_GIDZoneName_Leave);

            this.lbl_GIDZoneName.AutoSize = true;
            this.lbl_GIDZoneName.ImeMode = ImeMode.NoControl;
            this.lbl_GIDZoneName.Location = new Point(302, 51);
            this.lbl_GIDZoneName.Name = "lbl_GIDZoneName";
            this.lbl_GIDZoneName.Size = new Size(67, 15);
            this.lbl_GIDZoneName.TabIndex = 1;
            this.lbl_GIDZoneName.Text = "组群名称";
            this.lbl_GIDZoneName.Click += new EventHandler(this.lbl_GIDZoneName_Click);

            this.lbl_BackGround.Dock = DockStyle.Fill;
            this.lbl_BackGround.ImeMode = ImeMode.NoControl;
            this.lbl_BackGround.Location = new Point(3, 20);
            this.lbl_BackGround.Name = "lbl_BackGround";
            this.lbl_BackGround.Size = new Size(979, 597);
            this.lbl_BackGround.TabIndex = 0;
            this.lbl_BackGround.Click += new EventHandler(this.lbl_BackGround_Click);

            this.Panel_Ctrl.AutoScroll = true;
            this.Panel_Ctrl.Controls.Add(this.gbx_TM_D_RcvGIDZone);
            this.Panel_Ctrl.Dock = DockStyle.Fill;
            this.Panel_Ctrl.Location = new Point(0, 0);
            this.Panel_Ctrl.Name = "Panel_Ctrl";
            this.Panel_Ctrl.Size = new Size(1014, 626);
            this.Panel_Ctrl.TabIndex = 3;

            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Ctrl);
            this.Name = "UI_TM_D_RcvGIDZone";
            this.Size = new Size(1014, 626);
            this.gbx_TM_D_RcvGIDZone.ResumeLayout(false);
            this.gbx_TM_D_RcvGIDZone.PerformLayout();
            this.Panel_Ctrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
