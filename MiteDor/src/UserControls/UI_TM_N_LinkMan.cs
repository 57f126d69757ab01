/*
 * Shows the contact list held in an XmlDal object as an editable grid with three columns
 * (position, ID, name) and writes every change back into that same object. The constructor and
 * SetTMLinkManPara load rows from D_TM_NXDN_ID_Structs through InitTMLinkManPara. The add, delete,
 * delete-all, sort and cell-leave handlers change the grid first and then call
 * UpdateToxmlTMLinkMan, which rebuilds the list and LinkManNum from the grid rows in order. The
 * grid and the list are capped at 250 entries. LeftClickIndex (1-based) and RightClickIndex
 * (0-based) record which row the buttons and the context menu act on.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Resources;
using System.Globalization;
using System.Threading;

using MidaVel;


namespace MiteDor.UserControls
{
    public partial class UI_TM_N_LinkMan : UserControl
    {
        /// <summary>
        /// Replaced by the XmlDal passed to the second constructor or to SetTMLinkManPara; the
        /// parameterless constructor keeps this default and loads no rows.
        /// </summary>
        private XmlDal xmlTMNLinkMan = new XmlDal();

        /// <summary>
        /// Set by both mouse buttons in CellMouseDown and by CellMouseLeave; CellMouseMove clears
        /// it after repainting one row.
        /// </summary>
        private bool RightClickFlg = false;  //右键选中指定行标志
        /// <summary>
        /// Zero-based row index of the last right-click, used by the context-menu delete; reset to
        /// 0 after a delete that removes rows.
        /// </summary>
        private int RightClickIndex = 0;

        /// <summary>
        /// One-based, so 0 means no row has been picked yet; btn_Del_Click deletes row
        /// LeftClickIndex - 1.
        /// </summary>
        private int LeftClickIndex = 0;      //左键选中指定行标志

        /// <summary>
        /// Holds the last editing control shown for the ID column, the one Cells_KeyPress is
        /// attached to.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;   //控件被改编的输入框指针

        public UI_TM_N_LinkMan()
        {
            // Builds only the designer controls: no tracking, no rows and no language switch
            // happen on this path.
            InitializeComponent();
        }

        public UI_TM_N_LinkMan(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid before any editing; dgv_TMLinkMan_CellLeave later asks
            // GridEdit.WasEditing about the same grid.
            GridEdit.Track(dgv_TMLinkMan);
            xmlTMNLinkMan = xmlDal;

            dgv_TMLinkMan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //设置整体内容居中
            dgv_TMLinkMan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//列头高度不可变。
            dgv_TMLinkMan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//列宽不可变。
            // Must run after xmlTMNLinkMan is assigned; InterLanguageSet comes next because it
            // reads e_LangType and overwrites the designer texts.
            InitTMLinkManPara();

            InterLanguageSet();
        }

        /// <summary>
        /// Reloads rows from another XmlDal without reapplying the language; LeftClickIndex is
        /// kept, so the previous selection returns when it is still in range.
        /// </summary>
        public void SetTMLinkManPara(XmlDal xmlDal)
        {
            xmlTMNLinkMan = xmlDal;
            InitTMLinkManPara();
        }

        /// <summary>
        /// Clearing the current cell ends an edit that is still open in the ID or name cell.
        /// </summary>
        public void RefreshControl()
        {
            if (dgv_TMLinkMan.IsCurrentCellInEditMode)
            {
                dgv_TMLinkMan.CurrentCell = null;
            }
        }

        /// <summary>
        /// Reads the ID and name from row pos using EditedFormattedValue, so text still being typed
        /// is included; the ID cell must hold text that Convert.ToInt32 can parse.
        /// </summary>
        private void SetLinkManStruct(int pos, ref XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct d_tm_nxdn_id_struct)
        {
            int i = 0;

            // Starts at column 1 because column 0 holds only the display position.
            i = 1;

            d_tm_nxdn_id_struct.IDNumber = Convert.ToInt32(dgv_TMLinkMan.Rows[pos].Cells[i++].EditedFormattedValue);
            d_tm_nxdn_id_struct.IDName = Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[i++].EditedFormattedValue);

            // Type and reserve are written as 0 for every entry.
            d_tm_nxdn_id_struct.IDType = Convert.ToByte(0);
            d_tm_nxdn_id_struct.IDReserve = Convert.ToByte(0);
        }

        /// <summary>
        /// Clears the list and re-adds one struct per grid row, so list index i always matches grid
        /// row i. An empty grid leaves the list empty and LinkManNum at 0.
        /// </summary>
        private void UpdateToxmlTMLinkMan()
        {
            int tolnum = dgv_TMLinkMan.Rows.Count;

            xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs.Clear();
            xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum = 0;

            for (int i = 0; i < tolnum; i++)
            {   
                // Rows beyond the 250th are not written back.
                if (i < 250)
                {
                    XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct d_tm_nxdn_id_struct = new XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct();

                    SetLinkManStruct(i, ref d_tm_nxdn_id_struct);

                    xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs.Add(d_tm_nxdn_id_struct);

                    // Updated on each pass, so it ends as the smaller of the row count and 250,
                    // which fits in a byte.
                    xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum = Convert.ToByte(i + 1);
                }
            }
        }

        /// <summary>
        /// Writes to row tmpNum right after adding a row, so tmpNum must equal the row count before
        /// the add; InitTMLinkManPara clears the grid and passes 0, 1, 2 and so on. Nothing is
        /// written back here.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct d_tm_nxdn_id_struct)
        {
            int i = 0;
            
            dgv_TMLinkMan.Rows.Add();
            // The position text is 1-based: row index 0 shows "1".
            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = String.Format("{0}", (tmpNum + 1));
            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = d_tm_nxdn_id_struct.IDNumber;
            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = d_tm_nxdn_id_struct.IDName;
        }

        /// <summary>
        /// Appends a row and writes the whole grid back. A number of 9999 gives that ID with an
        /// emergency-call name; any other value is ignored and the ID and name are derived from the
        /// row position.
        /// </summary>
        private void AddNewRowByDefault(int number)
        {
            int i = 0;
          
            dgv_TMLinkMan.Rows.Add();

            int tmpNum = dgv_TMLinkMan.Rows.Count - 1;
            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = String.Format("{0}", (tmpNum + 1));
            if (number == 9999)
            {
                dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = number;
                {
                    if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                    {
                        dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = String.Format("Emergency call");
                    }
                    else
                    {
                        dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = String.Format("紧急呼叫");
                    }
                }
            }
            else
            {
                int tmpNo = 0;

                // The ID is 7001 plus the zero-based index, so a fourth row (index 3) gets 7004
                // and the name Group4 or 组4, since Rows.Count is then 4. Duplicate IDs are not
                // checked.
                tmpNo = 7001 + tmpNum;

                dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = tmpNo;

                if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = String.Format("Group{0}", dgv_TMLinkMan.Rows.Count);
                }
                else
                {
                    dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = String.Format("组{0}", dgv_TMLinkMan.Rows.Count);
                }
            }

            // Writing back here puts the new row in the list before callers read LinkManNum;
            // btn_Add_Click depends on that.
            UpdateToxmlTMLinkMan();
        }

        /// <summary>
        /// Removes a row only while at least two exist; with one row nothing changes and
        /// RightClickIndex is not reset.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_TMLinkMan.Rows.Count > 1)
            {
                dgv_TMLinkMan.Rows.RemoveAt(tmpNum);

                // Renumbers from the removed position onward: removing index 1 of four rows turns
                // the old rows 2 and 3 into indexes 1 and 2, showing "2" and "3".
                for (int i = tmpNum; i < dgv_TMLinkMan.Rows.Count; i++)
                {
                    dgv_TMLinkMan.Rows[i].Cells[0].Value = String.Format("{0}", (i + 1));
                }

                UpdateToxmlTMLinkMan();

                RightClickIndex = 0;
            }
        }

        /// <summary>
        /// Leaves the grid empty and LinkManNum at 0; both callers add a default row straight
        /// after.
        /// </summary>
        private void DeleteAllRow()
        {
            dgv_TMLinkMan.Rows.Clear();
            UpdateToxmlTMLinkMan();
            RightClickIndex = 0;
        }

        /// <summary>
        /// Rebuilds the grid from the XmlDal. The list must hold at least LinkManNum entries,
        /// because each one is read by index.
        /// </summary>
        public void InitTMLinkManPara()
        {
            int i = 0;
            dgv_TMLinkMan.Rows.Clear();
            for (int num = 0; num < xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum; num++)
            {
                XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct d_tm_nxdn_id_struct = new XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct();
                // The new struct from the line above is replaced by the list entry.
                d_tm_nxdn_id_struct = xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs[num];

                AddNewRowByXmlDal(i, d_tm_nxdn_id_struct);
                i++;

                if (i >= 250)
                {
                    break;
                }
            }

            // When more than 250 entries are stored, LinkManNum is cut to 250 so the count matches
            // the grid; the list itself is left as it is.
            if (i != xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum)
            {
                xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum = Convert.ToByte(i);
            }


            // On the first load, the last row becomes the selection: with 5 rows, LeftClickIndex
            // becomes 5 and row index 4 is selected.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_TMLinkMan.RowCount;
            }          

            if (LeftClickIndex > 0 && dgv_TMLinkMan.RowCount > 0)
            {
                // An index from an earlier, longer list falls back to the first row:
                // LeftClickIndex 8 with 3 rows becomes 1.
                if (LeftClickIndex <= dgv_TMLinkMan.RowCount)
                {
                    dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 1;
                    dgv_TMLinkMan.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Undoes the LightSkyBlue marks set by the mouse handlers before a row is added or
        /// deleted.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_TMLinkMan.Rows.Count; i++)
            {
                dgv_TMLinkMan.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Attached to the ID column's editing control. The column check is needed because the same
        /// editing control can be reused when the name column is edited.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(dgv_TMLinkMan.CurrentCellAddress.X == 1) //7603-联系人ID
            {
                // Every key except a digit is blocked.
                if (((e.KeyChar < '0') || (e.KeyChar > '9'))) e.Handled = true;
                // Backspace (char 8) is allowed again, since the line above marked it handled.
                if ((( e.KeyChar == (char)8))) e.Handled = false;
            }
        }

        /// <summary>
        /// Sets the UI culture of the calling thread, so later resource lookups on that thread are
        /// affected too; Chinese and any other value both give zh-CHS.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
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
        /// Reads the texts for the culture set just before; the keys match the resource names the
        /// designer uses.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            ResourceManager res = new ResourceManager(typeof(UI_TM_N_LinkMan));

            btn_Add.Text = res.GetString("btn_Add");
            btn_Del.Text = res.GetString("btn_Del");
            btn_DelAll.Text = res.GetString("btn_DelAll");

            dgv_TMLinkMan.Columns[0].HeaderText = res.GetString("clm_Index.HeaderText");
            dgv_TMLinkMan.Columns[1].HeaderText = res.GetString("clm_LinkManID.HeaderText");
            dgv_TMLinkMan.Columns[2].HeaderText = res.GetString("clm_LinkManName.HeaderText");
            gbx_TM_N_LinkMan.Text = res.GetString("gbx_TM_N_LinkMan");

            删除联系人ToolStripMenuItem.Text = res.GetString("删除联系人ToolStripMenuItem");
            删除全部联系人ToolStripMenuItem.Text = res.GetString("删除全部联系人ToolStripMenuItem");
            添加联系人ToolStripMenuItem.Text = res.GetString("添加联系人ToolStripMenuItem");
        }

        /// <summary>
        /// Clicking the background label moves focus off the grid.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// Same 250 cap as btn_Add_Click, but LeftClickIndex, the selection and the button states
        /// are not updated here.
        /// </summary>
        private void 添加联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_TMLinkMan.Rows.Count >= 250)
            {
                if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Contact added has been reached (250)!");
                }
                else
                {
                    MessageBox.Show("联系人添加已到上限(250)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault(0);
                // Scrolls so the new last row is visible.
                dgv_TMLinkMan.FirstDisplayedScrollingRowIndex = dgv_TMLinkMan.RowCount - 1;
            }
        }

        /// <summary>
        /// Deletes the right-clicked row, then always selects the first row and sets LeftClickIndex
        /// to 1. With one row left, DeleteRow removes nothing.
        /// </summary>
        private void 删除联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
            LeftClickIndex = 1;
            dgv_TMLinkMan.Rows[0].Cells[0].Selected = true;
        }

        /// <summary>
        /// After a Yes, a single row with ID 9999 remains; LeftClickIndex and the button states are
        /// not changed here.
        /// </summary>
        private void 删除全部联系人ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DialogResult res;
            if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                res = MessageBox.Show("Are you sure to delete all contacts? \n (Will automatically add a default contact)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                res = MessageBox.Show("您确认删除全部联系人吗? \n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            if (res == DialogResult.Yes)
            {
                DeleteAllRow();
                // Passing 9999 takes the emergency-call branch; btn_DelAll_Click passes another
                // value and gets the position-based default.
                AddNewRowByDefault(9999);
            }
        }

        /// <summary>
        /// The first move after a mouse-down or a leave paints the row under the pointer
        /// LightSkyBlue and clears the flag, so later moves repaint nothing until the flag is set
        /// again.
        /// </summary>
        private void dgv_TMLinkMan_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                RightClickFlg = false;

                // 防止在列头出现异常
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        /// <summary>
        /// When the flag is clear, it is set again and the row being left ends up White.
        /// </summary>
        private void dgv_TMLinkMan_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (RightClickFlg == false)
            {
                RightClickFlg = true;

                // 防止在列头出现异常
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }

                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// A right button records the zero-based row for the context menu, and a left button
        /// records the one-based row for the delete button. Both mark the row, and clicks on the
        /// header (RowIndex -1) are ignored.
        /// </summary>
        private void dgv_TMLinkMan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // 防止在列头出现异常
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        RightClickIndex = e.RowIndex;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // 防止在列头出现异常
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        // Stored one-based: a click on row index 2 gives 3, and btn_Del_Click
                        // subtracts 1 again.
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Only the ID column gets the digit filter; the cast holds because every column is a text
        /// box column.
        /// </summary>
        private void dgv_TMLinkMan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_TMLinkMan.CurrentCellAddress.X == 1)    //7603-联系人ID
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                // Selecting all the text lets the first key typed replace the old ID.
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// A click below the last row selects the first cell. The limit counts one more row than
        /// RowCount at the 23-pixel RowTemplate height: with 3 rows, any click with Y above 92.
        /// </summary>
        private void dgv_TMLinkMan_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_TMLinkMan.Rows.Count == 0)
            {
            }
            else
            {
                int flag = e.Y;
                if (flag > (dgv_TMLinkMan.RowCount + 1) * 23)
                {
                    dgv_TMLinkMan.Rows[0].Cells[0].Selected = true; 
                }
            }
        }

        /// <summary>
        /// Renumbers the position column and writes back, so the list order follows the displayed
        /// order after any sort.
        /// </summary>
        private void dgv_TMLinkMan_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_TMLinkMan.Rows.Count; i++)
            {
                 dgv_TMLinkMan.Rows[i].Cells[0].Value = String.Format("{0}", (i + 1));
            }

            UpdateToxmlTMLinkMan();
        }

        /// <summary>
        /// Adds a default row unless 250 rows already exist, then selects it. Once the row is
        /// added, LinkManNum equals the new row count, so LeftClickIndex points at the new last
        /// row.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {

            if (dgv_TMLinkMan.Rows.Count >= 250)
            {
                if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Contact added has been reached (250)!");
                }
                else
                {
                    MessageBox.Show("联系人添加已到上限(250)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault(0);
                dgv_TMLinkMan.FirstDisplayedScrollingRowIndex = dgv_TMLinkMan.RowCount - 1;
                LeftClickIndex = xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum;
                dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            // Enables both delete buttons once more than one contact exists, including when the
            // cap message was shown.
            if (xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes row LeftClickIndex - 1, so LeftClickIndex must be at least 1. It is then clamped
        /// to the new count: deleting row 5 of 5 leaves 4 rows and LeftClickIndex 4.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteRow(LeftClickIndex - 1);
            if (LeftClickIndex > xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum)
            {
                LeftClickIndex = xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum;
            }
            
            dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            // With one row left both buttons are disabled, matching DeleteRow's refusal to remove
            // the last row.
            if (xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// After a Yes, one row remains, so both buttons are disabled; a No with one row already
        /// present disables them too.
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DialogResult res;
            if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                res = MessageBox.Show("Are you sure to delete all contacts? \n (Will automatically add a default contact)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                res = MessageBox.Show("您确认删除全部联系人吗? \n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            if (res == DialogResult.Yes)
            {
                DeleteAllRow();
                // 16777215 is not 9999, so the default branch runs: ID 7001 + 0 = 7001 and name
                // Group1 or 组1.
                AddNewRowByDefault(16777215);

                LeftClickIndex = 1;
                dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            if (xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// Checks a cell when GridEdit.WasEditing reports true. The typed text is copied into
        /// Value, a per-column check may replace it, and then the grid is refreshed and written
        /// back.
        /// </summary>
        private void dgv_TMLinkMan_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            bool checkValid = GridEdit.WasEditing(dgv_TMLinkMan);     
            if (checkValid)
            {
                int a;
                string name;
                byte[] myByte = new byte[100];
                if (dgv_TMLinkMan.Rows[e.RowIndex].IsNewRow)
                { return; }
                dgv_TMLinkMan.Rows[e.RowIndex].ErrorText = "";
                // Committing the edited text first lets the checks below overwrite Value with a
                // corrected one.
                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    case 1://7603-联系人ID
                        if (dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 7001;
                        }
                        else
                        {
                            // When parsing fails, a stays 0, which fails both range checks below,
                            // so the stored ID is put back.
                            int.TryParse(dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out a);

                            // DailingRuleType 1 allows 100 to 99997999; any other value allows 1
                            // to 65519. MaxInputLength 8 limits typing to eight digits.
                            if (xmlTMNLinkMan.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
                            {
                                if((a > 99997999)||(a < 100))
                                {
                                    if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Call ID is out of range!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("联系人ID超出范围!");
                                    }
                                    // Reads back from the list at the same index, which works
                                    // because UpdateToxmlTMLinkMan keeps list order equal to grid
                                    // order.
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs[e.RowIndex].IDNumber;
                                }
                                else
                                {
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = a;
                                }
                            }
                            else
                            {
                                if((a > 65519) || (a <= 0))
                                {
                                    if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Call ID is out of range!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("联系人ID超出范围!");
                                    }
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMNLinkMan.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs[e.RowIndex].IDNumber;                               
                                }
                                else
                                {
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = a;
                                }
                            }
                        }
                        break;
                    case 2://7603-联系人姓名
                        if (dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                            {
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", (e.RowIndex + 1));
                            }
                            else
                            {
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", (e.RowIndex + 1));
                            }
                        }
                        else
                        {
                            // Length is counted in Encoding.Default bytes, so a character that
                            // takes two bytes in the system code page counts as two.
                            name = dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            myByte = System.Text.Encoding.Default.GetBytes(name);
                            if (myByte.Length > XmlDal.TM_NXDN_IDNAME_LEN)
                            {
                                if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call Alias cannot exceed 10 bytes in length!");
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名长度不能超过10个字节!");
                                }
                                // Keeps the first 10 bytes decoded back to text, matching the 10
                                // bytes in the message.
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(myByte, 0, 10);
                            }
                            else if (myByte.Length <= 0)
                            {
                                if (xmlTMNLinkMan.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call Alias cannot be emptied!");
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", (e.RowIndex + 1));
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名不能为空!");
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", (e.RowIndex + 1));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                // RefreshEdit shows the corrected Value in the cell; writing back then stores it
                // in the list.
                dgv_TMLinkMan.RefreshEdit();
                UpdateToxmlTMLinkMan();
            }
        }
    }
}
