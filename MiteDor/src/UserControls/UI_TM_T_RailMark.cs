/*
 * Shows a list of line records (line ID, display name, kilometre mark and a selected flag) from an
 * XmlDal in a grid and writes edits back to it. InitTMRailMarkPara loads at most 32 records into
 * the grid. After each add, delete, sort, check or validated cell edit, UpdateToxmlTMTRailMark
 * rebuilds the whole XmlDal line list from the grid, so the grid is the working copy. At most two
 * rows stay checked: guiCheckBuf holds them in the order they were checked, and a third check
 * clears the oldest. LeftClickIndex holds the 1-based selected row that Delete acts on.
 */
using System;
using System.Drawing;
using System.Data;
using MidaVel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Threading;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_RailMark : UserControl
    {
        /// <summary>
        /// Data object shared with the caller. The constructor and SetTMRailMarkPara replace it;
        /// every later rebuild writes into the replacement.
        /// </summary>
        private XmlDal xmlTMTRailMark = new XmlDal();
        /// <summary>
        /// Toggled by the mouse handlers to decide whether the next move re-highlights a row or the
        /// next leave resets it to white.
        /// </summary>
        private Boolean RightClickFlg = false;
        private int RightClickIndex = 0;
        /// <summary>
        /// 1-based number of the selected row, with 0 meaning none chosen yet. btn_Del_Click
        /// deletes row LeftClickIndex - 1.
        /// </summary>
        private int LeftClickIndex = 0;
        /// <summary>
        /// Holds the text editing control last shown for column 1 (line ID), to which
        /// Cells_KeyPress is attached.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        /// <summary>
        /// Number of valid entries in guiCheckBuf (0 to 2). Only the first guiCheckCnt entries are
        /// read.
        /// </summary>
        private int  guiCheckCnt;
        private int[] guiCheckBuf = new int[2];

        /// <summary>
        /// Builds only the designer layout. It loads no rows and keeps the default XmlDal created
        /// by the field initializer.
        /// </summary>
        public UI_TM_T_RailMark()
        {
            InitializeComponent();
        }

        #region UI_TM_T_RailMark

        public UI_TM_T_RailMark(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit, which dgv_TMRailMark_CellLeave later asks through
            // WasEditing.
            GridEdit.Track(dgv_TMRailMark);

            // The data object is assigned before InitTMRailMarkPara and InterLanguageSet, because
            // both read it.
            xmlTMTRailMark = xmlDal;

            //设置数据编格设置
            this.dgv_TMRailMark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Overrides the designer's MiddleLeft cell alignment with centred cells and fixes the
            // header sizes.
            this.dgv_TMRailMark.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_TMRailMark.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Rows are loaded first and texts are set afterwards. The culture setting applies only
            // to control texts, not to row values.
            InitTMRailMarkPara();
            InterLanguageSet();
        }
        #endregion

        #region SetTMRailMarkPara
        /// <summary>
        /// Swaps in another data object and reloads the grid from it, replacing all current rows.
        /// </summary>
        public void SetTMRailMarkPara(XmlDal xmlDal)
        {
            this.xmlTMTRailMark = xmlDal;
            this.InitTMRailMarkPara();
        }
        #endregion

        #region RefreshControl
        //让页面元素之间失去焦点
        public void RefreshControl()
        {
            // Setting CurrentCell to null ends a pending edit, so the value passes through
            // dgv_TMRailMark_CellLeave validation before the caller reads the data.
            if (dgv_TMRailMark.IsCurrentCellInEditMode)
            {
                dgv_TMRailMark.CurrentCell = null;
            }
        }
        #endregion

        #region SetRailMarkStruct
        /// <summary>
        /// Copies grid row pos into the struct, reading columns 1 to 4 and skipping the index
        /// column 0. EditedFormattedValue is used so a value still being typed is taken.
        /// Convert.ToByte and Convert.ToInt32 throw on text that does not parse or fit, so this
        /// depends on the CellLeave checks keeping columns 1 and 3 numeric.
        /// </summary>
        void SetRailMarkStruct(int pos, ref XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct d_tm_pdt_cdb_line_struct)
        {
            int i = 1;
            d_tm_pdt_cdb_line_struct.LineID = Convert.ToByte(this.dgv_TMRailMark.Rows[pos].Cells[i++].EditedFormattedValue);
            d_tm_pdt_cdb_line_struct.LineDispName = Convert.ToString(this.dgv_TMRailMark.Rows[pos].Cells[i++].EditedFormattedValue);
            d_tm_pdt_cdb_line_struct.GLB_Val = Convert.ToInt32(this.dgv_TMRailMark.Rows[pos].Cells[i++].EditedFormattedValue);
            //复选框的用法
            if (!Convert.ToBoolean(this.dgv_TMRailMark.Rows[pos].Cells[i].EditedFormattedValue))
            {
                d_tm_pdt_cdb_line_struct.isCheck = 0;
            }
            else
            {
                d_tm_pdt_cdb_line_struct.isCheck = 1;
            }
        }
        #endregion

        #region UpdateToxmlTMTRailMark
        /// <summary>
        /// Rebuilds the XmlDal line list from scratch: it clears it, resets LineNum to 0, then
        /// appends one struct per row. With an empty grid, LineNum stays 0.
        /// </summary>
        void UpdateToxmlTMTRailMark()
        {
            int RowCnt = this.dgv_TMRailMark.Rows.Count;

            xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs.Clear();
            xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum = 0;

            for (int i = 0; i < RowCnt; i++)
            {
                // Rows past the 32nd are not copied, so LineNum never exceeds 32. Example: a grid
                // of 5 rows ends with LineNum 5.
                if (i < 32)
                {
                    XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct d_tm_pdt_cdb_line_struct = new XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct();
                    SetRailMarkStruct(i, ref d_tm_pdt_cdb_line_struct);
                    xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs.Add(d_tm_pdt_cdb_line_struct);
                    xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum = Convert.ToByte(i + 1);
                }
            }
        }
        #endregion

        #region AddNewRowByXmlDal
        /// <summary>
        /// Rows.Add appends at the end, so tmpNum must equal the row count before the call, or a
        /// different row gets filled. InitTMRailMarkPara keeps this by clearing first and counting
        /// from 0.
        /// </summary>
        void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct d_tm_pdt_cdb_line_struct)
        {
            int i = 0;
            this.dgv_TMRailMark.Rows.Add();
            // Column 0 shows the 1-based position, e.g. tmpNum 2 shows "3".
            this.dgv_TMRailMark.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", (tmpNum + 1));
            this.dgv_TMRailMark.Rows[tmpNum].Cells[i++].Value = d_tm_pdt_cdb_line_struct.LineID;
            this.dgv_TMRailMark.Rows[tmpNum].Cells[i++].Value = d_tm_pdt_cdb_line_struct.LineDispName;
            this.dgv_TMRailMark.Rows[tmpNum].Cells[i++].Value = d_tm_pdt_cdb_line_struct.GLB_Val;
            if (d_tm_pdt_cdb_line_struct.isCheck == 0)
            {
                this.dgv_TMRailMark.Rows[tmpNum].Cells[i++].Value = false;
            }
            else 
            {
                this.dgv_TMRailMark.Rows[tmpNum].Cells[i++].Value = true;
            }
        }
        #endregion

        #region AddNewRowByDefault
        /// <summary>
        /// Appends a row whose defaults come from its position. Example: with 3 existing rows, the
        /// new row gets index "4", line ID "4", name "线路 4", kilometre mark 0 and unchecked. It
        /// then rebuilds the data so LineNum grows by one.
        /// </summary>
        void AddNewRowByDefault(int number)
        {
            int i = 0;
            this.dgv_TMRailMark.Rows.Add();
            int iRowCnt = this.dgv_TMRailMark.Rows.Count - 1;

            this.dgv_TMRailMark.Rows[iRowCnt].Cells[i++].Value = string.Format("{0}", (iRowCnt + 1));
            this.dgv_TMRailMark.Rows[iRowCnt].Cells[i++].Value = string.Format("{0}", (iRowCnt + 1));
            this.dgv_TMRailMark.Rows[iRowCnt].Cells[i++].Value =string.Format("线路 {0}", (iRowCnt + 1)); ;
            this.dgv_TMRailMark.Rows[iRowCnt].Cells[i++].Value = 0;
            this.dgv_TMRailMark.Rows[iRowCnt].Cells[i++].Value = false;
            // The rebuild must happen here, because btn_Add_Click reads the new LineNum to pick
            // the row to select.
            this.UpdateToxmlTMTRailMark();
        }
        #endregion

        #region DeleteRow
        /// <summary>
        /// Does nothing when only one row remains, so a single delete never empties the list;
        /// DeleteAllRow is the only way to do that.
        /// </summary>
        void DeleteRow(int tmpNum)
        {
            if (dgv_TMRailMark.Rows.Count > 1)
            {
                this.dgv_TMRailMark.Rows.RemoveAt(tmpNum);

                //刷新顺序
                for (int i = tmpNum; i < dgv_TMRailMark.Rows.Count; i++)
                {
                    this.dgv_TMRailMark.Rows[i].Cells[0].Value = string.Format("{0}", (i + 1));
                }
                UpdateToxmlTMTRailMark();
                // Check positions are row indexes, so they are recomputed from the rebuilt data
                // after rows shift.
                CheckBufProcess();

                this.RightClickIndex = 0;
            }
        }
        #endregion

        #region DeleteAllRow()
        /// <summary>
        /// Empties the grid; the rebuild then sets LineNum to 0 and the check recount leaves
        /// guiCheckCnt at 0.
        /// </summary>
        void DeleteAllRow()
        {
            this.dgv_TMRailMark.Rows.Clear();
            UpdateToxmlTMTRailMark();
            CheckBufProcess();
            this.RightClickIndex = 0;
        }
        #endregion

        #region InitTMPTAPara
        /// <summary>
        /// Fills the grid from the data object, stopping at 32 rows.
        /// </summary>
        public void InitTMRailMarkPara()
        {
            int iRail=0;

            this.dgv_TMRailMark.Rows.Clear();
            for (int i = 0; i < this.xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum; i++)
            {
                XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct d_tm_pdt_cdb_line_struct = new XmlDal.D_TM_PDT_CDB_Base_Struct.D_TM_PDT_CDB_Line_Struct();
                // The struct created on the previous line is replaced at once by the list element
                // at i.
                d_tm_pdt_cdb_line_struct = this.xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs[i];

                AddNewRowByXmlDal(iRail, d_tm_pdt_cdb_line_struct);
                iRail++;
                if (iRail >= 32)
                {
                    break;
                }
            }
            // Pulls LineNum down to the number of rows loaded. Example: a stored LineNum of 40
            // becomes 32.
            if (iRail != this.xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum)
            {
                this.xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum = Convert.ToByte(iRail);
            }

            CheckBufProcess();

            // Delete buttons are disabled with exactly one line, matching DeleteRow's refusal to
            // remove the last row.
            if (this.xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum == 1)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }

            // With no earlier selection, the last row becomes selected.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_TMRailMark.RowCount;
            }

            // A remembered selection beyond the new row count, e.g. 7 after reloading 4 rows,
            // falls back to row 1.
            if (LeftClickIndex > 0 && dgv_TMRailMark.RowCount> 0)
            {
                if (LeftClickIndex <= dgv_TMRailMark.RowCount)
                {
                    this.dgv_TMRailMark.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 1;
                    this.dgv_TMRailMark.Rows[0].Cells[0].Selected = true;
                }   
            }
        }
        #endregion

        #region CheckBufProcess
        /// <summary>
        /// Rebuilds the check buffer from the data list in row order. It keeps the first two
        /// checked rows and clears isCheck in the data on any later one. Example: rows 0, 3 and 5
        /// checked gives buffer {0, 3}, and row 5's flag is set to 0 in the data list only; the
        /// grid cell is not changed.
        /// </summary>
        void CheckBufProcess()
        {
            guiCheckCnt = 0;
            // Empty slots are filled with 0xff. guiCheckCnt, not these values, decides which
            // entries are read.
            guiCheckBuf[0] = 0xff;
            guiCheckBuf[1] = 0xff;

            for (int i = 0; i < xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum; i++)
            {
                if (xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs[i].isCheck == 1)
                {
                    if (guiCheckCnt < 2)
                    {
                        guiCheckCnt++;
                        guiCheckBuf[guiCheckCnt - 1] = i;
                    }
                    else 
                    {
                        xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs[i].isCheck = 0;
                    }
                }
            }
        }
        #endregion

        #region CheckBufAdd
        /// <summary>
        /// Records a newly checked row. A row already in the buffer is ignored; otherwise it fills
        /// a free slot or, with two taken, evicts the oldest. Example: buffer {1, 4} and a check on
        /// row 6 unchecks row 1 in both data and grid and leaves {4, 6}.
        /// </summary>
        void CheckBufAdd(int pos)
        {
            bool flg = false;

            for (int i = 0; i < guiCheckCnt; i++)
            {
                if (guiCheckBuf[i] == pos)
                {
                    flg = true;
                }
            }

            if (flg == false)
            {
                if (guiCheckCnt < 2)
                {
                    guiCheckCnt++;
                    guiCheckBuf[guiCheckCnt - 1] = pos;
                }
                else
                {
                    xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs[guiCheckBuf[0]].isCheck = 0;
                    // Column 4 is the check box column; unticking it keeps the grid in line with
                    // the data before the next rebuild.
                    dgv_TMRailMark.Rows[guiCheckBuf[0]].Cells[4].Value = false;

                    guiCheckBuf[0] = guiCheckBuf[1];
                    guiCheckBuf[1] = pos;

                }
            }
        }
        #endregion

        #region ClearAllRowsHightLight
        /// <summary>
        /// Removes the highlight colours set by the mouse handlers, before an add or delete changes
        /// row positions.
        /// </summary>
        void ClearAllRowsHightLight()
        {
            for (int i = 0; i < this.dgv_TMRailMark.Rows.Count; i++)
            {
                this.dgv_TMRailMark.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        #endregion

        #region Cells_KeyPress
        /// <summary>
        /// Attached to the line ID editor. It drops any key other than digits and '*'.
        /// </summary>
        void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            //列上有限制
            if (this.dgv_TMRailMark.CurrentCellAddress.X == 1)
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9')  && e.KeyChar != '*')
                {
                    e.Handled = true;
                }
                // Backspace (0x08) is let through again after the filter above has blocked it, so
                // the user can still delete characters.
                if (e.KeyChar == 0x08)  e.Handled = false;
            }
        }
        #endregion

        #region InterLanguageSet
        /// <summary>
        /// Sets the UI culture of the whole current thread, not only this control, and then reloads
        /// texts. Language values other than chinese and english fall back to Chinese.
        /// </summary>
        void InterLanguageSet()
        {
            if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else 
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }
        #endregion

        #region UpDataFormUILanguage
        void UpDataFormUILanguage()
        {
            // ResourceManager picks strings by the thread's CurrentUICulture, which is why
            // InterLanguageSet sets the culture first.
            ResourceManager res_man = new ResourceManager(typeof(UI_TM_T_RailMark));

            //Button
            this.btn_Add.Text = res_man.GetString("btn_Add");
            this.btn_Del.Text = res_man.GetString("btn_Del");
            this.btn_DelAll.Text = res_man.GetString("btn_DelAll");

            //Column
            this.dgv_TMRailMark.Columns[0].HeaderText = res_man.GetString("clm_Index.HeaderText");
            this.dgv_TMRailMark.Columns[1].HeaderText = res_man.GetString("clm_LineID.HeaderText");
            this.dgv_TMRailMark.Columns[2].HeaderText = res_man.GetString("clm_LineName.HeaderText");
            this.dgv_TMRailMark.Columns[3].HeaderText = res_man.GetString("clm_KMMark.HeaderText");
            this.dgv_TMRailMark.Columns[4].HeaderText = res_man.GetString("clm_isCheck.HeaderText");

            //Label
            this.gbx_TM_T_RailMark.Text = res_man.GetString("gbx_TM_T_RailMark");

        }
        #endregion

        #region lbl_BackGround_Click
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Moving focus to the background label takes it off the grid when the user clicks
            // empty space.
            this.lbl_BackGround.Focus();
        }
        #endregion

        #region dgv_TMRailMark_CellMouseMove
        /// <summary>
        /// Highlights the row under the cursor only when the flag is set, then clears the flag, so
        /// only the first move after a click or leave repaints. Header rows (index -1) are skipped.
        /// </summary>
        private void dgv_TMRailMark_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_TMRailMark.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }
        #endregion

        #region dgv_TMRailMark_CellMouseLeave
        /// <summary>
        /// When the flag is clear, it sets the flag and resets the row just left to white.
        /// </summary>
        private void dgv_TMRailMark_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_TMRailMark.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    this.dgv_TMRailMark.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion

        #region dgv_TMRailMark_CellMouseDown
        /// <summary>
        /// Both buttons highlight the row under the cursor. A right click stores the 0-based
        /// RightClickIndex; a left click stores the 1-based LeftClickIndex, e.g. row 0 gives 1.
        /// </summary>
        private void dgv_TMRailMark_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_TMRailMark.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                        this.RightClickFlg = true;
                        this.RightClickIndex = e.RowIndex;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_TMRailMark.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex+1;
                    }
                }
            }
        }
        #endregion

        #region dgv_TMRailMark_EditingControlShowing
        /// <summary>
        /// Attaches the digit filter only when editing column 1. SelectAll makes the first key
        /// typed replace the old ID.
        /// </summary>
        private void dgv_TMRailMark_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //列上有限制
            if (this.dgv_TMRailMark.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }
        #endregion

        #region dgv_TMRailMark_MouseClick
        /// <summary>
        /// A click below the last row selects the first cell. The limit assumes 23-pixel rows plus
        /// one row's height for the header. Example: with 3 rows, a click lower than 92 pixels
        /// counts as empty space.
        /// </summary>
        private void dgv_TMRailMark_MouseClick(object sender, MouseEventArgs e)
        {
            if(this.dgv_TMRailMark.Rows.Count != 0)
            {
                int heightOffset = e.Y;

                if(heightOffset > (this.dgv_TMRailMark.RowCount + 1)*23)
                {
                    this.dgv_TMRailMark.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        #endregion

        #region 点击更改刷新序号
        /// <summary>
        /// After a sort, the index column is renumbered to match the new order. The data is rebuilt
        /// in that order and the check buffer recomputed, because check positions are row indexes.
        /// </summary>
        private void dgv_TMRailMark_Sorted(object sender, EventArgs e)
        {

            int iRowCnt = this.dgv_TMRailMark.Rows.Count;

            for (int i = 0; i < iRowCnt; i++)
            {
                this.dgv_TMRailMark.Rows[i].Cells[0].Value = string.Format("{0}", (i + 1));
            }

            this.UpdateToxmlTMTRailMark();
            CheckBufProcess();
        }
        #endregion

        #region bt_Add_Click
        /// <summary>
        /// Adds a default row while fewer than 32 exist, scrolls to it and selects it.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)/*添加*/
        {
            if (this.dgv_TMRailMark.Rows.Count >= 32)
            {
                if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Lines added has been reached (32)!");
                }
                else
                {
                    MessageBox.Show("线路添加已到上限(32)!");
                }
            }
            else
            {
                this.ClearAllRowsHightLight();
                this.AddNewRowByDefault(0);
                this.dgv_TMRailMark.FirstDisplayedScrollingRowIndex = this.dgv_TMRailMark.RowCount - 1;

                // After AddNewRowByDefault has rebuilt the data, LineNum equals the new row's
                // 1-based number, e.g. 4 when the grid grows to 4 rows.
                LeftClickIndex = xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum;
                this.dgv_TMRailMark.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            // Both delete buttons turn back on once more than one line exists.
            if (xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum > 1)
            {
                this.btn_Del.Enabled = true;
                this.btn_DelAll.Enabled = true;
            }
        }
        #endregion

        #region btn_Del_Click
        /// <summary>
        /// Deletes the row held in LeftClickIndex, then keeps the selection in range. Example: with
        /// 5 rows and row 5 selected, LineNum drops to 4, LeftClickIndex becomes 4 and row 4 is
        /// selected.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)/*删除*/

        {
            this.ClearAllRowsHightLight();
            this.DeleteRow(LeftClickIndex - 1);
            if (LeftClickIndex > xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum)
            {
                LeftClickIndex = xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum;
            }
            this.dgv_TMRailMark.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            // At one line, deleting is disabled, matching DeleteRow's guard.
            if (xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum == 1)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }
        }
        #endregion

        #region btn_DelAll_Click
        /// <summary>
        /// Removes every row; with LineNum at 0, both delete buttons are disabled until
        /// btn_Add_Click adds more than one line.
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)/*删除全部*/
        {
            this.ClearAllRowsHightLight();
            this.DeleteAllRow();
            if (xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.LineNum == 0)
            {
                this.btn_Del.Enabled = false;
                this.btn_DelAll.Enabled = false;
            }
        }
        #endregion

        #region dgv_TMRailMark_CellLeave
        /// <summary>
        /// Runs only when GridEdit.WasEditing reports an edit for this grid. It first commits the
        /// edited text into Value, then checks the column and replaces a bad value.
        /// </summary>
        private void dgv_TMRailMark_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            bool isInEdit = GridEdit.WasEditing(this.dgv_TMRailMark);

            if (isInEdit == true)
            {
                string tmpName;
                byte[] byteName = new byte[100];

                if (dgv_TMRailMark.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                this.dgv_TMRailMark.Rows[e.RowIndex].ErrorText = "";

                this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1://线路ID


                        int iDIndex;
                        // Text that does not parse becomes int.MaxValue, so it falls into the
                        // out-of-range branch.
                        if (!int.TryParse(Convert.ToString(this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue), out iDIndex))
                        {
                            iDIndex = int.MaxValue;
                        }
                        // IDs 0 to 32 are accepted. A rejected ID is replaced by the 1-based row
                        // number, e.g. row index 2 gets 3.
                        if (iDIndex > 32 || iDIndex < 0)
                        {
                            if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
                            {
                                MessageBox.Show("Line ID is out of range!(id<32)!");
                            }
                            else
                            {
                                MessageBox.Show("线路ID超出范围(id<32)!");
                            }
                            this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = e.RowIndex + 1;
                        }
                        break;
                    case 2://线路名称
                        if (this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
                            {
                                this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Line {0}", (e.RowIndex + 1)); ;
                            }
                            else
                            {
                                this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("线路 {0}", (e.RowIndex + 1));
                            }
                        }

                        else
                        {
                            tmpName = this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            // The length limit counts bytes in the system's default encoding, not
                            // characters, so multi-byte characters use up more of the limit.
                            byteName = System.Text.Encoding.Default.GetBytes(tmpName);

                            if (byteName.Length > XmlDal.TM_PDT_CDB_LINE_NAME_LEN)
                            {

                                if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Line Alias cannot exceed 10 bytes in length!");
                                }
                                else
                                {
                                    MessageBox.Show("线路名称长度不能超过10个字节!");
                                }
                                // An overlong name is cut to its first 10 bytes, which the
                                // designer also uses as the column's maximum input length.
                                this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(byteName, 0, 10);
                            }
                            else if (byteName.Length <= 0)
                            {
                                // An empty name is replaced by the row's default "Line n" or "线路
                                // n", matching the naming in AddNewRowByDefault.
                                if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call Alias cannot be emptied!");
                                    this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Line {0}", (e.RowIndex + 1));
                                }
                                else
                                {
                                    MessageBox.Show("线路名称不能为空!");
                                    this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("线路 {0}", (e.RowIndex + 1));

                                }
                            }

                        }
                        break;
                    case 3://公里标
                        int iKM;
                        if (!int.TryParse(Convert.ToString(this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue), out iKM))
                        {
                            iKM = int.MaxValue;
                        }
                        // Kilometre marks outside -99999 to 99999, or text that does not parse,
                        // are reset to 0.
                        if (iKM > 99999 || iKM < -99999)
                        {
                            if (xmlTMTRailMark.e_LangType == XmlDal.DalLangType.english)
                            {
                                MessageBox.Show("KM_Mark is out of range(-99999 - 99999)!");
                            }
                            else
                            {
                                MessageBox.Show("公里标超出范围(-99999 - 99999)!");
                            }
                            this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                        }
                        break;
                    default:
                        break;
                }
                // RefreshEdit makes the editing control show any corrected value before the data
                // is rebuilt from the grid.
                this.dgv_TMRailMark.RefreshEdit();
                this.UpdateToxmlTMTRailMark();
            }

        }
        #endregion

        #region dgv_TMRailMark_CellMouseUp
        /// <summary>
        /// Only a tick in column 4 is handled here: the row joins the check buffer, possibly
        /// unchecking the oldest, before the data is rebuilt. Clearing a tick is not handled here.
        /// </summary>
        private void dgv_TMRailMark_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            int i = e.ColumnIndex;
            switch(i)
            {
                case 4:
                    if (e.RowIndex >= 0 && Convert.ToBoolean(this.dgv_TMRailMark.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue) == true)
                    {
                       CheckBufAdd(e.RowIndex);
                       // The full rebuild below reads the flag again from the grid, so the grid's
                       // state is what ends up in the data.
                       xmlTMTRailMark.D_TM_PDT_CDB_Base_Structs.D_TM_PDT_CDB_Line_Structs[e.RowIndex].isCheck = 1;

                       //刷新xml
                       UpdateToxmlTMTRailMark();
                    }
                    break;
                default:
                    break;
            }

        }
        #endregion
    }
}
