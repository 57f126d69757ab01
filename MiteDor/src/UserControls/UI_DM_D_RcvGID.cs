/*
 * Edits one receive group-ID list inside a shared XmlDal, chosen by LocalRcvGIDIndex, showing its
 * members on the right and the contacts that may still join on the left. InitDMDRcvGIDPara must
 * run before any button is used, because it sets the list index and rebuilds both list views from
 * the data. The add, delete, up and down handlers change the list's ListData and ListNum in place,
 * then rebuild the views so they always mirror the data. Renaming through the name box writes to
 * the same data and raises init_tree_node and expand_rcvgid_node so the owner can refresh its
 * tree. AddDefaultRcvGID and DeletePointRcvGIDList change the set of lists itself and keep channel
 * references in step.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.Globalization;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_DM_D_RcvGID : UserControl
    {
        /// <summary>
        /// Raised with false after a rename has been stored, so the owner can rebuild its tree
        /// nodes.
        /// </summary>
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);
        public event InitTreeNodeHandler init_tree_node;

        /// <summary>
        /// Raised right after init_tree_node on a rename, so the owner can reopen the receive-list
        /// node.
        /// </summary>
        public delegate void ExpandRcvGIDNodeHandler();
        public event ExpandRcvGIDNodeHandler expand_rcvgid_node;

        /// <summary>
        /// This form skips the HideSelection and language setup done by the XmlDal constructor, and
        /// keeps its own empty XmlDal until SetDMDRcvGIDPara is called.
        /// </summary>
        public UI_DM_D_RcvGID()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared data store; every read and write in this control goes through it, so changes show
        /// up wherever the same XmlDal is held.
        /// </summary>
        XmlDal xmlDMDRcvGID = new XmlDal();
        /// <summary>
        /// Zero-based position of the list being edited in D_DM_DMR_RcvGIDList_Structs; set only by
        /// InitDMDRcvGIDPara.
        /// </summary>
        private int LocalRcvGIDIndex;
        /// <summary>
        /// Row positions remembered across rebuilds so the selection lands near where it was after
        /// an add or delete.
        /// </summary>
        private byte SelValidRcvGIDIndex = 0;
        private byte SelMemberRcvGIDIndex = 0;
        public UI_DM_D_RcvGID(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMDRcvGID = xmlDal;
            // Keeps the selected rows highlighted after focus leaves the lists, which happens at
            // the end of every InitDMDRcvGIDPara.
            lvw_ValidRcvGIDList.HideSelection = false;
            lvw_MemberRcvGIDList.HideSelection = false;
            InterLanguageSet();
        }

        public void SetDMDRcvGIDPara(XmlDal xmlDal)
        {
            xmlDMDRcvGID = xmlDal;
        }

        /// <summary>
        /// Counts the new list first, then loops until it finds an unused name: each pass builds a
        /// name with the next number and checks it against the lists that existed before. Example:
        /// with "Rx Group 1" and "Rx Group 2" present, passes try 1 and 2, find them taken, and the
        /// third pass returns "Rx Group 3".
        /// </summary>
        public string AddDefaultRcvGID()
        {
            int index;
            bool bTuen;
            bool bStart;
            
            xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum++;

            XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct dmDefaultRcvGID = new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();
            dmDefaultRcvGID.ListNum = 0;    //默认值
            dmDefaultRcvGID.CurList = 0;    //默认值
            index = 1;
            bTuen = true;
            bStart = true;
            while (bTuen)
            {
                if (bStart)
                {
                    bStart = false;

                    if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                    {
                        dmDefaultRcvGID.Name = string.Format("Rx Group {0}",index++);
                    }
                    else
                    {
                        dmDefaultRcvGID.Name = string.Format("组群列表 {0}", index++);
                    }

                    // GIDListNum was already raised, so subtracting one limits the check to the
                    // lists present before this call.
                    for (int i = 0; i < xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum - 1; i++)
                    {
                        if (dmDefaultRcvGID.Name == xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name)
                        {
                            bStart = true;
                            break;
                        }
                    }                    
                }
                else
                {
                    bTuen = false;
                }
            }

            dmDefaultRcvGID.ListNum = 0;
            dmDefaultRcvGID.ListData.Clear();
            xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.Add(dmDefaultRcvGID);

            return dmDefaultRcvGID.Name;
        }

        public void DeletePointRcvGIDList(int index)
        {
            // The index is zero-based; the count and the list are both reduced so they stay equal.
            xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum--;

            xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.RemoveAt(index);

            // Channels store the receive list as a one-based number, with 0 meaning none. Only
            // digital channels (ChnMode 1) that pointed at the deleted list are reset. Channels
            // pointing at later lists are moved down by one to follow them.
            for (int i = 0; i < xmlDMDRcvGID.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMDRcvGID.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                {
                        // Example: deleting index 1 (stored as 2) sets channels holding 2 to 0,
                        // turns 3 into 2, and leaves 1 alone.
                        if ((xmlDMDRcvGID.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList) == (index + 1))
                        {
                            xmlDMDRcvGID.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList = 0;
                        }
                        else if ((xmlDMDRcvGID.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList) > (index + 1))
                        {
                            xmlDMDRcvGID.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList--;
                        }
                }                                     
            
            }
        }

        /// <summary>
        /// Fills the left view with every contact whose IDType is 3 and whose one-based number is
        /// not already among the first ListNum entries of this list. Example: contacts typed 3, 1,
        /// 3, 3 with the list holding [3] give rows for contacts 1 and 4.
        /// </summary>
        private void AddValidRcvGID()
        {
            bool AddItem;
            ListViewItem tmpItem = null;

            for (int i = 0; i < xmlDMDRcvGID.D_DM_DMR_IDGroup_Structs.LinkManNum; i++)
            {
                tmpItem = new ListViewItem();
                AddItem = true;

                if (xmlDMDRcvGID.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[i].IDType == 3)
                {
                    for (int j = 0; j < xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum; j++)
                    {
                        if (xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData[j] == (i + 1))
                        {
                            AddItem = false;
                        }                        
                    }

                }
                else
                {
                    AddItem = false;
                }

                if (AddItem)
                {
                    // Text holds the contact number, not the row position; btn_RcvGIDAdd_Click
                    // reads it back as the value to store, and the width-0 column keeps it hidden.
                    tmpItem.Text =string.Format("{0}",(i + 1));
                    tmpItem.SubItems.Add(xmlDMDRcvGID.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[i].IDName);

                    lvw_ValidRcvGIDList.Items.Add(tmpItem);
                }                
            }

        }

        /// <summary>
        /// Rows show the list in stored order; Text is the one-based position, which the delete,
        /// up, down and selection handlers read back as an index into ListData.
        /// </summary>
        private void AddMemberRcvGIDList()
        {
            ListViewItem tmpItem = null;
            int tmp = 0;

            for (int i = 0; i < xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum; i++)
            {
                tmpItem = new ListViewItem();

                tmp = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData[i];

                tmpItem.Text = string.Format("{0}", (i + 1));
                // ListData holds one-based contact numbers, so one is subtracted to reach the
                // contact entry.
                tmpItem.SubItems.Add(xmlDMDRcvGID.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[tmp - 1].IDName);

                lvw_MemberRcvGIDList.Items.Add(tmpItem);
            }

        }

        public void InitDMDRcvGIDPara(int rcvGIDIndex, byte selMemberRcvGIDIndex, byte selValidRcvGIDIndex)
        {
            LocalRcvGIDIndex = rcvGIDIndex;

            // Clear also removes the columns, which is why both views get their columns re-added
            // below.
            lvw_ValidRcvGIDList.Clear();
            lvw_MemberRcvGIDList.Clear();

            tbx_RcvGIDName.Text = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;

            
            if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_ValidRcvGIDList.Columns.Add("No.", 0, HorizontalAlignment.Center);
                lvw_ValidRcvGIDList.Columns.Add("Call Alias", 175, HorizontalAlignment.Left);
            }
            else
            {
                lvw_ValidRcvGIDList.Columns.Add("序号", 0, HorizontalAlignment.Center);
                lvw_ValidRcvGIDList.Columns.Add("联系人姓名", 175, HorizontalAlignment.Left);
            }

            lvw_ValidRcvGIDList.BeginUpdate();
            AddValidRcvGID();
            lvw_ValidRcvGIDList.EndUpdate();

            if (lvw_ValidRcvGIDList.Items.Count > 0)
            {
                // A remembered position past the end is clamped to the last row. Example: position
                // 5 with 3 rows selects row index 2.
                if (selValidRcvGIDIndex >= (lvw_ValidRcvGIDList.Items.Count - 1))
                {
                    lvw_ValidRcvGIDList.Items[lvw_ValidRcvGIDList.Items.Count - 1].Selected = true;
                    lvw_ValidRcvGIDList.EnsureVisible(lvw_ValidRcvGIDList.Items.Count - 1);
                }
                else
                {
                    // Setting Selected fires SelectedIndexChanged on the member view, which sets
                    // the up and down buttons for that row.
                    lvw_ValidRcvGIDList.Items[selValidRcvGIDIndex].Selected = true;
                    lvw_ValidRcvGIDList.EnsureVisible(selValidRcvGIDIndex);
                }

                btn_RcvGIDAdd.Enabled = true;
            }
            else
            {
                btn_RcvGIDAdd.Enabled = false;
            }
            
            if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                lvw_MemberRcvGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                lvw_MemberRcvGIDList.Columns.Add("Call Alias", 136, HorizontalAlignment.Left);
            }
            else
            {
                lvw_MemberRcvGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                lvw_MemberRcvGIDList.Columns.Add("联系人姓名", 136, HorizontalAlignment.Left);
            }
            
            lvw_MemberRcvGIDList.BeginUpdate();
            AddMemberRcvGIDList();
            lvw_MemberRcvGIDList.EndUpdate();

            if (lvw_MemberRcvGIDList.Items.Count > 0)
            {
                if (selMemberRcvGIDIndex >= (lvw_MemberRcvGIDList.Items.Count - 1))
                {
                    lvw_MemberRcvGIDList.Items[lvw_MemberRcvGIDList.Items.Count - 1].Selected = true;
                    lvw_MemberRcvGIDList.EnsureVisible(lvw_MemberRcvGIDList.Items.Count - 1);
                }
                else
                {
                    lvw_MemberRcvGIDList.Items[selMemberRcvGIDIndex].Selected = true;
                    lvw_MemberRcvGIDList.EnsureVisible(selMemberRcvGIDIndex);
                }

                btn_RcvGIDDel.Enabled = true;
            }
            else
            {
                btn_RcvGIDDel.Enabled = false;
            }
            // With at most one member there is nothing to reorder, whatever the selection handler
            // set.
            if ((lvw_MemberRcvGIDList.Items.Count) <= 1)
            {
                btn_RcvGIDUp.Enabled = false;
                btn_RcvGIDDown.Enabled = false;
            }

            // Thirty-two members is the cap: adding is turned off and the selection moves to the
            // first member so delete still has a target.
            if ((lvw_MemberRcvGIDList.Items.Count) >= 32)
            {
                lvw_MemberRcvGIDList.Items[0].Selected = true;
                btn_RcvGIDDel.Enabled = true;
                btn_RcvGIDAdd.Enabled = false;
            }
            else if ((lvw_MemberRcvGIDList.Items.Count == 0) && (lvw_ValidRcvGIDList.Items.Count == 0))
            {

                btn_RcvGIDDel.Enabled = false;
                btn_RcvGIDAdd.Enabled = false;
                btn_RcvGIDUp.Enabled = false;
                btn_RcvGIDDown.Enabled = false;

            }
            lbl_BackGround.Focus();

        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_RcvGIDName_Click(object sender, EventArgs e)
        {
            lbl_RcvGIDName.Focus();
        }

        private void lbl_ValidRcvGIDList_Click(object sender, EventArgs e)
        {
            lbl_ValidRcvGIDList.Focus();
        }

        private void lbl_ZoneRcvGIDList_Click(object sender, EventArgs e)
        {
            lbl_ZoneRcvGIDList.Focus();
        }
        /// <summary>
        /// Any language other than english falls back to zh-CHS. The culture is set on the current
        /// thread, so it also affects other resource lookups made on that thread afterwards.
        /// </summary>
        private void InterLanguageSet()
        {
            //自动调整资源文件

            if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.english)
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
        /// Reads each caption by control name from the resources for the thread's current UI
        /// culture.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager resources = new ResourceManager(typeof(UI_DM_D_RcvGID));

            btn_RcvGIDAdd.Text = resources.GetString("btn_RcvGIDAdd");
            btn_RcvGIDDel.Text = resources.GetString("btn_RcvGIDDel");
            btn_RcvGIDDown.Text = resources.GetString("btn_RcvGIDDown");
            btn_RcvGIDUp.Text = resources.GetString("btn_RcvGIDUp");
            gbx_DM_D_RcvGID.Text = resources.GetString("gbx_DM_D_RcvGID");
            lbl_RcvGIDName.Text = resources.GetString("lbl_RcvGIDName");
            lbl_ValidRcvGIDList.Text = resources.GetString("lbl_ValidRcvGIDList");
            lbl_ZoneRcvGIDList.Text = resources.GetString("lbl_ZoneRcvGIDList");
        }

        /// <summary>
        /// Cancels every resize and pins the width, so users cannot drag the hidden width-0 number
        /// column into view or change the layout.
        /// </summary>
        private void lvw_ValidRcvGIDList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader column = lvw_ValidRcvGIDList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_ValidRcvGIDList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// Runs only when headers are owner-drawn; paints a light blue background and centers the
        /// caption.
        /// </summary>
        private void lvw_ValidRcvGIDList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Header.TextAlign = HorizontalAlignment.Center;
            e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
            e.DrawText();
        }

        /// <summary>
        /// Clicking blank space in a single-select view drops the selection; this puts it back on
        /// the focused row so the add and delete buttons still have a row to act on.
        /// </summary>
        private void lvw_ValidRcvGIDList_MouseUp(object sender, MouseEventArgs e)
        {
            if ((lvw_ValidRcvGIDList.SelectedItems.Count == 0) && (lvw_ValidRcvGIDList.Items.Count > 0) && (lvw_ValidRcvGIDList.FocusedItem != null))
            {
                lvw_ValidRcvGIDList.FocusedItem.Selected = true;
            }
        }

        private void lvw_MemberRcvGIDList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ColumnHeader column = lvw_MemberRcvGIDList.Columns[e.ColumnIndex];
            e.NewWidth = lvw_MemberRcvGIDList.Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        private void lvw_MemberRcvGIDList_MouseUp(object sender, MouseEventArgs e)
        {
            if ((lvw_MemberRcvGIDList.SelectedItems.Count == 0) && (lvw_MemberRcvGIDList.Items.Count > 0) && (lvw_MemberRcvGIDList.FocusedItem != null))
            {
                lvw_MemberRcvGIDList.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Uses the one-based position in Text: the first row can only move down, and only if there
        /// is a second row; the last row can only move up; middle rows can move both ways. When
        /// nothing is selected the buttons are left as they were.
        /// </summary>
        private void lvw_MemberRcvGIDList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvw_MemberRcvGIDList.SelectedItems.Count != 0)
            {
                if (Convert.ToByte(lvw_MemberRcvGIDList.SelectedItems[0].Text) == 1)
                {
                    btn_RcvGIDUp.Enabled = false;
                    btn_RcvGIDDown.Enabled = lvw_MemberRcvGIDList.Items.Count > 1;
                }
                else if (Convert.ToByte(lvw_MemberRcvGIDList.SelectedItems[0].Text) == lvw_MemberRcvGIDList.Items.Count)
                {
                    btn_RcvGIDUp.Enabled = true;
                    btn_RcvGIDDown.Enabled = false;
                }
                else
                {
                    btn_RcvGIDUp.Enabled = true;
                    btn_RcvGIDDown.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Checks the new name in order: empty, longer than 16 bytes in Encoding.Default, then
        /// equal to another list's name. Each failed check puts back the stored name, so the final
        /// comparison finds no change and nothing is written or raised.
        /// </summary>
        private void tbx_RcvGIDName_Leave(object sender, EventArgs e)
        {
            Byte[] LocalArray = new Byte[40];

            if (tbx_RcvGIDName.Text == "")
            {
                // Focus is sent back to the box as well, so the user stays on it after an empty
                // entry.
                tbx_RcvGIDName.Focus();
                tbx_RcvGIDName.Text = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;
            }
            else
            {
                LocalArray = Encoding.Default.GetBytes(tbx_RcvGIDName.Text);

                // The limit is in bytes, so with a multi-byte default code page characters that
                // take two bytes count twice.
                if (LocalArray.Length > 16)
                {
                    tbx_RcvGIDName.Text = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;
                }

                for (int i = 0; i < xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
                {
                    if ((tbx_RcvGIDName.Text == xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name) && (i != LocalRcvGIDIndex))
                    {
                        tbx_RcvGIDName.Text = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;
                    }
                }

                // The sender is this name box, so its text is what gets stored; the events fire
                // only when the name really changed.
                if (xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name != ((TextBox)sender).Text)
                {
                    xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name = ((TextBox)sender).Text;
                    init_tree_node(false);
                    expand_rcvgid_node();
                }
            }
        }

        /// <summary>
        /// Stores the selected contact number (the hidden Text) at the end of the list and keeps
        /// the row position, so after the rebuild the selection falls on the next contact that is
        /// still free.
        /// </summary>
        private void btn_RcvGIDAdd_Click(object sender, EventArgs e)
        {
            if ((lvw_ValidRcvGIDList.SelectedItems.Count != 0))
            {
                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum++;
                SelValidRcvGIDIndex = Convert.ToByte(lvw_ValidRcvGIDList.SelectedItems[0].Index);
                // Convert.ToByte accepts only 0 to 255, so a number outside that range throws
                // OverflowException here.
                Byte TmpSelData = Convert.ToByte(lvw_ValidRcvGIDList.SelectedItems[0].Text);
                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.Add(TmpSelData);
                InitDMDRcvGIDPara(LocalRcvGIDIndex, SelMemberRcvGIDIndex, SelValidRcvGIDIndex);
            }
        }

        /// <summary>
        /// The member's Text is its one-based position, so subtracting one removes that entry; its
        /// contact reappears in the left view on rebuild.
        /// </summary>
        private void btn_RcvGIDDel_Click(object sender, EventArgs e)
        {
            if ((lvw_MemberRcvGIDList.SelectedItems.Count != 0))
            {
                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum--;
                SelMemberRcvGIDIndex = Convert.ToByte(lvw_MemberRcvGIDList.SelectedItems[0].Index);
                Byte TmpSelData = Convert.ToByte(lvw_MemberRcvGIDList.SelectedItems[0].Text);
                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.RemoveAt(TmpSelData - 1);
                InitDMDRcvGIDPara(LocalRcvGIDIndex, SelMemberRcvGIDIndex, SelValidRcvGIDIndex);
            }
        }

        /// <summary>
        /// Inserts a copy of the selected value one place earlier, then removes the original, which
        /// the insert shifted one place later. Example: CurSel 3 on [a,b,c,d] gives [a,c,b,c,d]
        /// after the insert and [a,c,b,d] after removing index 3.
        /// </summary>
        private void btn_RcvGIDUp_Click(object sender, EventArgs e)
        {
            if ((lvw_MemberRcvGIDList.SelectedItems.Count != 0))
            {
                Byte CurSel = Convert.ToByte(lvw_MemberRcvGIDList.SelectedItems[0].Text);
                int UpData = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData[CurSel - 1];

                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.Insert(CurSel - 2, UpData);
                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.RemoveAt(CurSel);
                
                // Only the member view is rebuilt here; the left view does not depend on member
                // order.
                lvw_MemberRcvGIDList.Clear();

                if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_MemberRcvGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_MemberRcvGIDList.Columns.Add("Call Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_MemberRcvGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_MemberRcvGIDList.Columns.Add("联系人姓名", 136, HorizontalAlignment.Left);
                }
                
                lvw_MemberRcvGIDList.BeginUpdate();
                AddMemberRcvGIDList();
                lvw_MemberRcvGIDList.EndUpdate();

                lvw_MemberRcvGIDList.Focus();
                // The moved entry now sits at index CurSel - 2, so the selection follows it.
                lvw_MemberRcvGIDList.Items[CurSel - 2].Selected = true;
                lvw_MemberRcvGIDList.EnsureVisible(CurSel - 2);
            }
        }

        /// <summary>
        /// Inserts a copy two places later, then removes the original, which is still at CurSel -
        /// 1. Example: CurSel 2 on [a,b,c,d] gives [a,b,c,b,d], then [a,c,b,d].
        /// </summary>
        private void btn_RcvGIDDown_Click(object sender, EventArgs e)
        {
            if ((lvw_MemberRcvGIDList.SelectedItems.Count != 0))
            {
                Byte CurSel = Convert.ToByte(lvw_MemberRcvGIDList.SelectedItems[0].Text);
                int DownData = xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData[CurSel - 1];

                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.Insert(CurSel + 1, DownData);
                xmlDMDRcvGID.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.RemoveAt(CurSel - 1);
                
                lvw_MemberRcvGIDList.Clear();

                if (xmlDMDRcvGID.e_LangType == XmlDal.DalLangType.english)
                {
                    lvw_MemberRcvGIDList.Columns.Add("No.", 40, HorizontalAlignment.Center);
                    lvw_MemberRcvGIDList.Columns.Add("Call Alias", 136, HorizontalAlignment.Left);
                }
                else
                {
                    lvw_MemberRcvGIDList.Columns.Add("序号", 40, HorizontalAlignment.Center);
                    lvw_MemberRcvGIDList.Columns.Add("联系人姓名", 136, HorizontalAlignment.Left);
                }
                
                lvw_MemberRcvGIDList.BeginUpdate();
                AddMemberRcvGIDList();
                lvw_MemberRcvGIDList.EndUpdate();

                lvw_MemberRcvGIDList.Focus();
                // The moved entry now sits at index CurSel, one below its old position.
                lvw_MemberRcvGIDList.Items[CurSel].Selected = true;
                lvw_MemberRcvGIDList.EnsureVisible(CurSel);
            }
        }
    }
}
