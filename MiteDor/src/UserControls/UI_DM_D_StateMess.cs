/*
 * Edits a list of up to 60 status short messages, each a numeric state code plus a text, in a
 * three-column grid backed by an XmlDal object. InitDMStateMessPara loads the rows from the XmlDal
 * lists. Every add, delete or finished cell edit rebuilds those lists from the whole grid through
 * UpdateToxmlDMStateMess, so between calls the grid holds the current data. The mouse handlers
 * record which row a delete removes and which row is selected again after reloads, adds and
 * deletes. Edits are checked in the CellLeave handler, which depends on GridEdit.Track being
 * called in the XmlDal constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;
using System.Text;
using MidaVel;

namespace MiteDor.UserControls
{
    /// <summary>
    /// DMR 状态短消息操作 - 用户控件
    /// </summary>
    public partial class UI_DM_D_StateMess : UserControl
    {
        /// <summary>
        /// Source and target of the messages; the constructor or SetDMStateMessPara replaces it,
        /// and UpdateToxmlDMStateMess rewrites its lists in place.
        /// </summary>
        XmlDal xmlDMDStateMess = new XmlDal();

        /// <summary>
        /// Toggled by the mouse handlers so that the row under the pointer is painted once after
        /// entering a cell and reset once on leaving it.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// Zero-based row removed by the delete handlers; a right button press sets it, and it goes
        /// back to 0 after each delete, so a later delete without a new right-click removes the
        /// first row.
        /// </summary>
        int RightClickIndex = 0;
        /// <summary>
        /// One-based number of the row to select again after reloads, adds and deletes; 0 means
        /// none. For example, a left press on the third row stores 3.
        /// </summary>
        int LeftClickIndex = 0;

        /// <summary>
        /// Editing control of the state code column, captured in EditingControlShowing so the digit
        /// filter can be attached to it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// Builds only the designer layout: no edit tracking, no data and no language setup, which
        /// the XmlDal constructor adds.
        /// </summary>
        public UI_DM_D_StateMess()
        {
            InitializeComponent();
        }

        public UI_DM_D_StateMess(MidaVel.XmlDal xmlDal)
        {
            InitializeComponent();
            // Must be called before any edit so that dgv_DMStateMess_CellLeave can learn from
            // GridEdit.WasEditing whether the cell it leaves was edited.
            GridEdit.Track(dgv_DMStateMess);
            xmlDMDStateMess = xmlDal;
            dgv_DMStateMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_DMStateMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_DMStateMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Rows come from the XmlDal before the labels are translated; the text of later
            // default rows is chosen from e_LangType directly.
            InitDMStateMessPara();
            //设置控件显示语言
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps the data source and reloads the grid; the labels keep the language set at
        /// construction.
        /// </summary>
        public void SetDMStateMessPara(MidaVel.XmlDal xmlDal)
        {
            xmlDMDStateMess = xmlDal;
            InitDMStateMessPara();
        }

        public void RefreshControl()
        {
            // Clearing the current cell ends the open edit and raises CellLeave, so the typed
            // value is checked and stored in the XmlDal.
            if (dgv_DMStateMess.IsCurrentCellInEditMode)
            {
                dgv_DMStateMess.CurrentCell = null;
            }
        }
        /// <summary>
        /// Reads one grid row into an entry. Cell 1 becomes a byte appended to StateList, cell 2
        /// becomes Data, and DataLen is the text's length in Encoding.Default bytes.
        /// EditedFormattedValue is read so that a cell still being edited contributes its current
        /// text. Convert.ToByte throws for a code that is not a number from 0 to 255, and for a
        /// text longer than 255 bytes.
        /// </summary>
        private void SetStateMessStruct(int pos, ref XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct d_dm_dmr_statesm_struct, ref List<byte> StateList)
        {
            int i = 0;
            byte tmpCode;
            string tmpStr;
            Byte[] buffer = new Byte[100];

            i = 1;
            tmpCode = Convert.ToByte(dgv_DMStateMess.Rows[pos].Cells[i++].EditedFormattedValue);
            StateList.Add(tmpCode);
            d_dm_dmr_statesm_struct.Data = Convert.ToString(dgv_DMStateMess.Rows[pos].Cells[i].EditedFormattedValue);
            tmpStr = dgv_DMStateMess.Rows[pos].Cells[i++].EditedFormattedValue.ToString();
            // DataLen counts bytes, not characters; in a multibyte code page one character can
            // take two bytes.
            buffer = Encoding.Default.GetBytes(tmpStr);
            d_dm_dmr_statesm_struct.DataLen = Convert.ToByte(buffer.Length);

        }
        /// <summary>
        /// Rebuilds the XmlDal lists from the grid. Both lists are cleared first so their entries
        /// stay parallel to the rows, then rows 0 to 59 are appended in order. StateSmNum ends as
        /// the number of rows copied: 3 rows give 3 and 70 rows give 60. With no rows it stays 0.
        /// </summary>
        private void UpdateToxmlDMStateMess()
        {
            int RowNum = dgv_DMStateMess.Rows.Count;

            xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs.Clear();
            xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateLists.Clear();

            xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum = 0;
            for (int i = 0; i < RowNum; i++)
            {
                // Rows past the 60th are left out of the lists but stay in the grid.
                if (i < 60)
                {
                    XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct tmpd_dm_dmr_statesm_struct = new XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct();
                    SetStateMessStruct(i, ref tmpd_dm_dmr_statesm_struct, ref xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateLists);
                    xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs.Add(tmpd_dm_dmr_statesm_struct);
                    xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum = Convert.ToByte(i + 1);
                }
            }
        }
        /// <summary>
        /// Fills row tmpNum from the XmlDal. tmpNum must be the index of the row just added, which
        /// holds only while rows are added in order into a cleared grid. StateList needs at least
        /// tmpNum + 1 codes.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct d_dm_dmr_statesm_struct, List<byte> StateList)
        {
            int dgvColumnNum = 0;

            dgv_DMStateMess.Rows.Add();
            dgv_DMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = string.Format("{0}", tmpNum + 1);
            dgv_DMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = StateList[tmpNum];
            dgv_DMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = d_dm_dmr_statesm_struct.Data;
        }
        /// <summary>
        /// Appends a row whose number and state code both equal its one-based position. For
        /// example, the fourth row gets 4, 4 and Status4 or 状态4, depending on e_LangType. It then
        /// stores the whole grid.
        /// </summary>
        private void AddNewRowByDefault()
        {
            int dgvColumnNum = 0;
            dgv_DMStateMess.Rows.Add();
            int RowNum = dgv_DMStateMess.Rows.Count - 1;

            dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("{0}", RowNum + 1);
            dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = Convert.ToString(RowNum + 1);
            if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("Status{0}", dgv_DMStateMess.Rows.Count);
            }
            else
            {
                dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("状态{0}", dgv_DMStateMess.Rows.Count);
            }

            // Needed so that StateSmNum already counts the new row when btn_Add_Click reads it.
            UpdateToxmlDMStateMess();
        }
        /// <summary>
        /// Removes one row, renumbers the rows after it so the index column stays 1..n, and stores
        /// the grid. An empty grid is left untouched. The first row is then selected, which
        /// btn_Del_Click may override.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_DMStateMess.Rows.Count != 0)
            {
                dgv_DMStateMess.Rows.RemoveAt(tmpNum);
                // Rows before tmpNum keep their numbers; only the later ones shift down by one.
                for (int i = tmpNum; i < dgv_DMStateMess.Rows.Count; i++)
                {
                    dgv_DMStateMess.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlDMStateMess();
                RightClickIndex = 0;
            }

            if (dgv_DMStateMess.Rows.Count != 0)
                dgv_DMStateMess.Rows[0].Cells[0].Selected = true;
        }
        /// <summary>
        /// Stores the empty grid, which leaves the XmlDal lists empty and StateSmNum at 0.
        /// </summary>
        private void DeleteAllRow()
        {
            dgv_DMStateMess.Rows.Clear();
            UpdateToxmlDMStateMess();
            RightClickIndex = 0;
        }
        /// <summary>
        /// 初始化控件界面数据
        /// </summary>
        public void InitDMStateMessPara()
        {
            // Counts the loaded rows and also serves as the row index for AddNewRowByXmlDal, so
            // rows are added at 0, 1, 2 in step with the entries.
            int dgvColumnNum = 0;

            // Clearing first keeps each row index equal to its entry index, which
            // AddNewRowByXmlDal needs.
            dgv_DMStateMess.Rows.Clear();

            for (int i = 0; i < xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct tmpd_dm_dmr_statesm_struct = new XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct();
                tmpd_dm_dmr_statesm_struct = xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs[i];
                AddNewRowByXmlDal(dgvColumnNum, tmpd_dm_dmr_statesm_struct, xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateLists);
                dgvColumnNum++;

                // Stops at 60 rows, the same cap the add handlers and UpdateToxmlDMStateMess use.
                if (dgvColumnNum >= 60)
                {
                    break;
                }

            }
            // Corrects a count the grid could not reach: a StateSmNum of 70 loads 60 rows and is
            // rewritten to 60.
            if (dgvColumnNum != xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum)
            {
                xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum = Convert.ToByte(dgvColumnNum);
            }

            // With no row remembered, the last row becomes the selection; for example, 4 loaded
            // rows select row 4.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_DMStateMess.RowCount;
            }

            if (LeftClickIndex > 0 && dgv_DMStateMess.RowCount > 0)
            {
                // A remembered row beyond the reloaded rows, such as 5 after reloading 3, is
                // forgotten and the first row is selected; the next reload then selects the last
                // row.
                if (LeftClickIndex <= dgv_DMStateMess.RowCount)
                {
                    dgv_DMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 0;
                    dgv_DMStateMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Undoes the light blue highlight that the mouse handlers paint, before an add or delete
        /// changes the rows.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_DMStateMess.Rows.Count; i++)
            {
                dgv_DMStateMess.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Lets only digits and backspace (char 8) into the state code column. The handler is never
        /// detached from the editing control, so the column check keeps other keys allowed when
        /// that control later edits another column.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_DMStateMess.CurrentCellAddress.X == 1)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;

                if (e.KeyChar == 8)
                    e.Handled = false;
            }

        }

        /// <summary>
        /// 界面语言类型设置
        /// </summary>
        private void InterLanguageSet()
        {
            // Chinese and any unlisted language both select zh-CHS; only english selects en. The
            // culture stays set on the current thread after this returns.
            if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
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
            // Looks up each text by key in this control's resources for the current UI culture, so
            // it must run after InterLanguageSet sets that culture; each key must match a resource
            // name.
            ResourceManager resources = new ResourceManager(typeof(UI_DM_D_StateMess));

            btn_Add.Text = resources.GetString("btn_Add");
            btn_Del.Text = resources.GetString("btn_Del");
            btn_DelAll.Text = resources.GetString("btn_DelAll");
            dgv_DMStateMess.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            dgv_DMStateMess.Columns[1].HeaderText = resources.GetString("clm_StateCode.HeaderText");
            dgv_DMStateMess.Columns[2].HeaderText = resources.GetString("clm_StateMess.HeaderText");
            gbx_DM_D_StateMess.Text = resources.GetString("gbx_DM_D_StateMess");
            删除全部状态短消息ToolStripMenuItem.Text = resources.GetString("删除全部状态短消息ToolStripMenuItem");
            删除状态短消息ToolStripMenuItem.Text = resources.GetString("删除状态短消息ToolStripMenuItem");
            添加状态短消息ToolStripMenuItem.Text = resources.GetString("添加状态短消息ToolStripMenuItem");
        }

        /// <summary>
        /// Moving the focus to the background label makes the grid lose focus; GridEdit's Leave
        /// handler then clears the current cell, so an edit in progress goes through CellLeave.
        /// </summary>
        private void lbl_Background_Click(object sender, EventArgs e)
        {
            lbl_Background.Focus();
        }

        /// <summary>
        /// Adds a default row unless 60 already exist, then scrolls to it. Unlike btn_Add_Click, it
        /// leaves LeftClickIndex, the selection and the button states unchanged.
        /// </summary>
        private void 添加状态短消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_DMStateMess.Rows.Count >= 60)
            {
                if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Status short message has been added to the upper limit (60)!");
                }
                else
                {
                    MessageBox.Show("状态短消息添加已到上限(60)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault();
                dgv_DMStateMess.FirstDisplayedScrollingRowIndex = dgv_DMStateMess.RowCount - 1;
            }
        }

        /// <summary>
        /// Deletes the row at RightClickIndex: the last right-pressed row, or the first row after
        /// any delete.
        /// </summary>
        private void 删除状态短消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
        }

        /// <summary>
        /// Deletes every row at once, without the confirmation that btn_DelAll_Click asks for.
        /// </summary>
        private void 删除全部状态短消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteAllRow();
        }

        /// <summary>
        /// Together with CellMouseLeave, this makes a hover highlight. The first move in a cell
        /// clears the flag and paints its row light blue; leaving the cell sets the flag and paints
        /// the row white. RowIndex is -1 on the header row, which is skipped.
        /// </summary>
        private void dgv_DMStateMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }

        }

        /// <summary>
        /// Repaints only when a move has painted since the last leave, so the row ends white once
        /// the pointer leaves that cell.
        /// </summary>
        private void dgv_DMStateMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!RightClickFlg)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_DMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }

        }

        /// <summary>
        /// Records the row for later actions: a right press sets RightClickIndex (zero-based) for
        /// the delete handlers, and a left press sets LeftClickIndex (one-based), so the third row
        /// gives 2 or 3. Both paint the row light blue and set the flag, so the next leave does not
        /// whiten the row until a move has repainted it.
        /// </summary>
        private void dgv_DMStateMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        RightClickIndex = e.RowIndex;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }

        }

        /// <summary>
        /// For the state code column, keeps the editing control, selects its text so that typing
        /// replaces the old code, and attaches the digit filter.
        /// </summary>
        private void dgv_DMStateMess_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_DMStateMess.CurrentCellAddress.X == 1)
            {
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);//这个是要加的事件，如果编辑的时候需要判断输入的字符就要用到
            }
        }

        /// <summary>
        /// A click below the last row selects the first cell. The bound treats the header and each
        /// row as 23 pixels, the RowTemplate height: with 3 rows it is 92, so a click at y 100
        /// selects row 1.
        /// </summary>
        private void dgv_DMStateMess_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_DMStateMess.Rows.Count != 0)
            {
                int yy = e.Y;
                if (yy > (dgv_DMStateMess.RowCount + 1) * 23)
                    dgv_DMStateMess.Rows[0].Cells[0].Selected = true;
            }
        }

        /// <summary>
        /// After an add, StateSmNum equals the row count, so LeftClickIndex points at the new last
        /// row: with 4 rows it becomes 5 and row index 4 is selected. The delete buttons are
        /// enabled whenever entries exist, and btn_Add_Click is the only place that turns them back
        /// on.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (dgv_DMStateMess.Rows.Count >= 60)
            {
                if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Status short message has been added to the upper limit (60)!");
                }
                else
                {
                    MessageBox.Show("状态短消息添加已到上限(60)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault();
                dgv_DMStateMess.FirstDisplayedScrollingRowIndex = dgv_DMStateMess.RowCount - 1;
                LeftClickIndex = xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum;
                dgv_DMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }

        }

        /// <summary>
        /// Deletes the row at RightClickIndex, then clamps LeftClickIndex to the new count and
        /// selects that row again: with 5 rows and LeftClickIndex 5, one delete leaves 4 and
        /// selects row 4. Both delete buttons turn off when no entries remain.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
            if (LeftClickIndex > xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum)
            {
                LeftClickIndex = xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum;
            }
            if (LeftClickIndex > 0)
                dgv_DMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            if (xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

        }

        /// <summary>
        /// Asks for confirmation in the e_LangType language; only Yes clears the rows and
        /// LeftClickIndex. The buttons are disabled whenever no entries remain, even after No.
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DialogResult dr;
            if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
            {
                dr = MessageBox.Show("Are you sure to delete all status messages?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show("您确认删除全部状态短消息吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            if (dr == DialogResult.Yes)
            {
                DeleteAllRow();
                LeftClickIndex = 0;
            }

            if (xmlDMDStateMess.D_DM_DMR_StateSmGroup_Structs.StateSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

        }

        /// <summary>
        /// Checks the cell just left, but only when GridEdit reports an edit. That call also
        /// consumes the mark, so a second CellLeave without a new edit does nothing.
        /// </summary>
        private void dgv_DMStateMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            bool valChanged = GridEdit.WasEditing(dgv_DMStateMess);
            if (valChanged)
            {
                if (dgv_DMStateMess.Rows[e.RowIndex].IsNewRow) return;
                dgv_DMStateMess.Rows[e.RowIndex].ErrorText = "";

                // Commits the typed text as the cell value first, because on .NET the edit is
                // still open here and Value would still hold the old content.
                dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    // State code: a null value becomes the row number. Any text that is not a
                    // number from 0 to 64 shows a message and resets to the row number, so 70
                    // typed in row 3 becomes 3. The key filter and MaxInputLength 2 already limit
                    // input to 0..99.
                    case 1:
                        {
                            int code;
                            if (dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                            }
                            else if (!int.TryParse(dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out code) || code < 0 || code > 64)
                            {
                                if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Status code is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("状态码超出范围!");
                                }
                                dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = code;

                            }
                        }
                        break;
                    // Message text is measured in Encoding.Default bytes, because MaxInputLength
                    // 60 limits characters and multibyte characters can go past 60 bytes. Longer
                    // text is cut to its first 60 bytes. Empty text shows a message and becomes
                    // Status2 or 状态2 in row 2.
                    case 2:
                        {
                            string str;
                            Byte[] buffer = new Byte[100];
                            if (dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Status{0}", (e.RowIndex + 1));
                                }
                                else
                                {
                                    dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("状态{0}", (e.RowIndex + 1));
                                }
                            }
                            else
                            {
                                str = dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                                buffer = Encoding.Default.GetBytes(str);
                                if (buffer.Length > 60)
                                {
                                    if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Status short message length cannot exceed 60 bytes!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("状态短消息长度不能超过60个字节!");
                                    }

                                    dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(buffer, 0, 60);
                                }
                                else if (buffer.Length <= 0)
                                {
                                    if (xmlDMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Status short message cannot be emptied!");
                                        dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Status{0}", (e.RowIndex + 1));
                                    }
                                    else
                                    {
                                        MessageBox.Show("状态短消息不能为空!");
                                        dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("状态{0}", (e.RowIndex + 1));
                                    }


                                }

                            }
                        }
                        break;
                }

                // Pushes the corrected Value back into the open editing control. This must come
                // before the store, because SetStateMessStruct reads EditedFormattedValue, which
                // for a cell in edit mode comes from that control.
                dgv_DMStateMess.RefreshEdit();
                UpdateToxmlDMStateMess();
            }

        }

    }
}
