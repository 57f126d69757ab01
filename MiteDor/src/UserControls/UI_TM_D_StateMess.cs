/*
 * Shows and edits the DMR status short messages held in an XmlDal as a grid of up to 60 rows, each
 * with a display index, a numeric status code and a message text. InitTMStateMessPara fills the
 * grid from the group's message structs and its parallel StateLists code list. Every add, delete,
 * delete-all and committed cell edit rebuilds that whole group from the grid through
 * UpdateToxmlTMStateMess. Mouse handlers share RightClickIndex, which picks the row Delete
 * removes, and LeftClickIndex, which is the one-based row reselected after reloads and changes.
 * The grid texts, messages and UI culture follow the XmlDal language type.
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
    public partial class UI_TM_D_StateMess : UserControl
    {
        /// <summary>
        /// Data layer whose state-message group this control edits in place; it is replaced by the
        /// second constructor or SetTMStateMessPara, and every grid change is written back into it.
        /// </summary>
        XmlDal xmlTMDStateMess = new XmlDal();

        /// <summary>
        /// Shared by mouse down, move and leave: when set, the next mouse move paints the hovered
        /// row and clears it; when clear, the next cell leave sets it and resets that row to white.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// Zero-based row removed by btn_Del; set only by a right-button mouse down and reset to 0
        /// after any deletion, so Delete without a prior right click removes the first row.
        /// </summary>
        int RightClickIndex = 0;
        /// <summary>
        /// One-based index of the row to reselect, with 0 meaning none; for example a left click on
        /// row index 4 stores 5, and Rows[4] is selected again later.
        /// </summary>
        int LeftClickIndex = 0;

        /// <summary>
        /// Editing textbox of the status-code column, kept so the digit-only key filter can be
        /// attached to it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// Builds only the designer layout; no data source, rows or language texts are loaded here.
        /// </summary>
        public UI_TM_D_StateMess()
        {
            InitializeComponent();
        }

        public UI_TM_D_StateMess(MidaVel.XmlDal xmlDal)
        {
            // The grid must exist before GridEdit.Track and the styling calls, and xmlDal must be
            // stored before InitTMStateMessPara and InterLanguageSet read its data and language.
            InitializeComponent();
            GridEdit.Track(dgv_TMStateMess);
            xmlTMDStateMess = xmlDal;
            dgv_TMStateMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_TMStateMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_TMStateMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            InitTMStateMessPara();
            //设置控件显示语言
            InterLanguageSet();
        }

        public void SetTMStateMessPara(MidaVel.XmlDal xmlDal)
        {
            // LeftClickIndex is not reset, so the same row position is reselected if the new data
            // has that many rows.
            xmlTMDStateMess = xmlDal;
            InitTMStateMessPara();
        }

        public void RefreshControl()
        {
            // Clearing the current cell ends the edit in progress, so the typed value goes through
            // CellLeave before the caller reads the data.
            if (dgv_TMStateMess.IsCurrentCellInEditMode)
            {
                dgv_TMStateMess.CurrentCell = null;
            }
        }
        /// <summary>
        /// Converts one grid row: the column 1 code is appended to StateList, the column 2 text
        /// becomes Data, and DataLen is its byte count under Encoding.Default.
        /// </summary>
        private void SetStateMessStruct(int pos, ref XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct d_tm_dmr_statesm_struct, ref List<byte> StateList)
        {
            int i = 0;
            byte tmpCode;
            string tmpStr;
            Byte[] buffer = new Byte[100];

            // Column 0 holds only the display index, so reading starts at column 1; the
            // post-increment then moves to the message column.
            i = 1;
            tmpCode = Convert.ToByte(dgv_TMStateMess.Rows[pos].Cells[i++].EditedFormattedValue);
            StateList.Add(tmpCode);
            d_tm_dmr_statesm_struct.Data = Convert.ToString(dgv_TMStateMess.Rows[pos].Cells[i].EditedFormattedValue);
            tmpStr = dgv_TMStateMess.Rows[pos].Cells[i++].EditedFormattedValue.ToString();
            // For example "Status3" gives 7 bytes and DataLen 7; under a code page with two bytes
            // per Chinese character, "状态3" gives 5.
            buffer = Encoding.Default.GetBytes(tmpStr);
            d_tm_dmr_statesm_struct.DataLen = Convert.ToByte(buffer.Length);

        }
        /// <summary>
        /// Both lists are cleared and refilled in row order, so index i in the struct list and in
        /// StateLists describe the same row; StateSmNum ends as the number of rows written, 0 for
        /// an empty grid.
        /// </summary>
        private void UpdateToxmlTMStateMess()
        {
            int RowNum = dgv_TMStateMess.Rows.Count;

            xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs.Clear();
            xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateLists.Clear();

            xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum = 0;
            for (int i = 0; i < RowNum; i++)
            {
                // Rows past the 60th are not stored, matching the limits in loading and
                // btn_Add_Click.
                if (i < 60)
                {
                    XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct tmpd_tm_dmr_statesm_struct = new XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct();
                    SetStateMessStruct(i, ref tmpd_tm_dmr_statesm_struct, ref xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateLists);
                    xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs.Add(tmpd_tm_dmr_statesm_struct);
                    xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum = Convert.ToByte(i + 1);
                }
            }
        }
        /// <summary>
        /// Fills row tmpNum with its one-based index, the code at the same index in StateList and
        /// the struct's text; Rows.Add appends, so callers must pass the current row count as
        /// tmpNum.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct d_tm_dmr_statesm_struct, List<byte> StateList)
        {
            int dgvColumnNum = 0;

            dgv_TMStateMess.Rows.Add();
            dgv_TMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = string.Format("{0}", tmpNum + 1);
            dgv_TMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = StateList[tmpNum];
            dgv_TMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = d_tm_dmr_statesm_struct.Data;
        }
        /// <summary>
        /// Appends a row whose code equals its one-based position and whose text is the language's
        /// default name; for example the third row gets code 3 and "Status3" or "状态3", and then the
        /// grid is saved.
        /// </summary>
        private void AddNewRowByDefault()
        {
            int dgvColumnNum = 0;
            dgv_TMStateMess.Rows.Add();
            int RowNum = dgv_TMStateMess.Rows.Count - 1;

            dgv_TMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("{0}", RowNum + 1);
            dgv_TMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = Convert.ToString(RowNum + 1);
            if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_TMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("Status{0}", dgv_TMStateMess.Rows.Count);
            }
            else
            {
                dgv_TMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("状态{0}", dgv_TMStateMess.Rows.Count);
            }

            UpdateToxmlTMStateMess();
        }
        /// <summary>
        /// After removal the index column is renumbered from the removed position on; for example
        /// removing index 1 of four rows relabels the rows now at indexes 1 and 2 as "2" and "3".
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_TMStateMess.Rows.Count != 0)
            {
                dgv_TMStateMess.Rows.RemoveAt(tmpNum);
                for (int i = tmpNum; i < dgv_TMStateMess.Rows.Count; i++)
                {
                    dgv_TMStateMess.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlTMStateMess();
                // Reset so the next Delete removes the first row unless another row is
                // right-clicked.
                RightClickIndex = 0;
            }

            if (dgv_TMStateMess.Rows.Count != 0)
                dgv_TMStateMess.Rows[0].Cells[0].Selected = true;
        }
        private void DeleteAllRow()
        {
            // Saving an empty grid empties both lists and sets StateSmNum to 0.
            dgv_TMStateMess.Rows.Clear();
            UpdateToxmlTMStateMess();
            RightClickIndex = 0;
        }
        /// <summary>
        /// 初始化控件界面数据
        /// </summary>
        public void InitTMStateMessPara()
        {
            // Counts the rows loaded; it is both the index of the row being added and, after the
            // loop, the number of rows shown.
            int dgvColumnNum = 0;

            dgv_TMStateMess.Rows.Clear();

            for (int i = 0; i < xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct tmpd_tm_dmr_statesm_struct = new XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct();
                tmpd_tm_dmr_statesm_struct = xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs[i];
                AddNewRowByXmlDal(dgvColumnNum, tmpd_tm_dmr_statesm_struct, xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateLists);
                dgvColumnNum++;

                // At most 60 rows are loaded; a stored count of 70, for example, loads 60 rows and
                // StateSmNum is then lowered to 60 so it matches the grid.
                if (dgvColumnNum >= 60)
                {
                    break;
                }

            }
            if (dgvColumnNum != xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum)
            {
                xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum = Convert.ToByte(dgvColumnNum);
            }

            // With no remembered selection the last row is chosen; a remembered index beyond the
            // row count, such as after loading a smaller set, falls back to the first row and
            // clears LeftClickIndex.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_TMStateMess.RowCount;
            }

            if (LeftClickIndex > 0 && dgv_TMStateMess.RowCount > 0)
            {
                if (LeftClickIndex <= dgv_TMStateMess.RowCount)
                {
                    dgv_TMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 0;
                    dgv_TMStateMess.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Removes the highlights left by the mouse handlers before rows are added or deleted.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_TMStateMess.Rows.Count; i++)
            {
                dgv_TMStateMess.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Rejects every key except digits, with backspace (character code 8) allowed again after
        /// the digit check; with MaxInputLength 2 this allows 0 to 99 to be typed, and CellLeave
        /// then caps the value at 64.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column check keeps other columns unfiltered if this handler is still attached to
            // the editing textbox.
            if (dgv_TMStateMess.CurrentCellAddress.X == 1)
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
            // Sets the UI culture of the whole current thread, not just this control; any language
            // type other than English falls back to Chinese, and the culture must be set before
            // UpDataFormUILanguage looks up resources.
            if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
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
            // Resource strings keyed by control name are looked up under the current UI culture
            // and replace the designer's Chinese texts.
            ResourceManager resources = new ResourceManager(typeof(UI_TM_D_StateMess));

            btn_Add.Text = resources.GetString("btn_Add");
            btn_Del.Text = resources.GetString("btn_Del");
            btn_DelAll.Text = resources.GetString("btn_DelAll");
            dgv_TMStateMess.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            dgv_TMStateMess.Columns[1].HeaderText = resources.GetString("clm_StateCode.HeaderText");
            dgv_TMStateMess.Columns[2].HeaderText = resources.GetString("clm_StateMess.HeaderText");
            gbx_TM_D_StateMess.Text = resources.GetString("gbx_TM_D_StateMess");
        }

        private void lbl_Background_Click(object sender, EventArgs e)
        {
            // Clicking empty space moves focus off the grid, which ends any cell edit in progress.
            lbl_Background.Focus();
        }

        private void dgv_TMStateMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Highlights the hovered row once after the flag was set, then clears the flag so
            // further moves do nothing until the next cell leave.
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }

        }

        private void dgv_TMStateMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // When the pointer leaves a cell with the flag clear, sets the flag and returns that
            // row to white.
            if (!RightClickFlg)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_TMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }

        }

        private void dgv_TMStateMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // A right press records the zero-based row for Delete, a left press records the
            // one-based row for reselection; both highlight the row and set the flag, and header
            // presses with RowIndex -1 are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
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
                        dgv_TMStateMess.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }

        }

        private void dgv_TMStateMess_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the status-code column gets the key filter; its text is fully selected so the
            // first keystroke replaces the old code.
            if (dgv_TMStateMess.CurrentCellAddress.X == 1)
            {
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);//这个是要加的事件，如果编辑的时候需要判断输入的字符就要用到
            }
        }

        private void dgv_TMStateMess_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_TMStateMess.Rows.Count != 0)
            {
                int yy = e.Y;
                // The bottom of the rows is estimated as one extra 23-pixel row for the header
                // plus 23 pixels per row; with 3 rows, a click below y = 92 selects the first
                // cell.
                if (yy > (dgv_TMStateMess.RowCount + 1) * 23)
                    dgv_TMStateMess.Rows[0].Cells[0].Selected = true;
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Adding stops at 60 rows and shows a message in the current language.
            if (dgv_TMStateMess.Rows.Count >= 60)
            {
                if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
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
                dgv_TMStateMess.FirstDisplayedScrollingRowIndex = dgv_TMStateMess.RowCount - 1;
                // AddNewRowByDefault has just set StateSmNum to the row count, so this selects the
                // new last row.
                LeftClickIndex = xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum;
                dgv_TMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            // The delete buttons are enabled again once any message exists.
            if (xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }

        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // Removes RightClickIndex, which is the first row unless another row was
            // right-clicked.
            DeleteRow(RightClickIndex);
            // Clamps the selection to the new count; for example, with 5 rows and row 5 selected,
            // deleting one row moves the selection to row 4.
            if (LeftClickIndex > xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum)
            {
                LeftClickIndex = xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum;
            }
            if (LeftClickIndex > 0)
                dgv_TMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            // With no messages left, both delete buttons are disabled until btn_Add_Click enables
            // them.
            if (xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DialogResult dr;
            if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
            {
                dr = MessageBox.Show("Are you sure to delete all status messages?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show("您确认删除全部状态短消息吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            // LeftClickIndex is reset only when the user confirms, so the next load selects the
            // last row.
            if (dr == DialogResult.Yes)
            {
                DeleteAllRow();
                LeftClickIndex = 0;
            }

            // Also runs after a No answer, so the buttons are disabled whenever the list is
            // already empty.
            if (xmlTMDStateMess.D_TM_DMR_StateSmGroup_Structs.StateSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

        }

        private void dgv_TMStateMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when GridEdit.WasEditing reports an edit; other cell leaves change
            // nothing.
            bool valChanged = GridEdit.WasEditing(dgv_TMStateMess);
            if (valChanged)
            {
                if (dgv_TMStateMess.Rows[e.RowIndex].IsNewRow) return;
                dgv_TMStateMess.Rows[e.RowIndex].ErrorText = "";

                // Commits the typed text to Value before validating, so each case below checks and
                // corrects the committed value.
                dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    // Codes from 0 to 64 are kept as int; an empty cell, non-numeric text or a
                    // value above 64 becomes the row number, so entering "70" on the third row
                    // stores 3.
                    case 1:
                        {
                            int code;
                            if (dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                            }
                            else if (!int.TryParse(dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out code) || code > 64)
                            {
                                if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Status code is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("状态码超出范围!");
                                }
                                dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = code;

                            }
                        }
                        break;
                    // Message length is checked in Encoding.Default bytes, not characters: over 60
                    // bytes is cut to the first 60, and zero bytes is replaced by the default
                    // name; 40 double-byte characters, for example, make 80 bytes and are cut.
                    case 2:
                        {
                            string str;
                            Byte[] buffer = new Byte[100];
                            if (dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                {
                                    dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Status{0}", (e.RowIndex + 1));
                                }
                                else
                                {
                                    dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("状态{0}", (e.RowIndex + 1));
                                }
                            }
                            else
                            {
                                str = dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                                buffer = Encoding.Default.GetBytes(str);
                                if (buffer.Length > 60)
                                {
                                    if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Status short message length cannot exceed 60 bytes!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("状态短消息长度不能超过60个字节!");
                                    }

                                    dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(buffer, 0, 60);
                                }
                                else if (buffer.Length <= 0)
                                {
                                    if (xmlTMDStateMess.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Status short message cannot be emptied!");
                                        dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Status{0}", (e.RowIndex + 1));
                                    }
                                    else
                                    {
                                        MessageBox.Show("状态短消息不能为空!");
                                        dgv_TMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("状态{0}", (e.RowIndex + 1));
                                    }


                                }

                            }
                        }
                        break;
                }

                // RefreshEdit reloads the editing control from the corrected Value, and then the
                // whole group is rewritten from the grid.
                dgv_TMStateMess.RefreshEdit();
                UpdateToxmlTMStateMess();
            }

        }

    }
}
