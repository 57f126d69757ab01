/*
 * Lets the user edit a list of up to 60 pairs of a status code and a short message in a grid, and
 * copies every change into the state-message group of the XmlDal object. Construction or
 * SetDMStateMessPara fills the rows from that group through InitDMStateMessPara. Adding, deleting,
 * deleting all and leaving an edited cell each end in UpdateToxmlDMStateMess, which rebuilds the
 * group's struct list, its StateLists code bytes and StateSmNum from the grid rows, in order. Grid
 * row i maps to StateLists[i] (column 1) and to the Data of struct i (column 2). Mouse handlers
 * share a flag and two click indexes that drive row highlighting, the row to delete and the row to
 * select again.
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
    /// 状态以及短消息操作 - 用户控件
    /// </summary>
    public partial class UI_DM_N_StateMess : UserControl
    {
        /// <summary>
        /// Data model that the grid is loaded from and written back to. It is replaced by the
        /// object given to the constructor or to SetDMStateMessPara.
        /// </summary>
        XmlDal xmlDMNStateMess = new XmlDal();

        /// <summary>
        /// The mouse-move, mouse-leave and mouse-down handlers toggle this flag so that painting
        /// and clearing a row's highlight alternate.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// Zero-based row removed by the delete actions. It is reset to 0 after every deletion, so
        /// a delete with no new right-click removes the first row.
        /// </summary>
        int RightClickIndex = 0;
        /// <summary>
        /// One-based row to select again, where 0 means none is remembered. For example, a left
        /// click on row index 2 stores 3, and later Rows[2] is selected.
        /// </summary>
        int LeftClickIndex = 0;

        /// <summary>
        /// Text editor of the status-code column. It is captured when editing starts so
        /// Cells_KeyPress can filter the keys typed into it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// Only builds the controls: no data is loaded and no language is applied.
        /// </summary>
        public UI_DM_N_StateMess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: InitializeComponent must create the grid before it is tracked and styled,
        /// and xmlDal must be stored before InitDMStateMessPara reads its group and
        /// InterLanguageSet reads e_LangType.
        /// </summary>
        public UI_DM_N_StateMess(MidaVel.XmlDal xmlDal)
        {
            InitializeComponent();
            // The grid is registered with GridEdit, and GridEdit.WasEditing later decides whether
            // dgv_DMStateMess_CellLeave acts at all.
            GridEdit.Track(dgv_DMStateMess);
            xmlDMNStateMess = xmlDal;
            dgv_DMStateMess.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_DMStateMess.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_DMStateMess.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            InitDMStateMessPara();
            //设置控件显示语言
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps in another data object and rebuilds the rows from it. Unlike the constructor, it
        /// does not apply the language again.
        /// </summary>
        public void SetDMStateMessPara(MidaVel.XmlDal xmlDal)
        {
            xmlDMNStateMess = xmlDal;
            InitDMStateMessPara();
        }

        public void RefreshControl()
        {
            // Setting the current cell to null ends edit mode, so the grid's leave handling,
            // dgv_DMStateMess_CellLeave included, runs on the cell being edited.
            if (dgv_DMStateMess.IsCurrentCellInEditMode)
            {
                dgv_DMStateMess.CurrentCell = null;
            }
        }
        /// <summary>
        /// Turns one grid row into model data. The code is appended to StateList, so rows must be
        /// passed in ascending order to keep index i aligned. The message text goes to Data, and
        /// DataLen is its byte count under Encoding.Default; for example, "Status3" gives 7.
        /// </summary>
        private void SetStateMessStruct(int pos, ref XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct d_dm_nxdn_statesm_struct, ref List<byte> StateList)
        {
            int i = 0;
            byte tmpCode;
            string tmpStr;
            Byte[] buffer = new Byte[100];

            // Starts at 1 to skip the index column. The post-increments then step through columns
            // 1 and 2.
            i = 1;
            // Convert.ToByte needs the cell to hold a number from 0 to 255. The key filter and the
            // check in CellLeave keep it from 0 to 64.
            tmpCode = Convert.ToByte(dgv_DMStateMess.Rows[pos].Cells[i++].EditedFormattedValue);
            StateList.Add(tmpCode);
            // EditedFormattedValue is read instead of Value, so text still open in an editor is
            // counted.
            d_dm_nxdn_statesm_struct.Data = Convert.ToString(dgv_DMStateMess.Rows[pos].Cells[i].EditedFormattedValue);
            tmpStr = dgv_DMStateMess.Rows[pos].Cells[i++].EditedFormattedValue.ToString();
            buffer = Encoding.Default.GetBytes(tmpStr);
            d_dm_nxdn_statesm_struct.DataLen = Convert.ToByte(buffer.Length);

        }
        /// <summary>
        /// Rebuilds the whole group: both lists are emptied and then refilled from each row in
        /// order. With 3 rows, StateSmNum ends at 3 and StateLists holds 3 codes. An empty grid
        /// leaves 0 and empty lists.
        /// </summary>
        private void UpdateToxmlDMStateMess()
        {
            int RowNum = dgv_DMStateMess.Rows.Count;

            xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs.Clear();
            xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateLists.Clear();

            xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum = 0;
            for (int i = 0; i < RowNum; i++)
            {
                // Rows beyond the 60th are not written. The add handlers refuse to go past 60
                // rows.
                if (i < 60)
                {
                    XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct tmpd_dm_nxdn_statesm_struct = new XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct();
                    SetStateMessStruct(i, ref tmpd_dm_nxdn_statesm_struct, ref xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateLists);
                    xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs.Add(tmpd_dm_nxdn_statesm_struct);
                    xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum = Convert.ToByte(i + 1);
                }
            }
        }
        /// <summary>
        /// tmpNum is both the index of the new row and the index into StateList, so the grid must
        /// hold exactly tmpNum rows before the call. InitDMStateMessPara clears the grid first and
        /// passes 0, 1, 2 and so on.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct d_dm_nxdn_statesm_struct, List<byte> StateList)
        {
            int dgvColumnNum = 0;

            dgv_DMStateMess.Rows.Add();
            // Column 0 shows the one-based position.
            dgv_DMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = string.Format("{0}", tmpNum + 1);
            dgv_DMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = StateList[tmpNum];
            dgv_DMStateMess.Rows[tmpNum].Cells[dgvColumnNum++].Value = d_dm_nxdn_statesm_struct.Data;
        }
        /// <summary>
        /// Appends a row with default values. With 4 rows already, the new row index is 4 and it
        /// shows number 5, code "5" and message "Status5" or "状态5". The model is then synced, so
        /// StateSmNum becomes 5.
        /// </summary>
        private void AddNewRowByDefault()
        {
            int dgvColumnNum = 0;
            dgv_DMStateMess.Rows.Add();
            int RowNum = dgv_DMStateMess.Rows.Count - 1;

            dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("{0}", RowNum + 1);
            dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = Convert.ToString(RowNum + 1);
            // Any language other than english gets the Chinese default text.
            if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("Status{0}", dgv_DMStateMess.Rows.Count);
            }
            else
            {
                dgv_DMStateMess.Rows[RowNum].Cells[dgvColumnNum++].Value = string.Format("状态{0}", dgv_DMStateMess.Rows.Count);
            }

            UpdateToxmlDMStateMess();
        }
        /// <summary>
        /// tmpNum must be a valid row index. After the removal, column 0 is renumbered from that
        /// position down so it stays 1..n. For example, deleting index 1 of five rows turns rows
        /// numbered 3..5 into 2..4. The model is then synced.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_DMStateMess.Rows.Count != 0)
            {
                dgv_DMStateMess.Rows.RemoveAt(tmpNum);
                for (int i = tmpNum; i < dgv_DMStateMess.Rows.Count; i++)
                {
                    dgv_DMStateMess.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlDMStateMess();
                RightClickIndex = 0;
            }

            // When rows remain, the first row's index cell becomes selected.
            if (dgv_DMStateMess.Rows.Count != 0)
                dgv_DMStateMess.Rows[0].Cells[0].Selected = true;
        }
        /// <summary>
        /// Empties the grid and then the model, so StateSmNum becomes 0.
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
            // In this method dgvColumnNum counts the rows added, not columns. Loading stops at
            // StateSmNum entries or at 60, whichever comes first.
            int dgvColumnNum = 0;

            dgv_DMStateMess.Rows.Clear();

            for (int i = 0; i < xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct tmpd_dm_nxdn_statesm_struct = new XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct();
                // The freshly built struct is replaced at once by the stored element.
                tmpd_dm_nxdn_statesm_struct = xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs[i];
                AddNewRowByXmlDal(dgvColumnNum, tmpd_dm_nxdn_statesm_struct, xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateLists);
                dgvColumnNum++;

                if (dgvColumnNum >= 60)
                {
                    break;
                }

            }
            // If the 60-row cap cut the load short, StateSmNum is lowered to match the grid; for
            // example, 70 becomes 60. The extra list entries stay until the next
            // UpdateToxmlDMStateMess.
            if (dgvColumnNum != xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum)
            {
                xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum = Convert.ToByte(dgvColumnNum);
            }

            // With no remembered row, the last row is chosen. For example, 5 loaded rows give
            // LeftClickIndex 5 and select Rows[4].
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_DMStateMess.RowCount;
            }

            if (LeftClickIndex > 0 && dgv_DMStateMess.RowCount > 0)
            {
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
        /// Sets every row back to white, removing highlights painted by the mouse handlers.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_DMStateMess.Rows.Count; i++)
            {
                dgv_DMStateMess.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Applies only while the code column (column 1) is current. Non-digit characters are
        /// swallowed, but backspace (8) is let through again. With MaxInputLength 2, this allows
        /// typing 0..99, and CellLeave then limits the value to 0..64.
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
            // Sets the thread's UI culture, which decides the resource strings looked up next. A
            // language value that is neither chinese nor english falls back to Chinese.
            if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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
            // Uses the same resource keys that InitializeComponent's ApplyResources uses, so the
            // texts set at design time are replaced with ones for the current UI culture.
            ResourceManager resources = new ResourceManager(typeof(UI_DM_N_StateMess));

            btn_Add.Text = resources.GetString("btn_Add");
            btn_Del.Text = resources.GetString("btn_Del");
            btn_DelAll.Text = resources.GetString("btn_DelAll");
            dgv_DMStateMess.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            dgv_DMStateMess.Columns[1].HeaderText = resources.GetString("clm_StateCode.HeaderText");
            dgv_DMStateMess.Columns[2].HeaderText = resources.GetString("clm_StateMess.HeaderText");
            gbx_DM_N_StateMess.Text = resources.GetString("gbx_DM_N_StateMess");
            删除全部状态短消息ToolStripMenuItem.Text = resources.GetString("删除全部状态短消息ToolStripMenuItem");
            删除状态短消息ToolStripMenuItem.Text = resources.GetString("删除状态短消息ToolStripMenuItem");
            添加状态短消息ToolStripMenuItem.Text = resources.GetString("添加状态短消息ToolStripMenuItem");
        }

        /// <summary>
        /// Clicking the background label moves focus to it and away from the grid.
        /// </summary>
        private void lbl_Background_Click(object sender, EventArgs e)
        {
            lbl_Background.Focus();
        }

        /// <summary>
        /// Same cap and add as btn_Add_Click. However, it leaves LeftClickIndex, the selection and
        /// the enabled state of the buttons unchanged.
        /// </summary>
        private void 添加状态短消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_DMStateMess.Rows.Count >= 60)
            {
                if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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
                // Scrolls so the new last row is visible.
                dgv_DMStateMess.FirstDisplayedScrollingRowIndex = dgv_DMStateMess.RowCount - 1;
            }
        }

        /// <summary>
        /// Removes the row last right-clicked, or row 0 if there has been no right-click since the
        /// last deletion.
        /// </summary>
        private void 删除状态短消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteRow(RightClickIndex);
        }

        private void 删除全部状态短消息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DeleteAllRow();
        }

        private void dgv_DMStateMess_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the first move after the flag was set paints the row under the pointer.
            // Clearing the flag stops later moves from painting again, and RowIndex -1 (the
            // header) is skipped.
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

        private void dgv_DMStateMess_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // When the flag is clear, leaving a cell sets it again and the row being left ends up
            // white. This lets the next move paint a highlight.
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

        private void dgv_DMStateMess_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Both buttons highlight the row and set the flag. A right click stores the zero-based
            // RightClickIndex as the delete target, while a left click stores the one-based
            // LeftClickIndex. For example, on the third row right gives 2 and left gives 3.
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

        private void dgv_DMStateMess_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // For the code column, the editor is captured and its text selected so typing replaces
            // it, and Cells_KeyPress is attached to it.
            if (dgv_DMStateMess.CurrentCellAddress.X == 1)
            {
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);//这个是要加的事件，如果编辑的时候需要判断输入的字符就要用到
            }
        }

        private void dgv_DMStateMess_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_DMStateMess.Rows.Count != 0)
            {
                int yy = e.Y;
                // Treats the header as one 23-pixel row plus 23 pixels per row
                // (RowTemplate.Height). With 3 rows, a click below y = 92 selects the first index
                // cell.
                if (yy > (dgv_DMStateMess.RowCount + 1) * 23)
                    dgv_DMStateMess.Rows[0].Cells[0].Selected = true;
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // At 60 rows a message is shown; otherwise a default row is added, scrolled into view
            // and selected.
            if (dgv_DMStateMess.Rows.Count >= 60)
            {
                if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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
                // AddNewRowByDefault has just synced StateSmNum to the new row count, so it is the
                // one-based index of the new row. For example, going from 4 to 5 rows selects
                // Rows[4].
                LeftClickIndex = xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum;
                dgv_DMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            // The delete buttons are enabled again once the group is not empty.
            if (xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum > 0)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }

        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // DeleteRow does nothing on an empty grid.
            DeleteRow(RightClickIndex);
            // The remembered row is clamped to the new count. For example, with 5 rows and
            // LeftClickIndex 5, a delete leaves 4 rows and selects Rows[3].
            if (LeftClickIndex > xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum)
            {
                LeftClickIndex = xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum;
            }
            if (LeftClickIndex > 0)
                dgv_DMStateMess.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            // Both delete buttons are disabled once no entries remain.
            if (xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DialogResult dr;
            if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
            {
                dr = MessageBox.Show("Are you sure to delete all status messages?", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show("您确认删除全部状态短消息吗?", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            // Only a Yes answer clears the rows and forgets the remembered row. The button check
            // below runs whatever the answer.
            if (dr == DialogResult.Yes)
            {
                DeleteAllRow();
                LeftClickIndex = 0;
            }

            if (xmlDMNStateMess.D_DM_NXDN_StateSmGroup_Structs.StateSmNum == 0)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

        }

        private void dgv_DMStateMess_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when GridEdit.WasEditing returns true. The edited text is then copied into
            // Value, checked per column, pushed back to the editor and synced to the model.
            bool valChanged = GridEdit.WasEditing(dgv_DMStateMess);
            if (valChanged)
            {
                if (dgv_DMStateMess.Rows[e.RowIndex].IsNewRow) return;
                dgv_DMStateMess.Rows[e.RowIndex].ErrorText = "";

                dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                switch (e.ColumnIndex)
                {
                    // For the code column, text that is not an integer or lies outside 0..64
                    // brings up a message and resets the cell to the row's one-based number. For
                    // example, "70" on row index 1 becomes 2. A valid code is stored as an int.
                    case 1:
                        {
                            int code;
                            if (dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (e.RowIndex + 1);
                            }
                            else if (!int.TryParse(dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out code) || code < 0 || code > 64)
                            {
                                if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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
                    // For the message column, length is counted in Encoding.Default bytes, so
                    // characters outside ASCII may count as more than one byte each.
                    case 2:
                        {
                            string str;
                            Byte[] buffer = new Byte[100];
                            if (dgv_DMStateMess.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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
                                // More than 60 bytes brings up a message and keeps only the text
                                // decoded from the first 60 bytes.
                                if (buffer.Length > 60)
                                {
                                    if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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
                                    if (xmlDMNStateMess.e_LangType == XmlDal.DalLangType.english)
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

                // RefreshEdit puts the corrected Value back into the still-open editor, discarding
                // the rejected text. The model is then rebuilt from the grid.
                dgv_DMStateMess.RefreshEdit();
                UpdateToxmlDMStateMess();
            }

        }

    }
}
