/*
 * Edits a contact list of up to 250 entries in a grid and mirrors it into a shared XmlDal model.
 * InitTMLinkManPara builds the rows from the model, using the native dialling-rule DLL to turn
 * each stored number into display text. Adding, deleting, sorting or finishing a cell edit
 * rewrites the model's whole list from the grid through UpdateToxmlTMLinkMan, so the model's order
 * follows the rows. The same DLL turns typed IDs back into numbers and a call type, both when a
 * cell is left and when rows are saved. The model's e_LangType picks Chinese or English texts for
 * captions and call-type cells, and the one-based LeftClickIndex links mouse selection to the
 * delete buttons.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_LinkMan : UserControl
    {
        /// <summary>
        /// Model shared with the caller: the contact list and its LinkManNum count are read from it
        /// and written back to it, and its e_LangType drives every language branch.
        /// </summary>
        MidaVel.XmlDal xmlTMTLinkMan = new MidaVel.XmlDal();
        /// <summary>
        /// Toggled by the mouse handlers: cell mouse-down sets it, the next mouse move clears it
        /// and highlights the row under the pointer, and mouse-leave sets it again and resets the
        /// row to white.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// Zero-based row of the last right-click; deleting rows resets it to 0.
        /// </summary>
        private int RightClickIndex = 0;
        /// <summary>
        /// One-based index of the selected row, where 0 means none yet. The delete button removes
        /// row LeftClickIndex - 1, and the init and add paths reselect from it.
        /// </summary>
        private int LeftClickIndex = 0;
        /// <summary>
        /// Editing text box of the ID column (column 1), captured when editing starts so the key
        /// filter can be attached.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// Parses a NUL-terminated number string and returns its numeric ID. The call type is
        /// written into pType[0], where the code treats 2 as a private call. A return of 0 is
        /// treated as out of range, and 16777215 as the all-call number.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Str_Hex_Dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);
        
        /// <summary>
        /// Formats a numeric ID and type as text into pNumOut. A return of 0 is treated as failure,
        /// and returns from 9 to 13 are shown as raw text rather than parsed as an integer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Hex_Str_Dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        public UI_TM_T_LinkMan()
        {
            // Designer-only path: the grid gets no model data and no language setup.
            InitializeComponent();
        }
        public UI_TM_T_LinkMan(MidaVel.XmlDal xmlDal)
        {
            InitializeComponent();
            // GridEdit is fed this grid here, and the cell-leave handler later asks
            // GridEdit.WasEditing whether to validate.
            GridEdit.Track(dgv_TMLinkMan);
            xmlTMTLinkMan = xmlDal;
            //set align
            dgv_TMLinkMan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_TMLinkMan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_TMLinkMan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Column 3 is the call-type combo column; the English branch below may replace it.
            dgv_TMLinkMan.Columns[3].Visible = true;
            // Rows are loaded before InterLanguageSet, so the header and button texts are set on
            // the designer columns that already hold data.
            InitTMLinkManPara();
            InterLanguageSet();

            // In English mode the designer's type column, which holds Chinese items, is replaced
            // by a new combo column with English items. It has to come after InitTMLinkManPara and
            // InterLanguageSet, because those fill and label the original column 3 first; the rows
            // are then rebuilt so the new column is filled.
            if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                // Replacement for designer column 3. The designer's combo items are Chinese, so
                // English cell values would not match them.
                DataGridViewComboBoxColumn comboxCell1 = new DataGridViewComboBoxColumn();
                comboxCell1.Items.Add("Private Call");
                comboxCell1.Items.Add("Group Call");
                comboxCell1.Items.Add("All Call");
                comboxCell1.HeaderText = "Call type";

                // The column is removed and appended at the end. It still lands at index 3 because
                // only four columns exist, which keeps the hard-coded Cells[3] indexing valid.
                dgv_TMLinkMan.Columns.RemoveAt(3);
                dgv_TMLinkMan.Columns.Add(comboxCell1);
                // Reload so the new column is filled with the English type texts.
                InitTMLinkManPara();
            }
        }
        public void SetTMLinkManPara(MidaVel.XmlDal xmlDal)
        {
            // Swaps in another model and rebuilds every row from it. Any unsaved grid edit is
            // discarded by the reload.
            xmlTMTLinkMan = xmlDal;
            InitTMLinkManPara();
        }

        public void RefreshControl()
        {
            // Clearing the current cell ends the pending edit, so the typed value reaches the
            // cell-leave logic before the caller reads the model.
            if (dgv_TMLinkMan.IsCurrentCellInEditMode)
            {
                dgv_TMLinkMan.CurrentCell = null;
            }
        }

        /// <summary>
        /// Reads grid row pos back into one model entry. It uses EditedFormattedValue, so text
        /// still being typed in an active editor is included.
        /// </summary>
        private void SetLinkManStruct(int pos, ref MidaVel.XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct d_tm_pdt_id_struct)
        {
            int colIndex = 0;
            char[] cTemp = new char[100];
            byte[] by_type = new byte[1];
            byte[] sType = new byte[1];

            // Column 0 is the display index and is skipped; colIndex then steps through ID (1),
            // name (2) and type (3).
            colIndex = 1;
            string TempStr = Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[colIndex++].EditedFormattedValue);
            // The trailing NUL terminates the string for the native parser.
            cTemp = (TempStr + "\0").ToCharArray();
            // The numeric ID comes only from the DLL's return value; by_type and sType are filled
            // but not copied into the entry here.
            d_tm_pdt_id_struct.IDNumber = DailingRule_PDT_Str_Hex_Dll(cTemp, by_type, sType);
            d_tm_pdt_id_struct.IDName = Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[colIndex++].EditedFormattedValue);

            // The stored type is decided by the displayed text in the current language:
            // private-call text gives 2, group-call text gives 3.
            if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[colIndex].EditedFormattedValue) == "Private Call")
                    d_tm_pdt_id_struct.IDType = 2;
                else if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[colIndex].EditedFormattedValue) == "Group Call")
                    d_tm_pdt_id_struct.IDType = 3;
                else
                    d_tm_pdt_id_struct.IDType = 3;
            }
            else
            {
                if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[colIndex].EditedFormattedValue) == "单呼")
                    d_tm_pdt_id_struct.IDType = 2;
                else if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[colIndex].EditedFormattedValue) == "组呼")
                    d_tm_pdt_id_struct.IDType = 3;
                else
                    d_tm_pdt_id_struct.IDType = 3;
            }                       
            // The reserve field is zeroed on every rebuild.
            d_tm_pdt_id_struct.IDReserve = 0;
        }

        /// <summary>
        /// Clears the model list and rebuilds it in row order, so deletions and sorting reach the
        /// model. Only the first 250 rows are stored. LinkManNum ends as min(rows, 250), which
        /// always fits in a byte, and an empty grid leaves it at 0.
        /// </summary>
        private void UpdateToxmlTMLinkMan()
        {
            int number = dgv_TMLinkMan.Rows.Count;
            xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs.Clear();
            xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum = 0;
            for (int i = 0; i < number; i++)
            {
                if (i < 250)
                {
                    MidaVel.XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct d_tm_pdt_id_struct = new MidaVel.XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct();
                    SetLinkManStruct(i, ref d_tm_pdt_id_struct);
                    xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs.Add(d_tm_pdt_id_struct);
                    // The count is advanced per stored entry. For 3 rows it goes 1, 2, 3 and ends
                    // at 3.
                    xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum = Convert.ToByte(i + 1);
                }
            }
        }

        /// <summary>
        /// Appends a row for model entry tmpNum. The caller passes the next row index, because the
        /// cell writes below address the row by tmpNum rather than by the returned index.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, MidaVel.XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct d_tm_pdt_id_struct)
        {
            int i = 0;
            dgv_TMLinkMan.Rows.Add();
            // Column 0 holds the one-based display number, for example "1" for tmpNum 0.
            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", tmpNum + 1);
            byte[] out_Number = new byte[100];
            // Decoding the stored number and type into text decides which branch fills the row.
            byte ret = DailingRule_PDT_Hex_Str_Dll(d_tm_pdt_id_struct.IDNumber, d_tm_pdt_id_struct.IDType, out_Number);

            // If decoding fails, the row gets the default first ID and group-call texts instead of
            // the stored values.
            if (ret == 0)
            {
                dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = 61534900;
                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "Group Call";
                    dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "Group Call";
                }
                else
                {
                    dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "组呼";
                    dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "组呼";
                }
            }
            else
            {
                string strOut_Number;
                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    // For returns from 9 to 13, the text is shown as-is in the ID cell, and the
                    // row is labelled as an all call with the stored name.
                    if ((ret >= 9) && (ret <= 13))//Appear this situation because of too many digits 
                    {
                        strOut_Number = System.Text.Encoding.Default.GetString(out_Number);
                        // This changes only the entry passed into this method. The model list is
                        // rewritten from the grid on the next sync.
                        d_tm_pdt_id_struct.IDType = 9;

                        dgv_TMLinkMan.Rows[tmpNum].Cells[1].Value = strOut_Number;
                        dgv_TMLinkMan.Rows[tmpNum].Cells[2].Value = d_tm_pdt_id_struct.IDName;
                        dgv_TMLinkMan.Rows[tmpNum].Cells[3].Value = "All Call";
                    }
                    else
                    {
                        strOut_Number = System.Text.Encoding.Default.GetString(out_Number);
                        // Other returns are displayed as an integer parsed from the decoded text.
                        // The stored type then picks the label: 2 gives private, 3 gives group,
                        // and anything else gives all call.
                        dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = Convert.ToInt32(strOut_Number);
                        dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = d_tm_pdt_id_struct.IDName;

                        if (d_tm_pdt_id_struct.IDType == 2)
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "Private Call";
                        }
                        else if ((d_tm_pdt_id_struct.IDType == 3))
                            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "Group Call";
                        else
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "All Call";
                        }
                    }
                }
                else
                {
                    // Chinese counterpart of the raw-text case above.
                    if ((ret >= 9) && (ret <= 13))//数量太多  128 数字
                    {
                        strOut_Number = System.Text.Encoding.Default.GetString(out_Number);
                        d_tm_pdt_id_struct.IDType = 9;
                        dgv_TMLinkMan.Rows[tmpNum].Cells[1].Value = strOut_Number;
                        dgv_TMLinkMan.Rows[tmpNum].Cells[2].Value = d_tm_pdt_id_struct.IDName;
                        dgv_TMLinkMan.Rows[tmpNum].Cells[3].Value = "全呼";
                    }
                    else
                    {
                        // Chinese counterpart of the integer case: type 2 gives the single-call
                        // label, 3 the group label, and anything else the all-call label.
                        strOut_Number = System.Text.Encoding.Default.GetString(out_Number);
                        dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = Convert.ToInt32(strOut_Number);
                        dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = d_tm_pdt_id_struct.IDName;

                        if (d_tm_pdt_id_struct.IDType == 2)
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "单呼";
                        }
                        else if (d_tm_pdt_id_struct.IDType == 3)
                            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "组呼";
                        else
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[i++].Value = "全呼";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a default row and syncs the model. Passing 16777215 makes an all-call row with
        /// ID "*1987"; any other value makes a group row with a generated ID.
        /// </summary>
        private void AddNewRowByDefault(int number)
        {
            int i = 0;
            dgv_TMLinkMan.Rows.Add();
            // k is the new row's zero-based index and also drives the generated ID and name.
            int k = dgv_TMLinkMan.Rows.Count - 1;
            dgv_TMLinkMan.Rows[k].Cells[i++].Value = string.Format("{0}", k + 1);
            if (number == 16777215)
            {
                dgv_TMLinkMan.Rows[k].Cells[i++].Value = "*1987";
                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = string.Format("All Call", k + 1);
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = "All Call";
                }
                else
                {
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = string.Format("全呼", k + 1);
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = "全呼";
                }
            }
            else
            {
                // The ID grows by one per row and jumps by an extra 900 per hundred rows. For k =
                // 5 it is 61534905; for k = 100 it is 61534900 + 100 + 900 = 61535900.
                int temp = 61534900 + k + 900 * (k / 100);
                dgv_TMLinkMan.Rows[k].Cells[i++].Value = Convert.ToString(temp);
                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                {
                    // Rows.Count equals k + 1 here, so the fifth row is named Group5.
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = string.Format("Group{0}", dgv_TMLinkMan.Rows.Count);
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = "Group Call";
                }
                else
                {
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = string.Format("组{0}", dgv_TMLinkMan.Rows.Count);
                    dgv_TMLinkMan.Rows[k].Cells[i++].Value = "组呼";
                }
            }
            // Every default add ends with a full model rewrite, so LinkManNum matches the row
            // count when it is 250 or less.
            UpdateToxmlTMLinkMan();
        }

        /// <summary>
        /// Does nothing when only one row is left, so a delete can never empty the list.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_TMLinkMan.Rows.Count > 1)//there is always a group
            {
                dgv_TMLinkMan.Rows.RemoveAt(tmpNum);
                //rectify num
                for (int i = tmpNum; i < dgv_TMLinkMan.Rows.Count; i++)
                {
                    // Only rows from the removed position onward are renumbered; earlier rows keep
                    // their numbers.
                    dgv_TMLinkMan.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }
                UpdateToxmlTMLinkMan();

                RightClickIndex = 0;                
            }
        }

        /// <summary>
        /// Leaves the grid and model empty, with LinkManNum 0. The delete-all button then adds a
        /// default row at once.
        /// </summary>
        private void DeleteAllRow()
        {
            dgv_TMLinkMan.Rows.Clear();
            UpdateToxmlTMLinkMan();
            RightClickIndex = 0;            
        }

        /// <summary>
        /// Rebuilds the grid from the model, reading at most 250 entries and at most LinkManNum of
        /// them. If fewer entries were read, LinkManNum is lowered to match. The delete buttons are
        /// disabled when a single entry remains, and a row is selected.
        /// </summary>
        public void InitTMLinkManPara()
        {
            int tmpNum = 0;

            dgv_TMLinkMan.Rows.Clear();
            for (int i = 0; i < xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum; i++)
            {
                MidaVel.XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct d_tm_pdt_id_struct = new MidaVel.XmlDal.D_TM_PDT_IDGroup_Struct.D_TM_PDT_ID_Struct();
                d_tm_pdt_id_struct = xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs[i];
                AddNewRowByXmlDal(tmpNum, d_tm_pdt_id_struct);
                tmpNum++;
                if (tmpNum >= 250)
                    break;
            }
            // LinkManNum is corrected when it is above 250, so it matches the rows actually shown.
            if (tmpNum != xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum)
            {
                xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum = Convert.ToByte(tmpNum);
            }

            // Only disables the buttons; they are re-enabled by the add handler once more than one
            // row exists.
            if (xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
            // With no previous selection (0), the last row is chosen; for 4 rows LeftClickIndex
            // becomes 4.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_TMLinkMan.RowCount;
            }
            if (LeftClickIndex > 0 && dgv_TMLinkMan.RowCount > 0)
            {
                // A stale index from a longer list falls back to the first row. For example, index
                // 7 with 3 rows resets to 1.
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
        /// Undoes the LightSkyBlue highlight left by mouse handling before rows are added or
        /// deleted.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_TMLinkMan.Rows.Count; i++)
            {
                dgv_TMLinkMan.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the ID column is filtered: digits and '*' pass, and other keys are swallowed by
            // setting Handled.
            if (dgv_TMLinkMan.CurrentCellAddress.X == 1)    //Cells[1]只允许输入 * 与数字键
            {
                if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '*')) //限制输入数字0~9
                {
                    e.Handled = true;
                }
                // Backspace (char 8) is always let through, so existing text can still be erased.
                if (e.KeyChar == 8) e.Handled = false;
            }
        }

        /// <summary>
        /// Sets the thread's UI culture from the model's language, with any language other than
        /// English falling back to Chinese. The resource lookup that follows reads strings for that
        /// culture.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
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
            // The ResourceManager resolves the control's resources against the CurrentUICulture
            // set by InterLanguageSet.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_TM_T_LinkMan));
            //btn
            btn_Add.Text = resources.GetString("btn_Add");
            btn_Del.Text = resources.GetString("btn_Del");
            btn_DelAll.Text = resources.GetString("btn_DelAll");

            //datagridview clm
            dgv_TMLinkMan.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            dgv_TMLinkMan.Columns[1].HeaderText = resources.GetString("clm_LinkManID.HeaderText");
            dgv_TMLinkMan.Columns[2].HeaderText = resources.GetString("clm_LinkManName.HeaderText");
            dgv_TMLinkMan.Columns[3].HeaderText = resources.GetString("clm_IDType.HeaderText");

            //gbx
            gbx_TM_T_LinkMan.Text = resources.GetString("gbx_TM_T_LinkMan");
        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Clicking the empty background moves focus to the label, taking it away from the grid
            // so an open cell edit is left.
            lbl_BackGround.Focus();
        }
        private void dgv_TMLinkMan_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Consumes the flag set by a mouse-down or mouse-leave, so only the first move
            // afterwards paints the row under the pointer.
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0 && e.RowIndex != -1)
                {
                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }
            }
        }
        private void dgv_TMLinkMan_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when the flag is clear, that is after a move has consumed it. The row is
            // reset to white and the flag is armed again.
            if (!RightClickFlg)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0 && e.RowIndex != -1)
                {
                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        private void dgv_TMLinkMan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click records the zero-based row in RightClickIndex; a left-click records
            // the one-based row in LeftClickIndex, which the delete button uses. Both highlight
            // the row and arm RightClickFlg, and clicks on the header (row -1) are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.RowIndex != -1)
                {
                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    RightClickFlg = true;
                    RightClickIndex = e.RowIndex;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex >= 0 && e.RowIndex != -1)
                {
                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    RightClickFlg = true;
                    // Stored one-based: clicking the third row (RowIndex 2) sets 3.
                    LeftClickIndex = e.RowIndex + 1;
                }
            }
        }
        private void dgv_TMLinkMan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is cast to a text box only for column 1. The type column is a
            // combo box, so it is not touched here.
            if (dgv_TMLinkMan.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                // Selecting all text lets typing replace the old ID instead of appending to it.
                CellEdit.SelectAll();
                // Attaches the digit and '*' filter to the ID editor.
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        private void dgv_TMLinkMan_MouseClick(object sender, MouseEventArgs e)
        {
            if( dgv_TMLinkMan.Rows.Count != 0 )
            {
                int mouseY = e.Y;
                // 23 matches the designer's row height, so this threshold estimates the bottom of
                // the filled rows plus a header-sized band. With 3 rows it is 92 pixels; clicks
                // below that select the first row.
                if (mouseY > (dgv_TMLinkMan.RowCount + 1) *23)
                {
                    dgv_TMLinkMan.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        private void dgv_TMLinkMan_Sorted(object sender, EventArgs e)
        {
            // After a sort the display numbers are reassigned in the new order. The model is then
            // rewritten so its order matches the grid.
            for (int i = 0; i < dgv_TMLinkMan.Rows.Count; i++)
            {
                dgv_TMLinkMan.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
            }
            UpdateToxmlTMLinkMan();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The limit matches the 250-entry cap in UpdateToxmlTMLinkMan and InitTMLinkManPara.
            if (dgv_TMLinkMan.Rows.Count >= 250)
            {
                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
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

                // Scrolls to the new last row so it is visible.
                dgv_TMLinkMan.FirstDisplayedScrollingRowIndex = dgv_TMLinkMan.RowCount - 1;
                // After the sync, LinkManNum equals the row count, so the new last row is
                // selected.
                LeftClickIndex = xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum;
                dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            // Adding a second row turns the delete buttons back on after they were disabled at one
            // row.
            if (xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }
        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            // Removes the row chosen by the last left-click. The one-based index is converted to a
            // zero-based row.
            DeleteRow(LeftClickIndex - 1);
            // Clamps the selection after deleting the last row. For example, with 3 rows and index
            // 3, the count drops to 2 and the index becomes 2.
            if (LeftClickIndex > xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum)
            {
                LeftClickIndex = xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum;
            }
            dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            // At one row DeleteRow would refuse anyway, so the buttons are disabled to match.
            if (xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            DialogResult result;
            if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all contacts? \n (Will automatically add a default contact)", "Client management software",
                                    System.Windows.Forms.MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部联系人吗? \n（会自动添加一个默认联系人）", "客户端管理软件",
                                        System.Windows.Forms.MessageBoxButtons.YesNo);
            }
            // Declining leaves the list unchanged; the button check below still runs.
            if (result == DialogResult.Yes)
            {
                // Clearing and then adding the all-call row leaves exactly one row in the grid and
                // the model.
                DeleteAllRow();
                AddNewRowByDefault(16777215);//All Call number 16777215----0xFFFFFF
                // Selects the single remaining row.
                LeftClickIndex = 1;
                dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// 联系人信息改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_TMLinkMan_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The handler only acts when GridEdit reports that this grid was in an edit. Merely
            // moving between cells without editing skips validation and the model rewrite.
            bool k = GridEdit.WasEditing(this.dgv_TMLinkMan);
            if (k)
            {
                char[] cTemp = new char[100];
                byte[] by_type = new byte[1];
                byte[] sType = new byte[1];
                string contactName;
                byte[] temp = new byte[100];

                if (dgv_TMLinkMan.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                dgv_TMLinkMan.Rows[e.RowIndex].ErrorText = "";
                // Commits the editor's text into the cell value first, so the checks below and the
                // later model rewrite see the typed value.
                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    // ID column: the typed text is checked with the DLL, and the call-type cell is
                    // set from the result.
                    case 1:
                        if (dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            // A null value falls back to the default first ID.
                            dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 61534900;
                        }
                        else
                        {
                            string ret = Convert.ToString(dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                            // "*1987" is the all-call text that AddNewRowByDefault writes; it is
                            // kept as-is and the type is set to all call.
                            if (ret == "*1987")
                            {
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1987";
                                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                {
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "All Call";
                                }
                                else
                                {
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "全呼"; 
                                }
                            }
                            else
                            {
                                cTemp = (ret + "\0").ToCharArray();
                                // A parse result of 0 is rejected with a message, and the cell is
                                // restored from the model entry at the same index. This works
                                // because UpdateToxmlTMLinkMan keeps the model entries in row
                                // order.
                                if (DailingRule_PDT_Str_Hex_Dll(cTemp, by_type, sType) == 0)
                                {
                                    if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Call ID is out of range!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("联系人ID超出范围!");
                                    }
                                  
                                    byte[] outNumber = new byte[100];
                                    byte outRet = DailingRule_PDT_Hex_Str_Dll(xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs[e.RowIndex].IDNumber,
                                                        xmlTMTLinkMan.D_TM_PDT_IDGroup_Structs.D_TM_PDT_ID_Structs[e.RowIndex].IDType,
                                                        outNumber);
                                    string str1 = System.Text.Encoding.Default.GetString(outNumber);
                                    // The restored value uses the same display rule as
                                    // AddNewRowByXmlDal: returns from 9 to 13 stay text, others
                                    // are parsed as an integer.
                                    if ((outRet >= 9) && (outRet <= 13))
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = str1;
                                    else
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToInt32(str1);
                                }
                                else
                                {
                                    // A number that parses to 16777215 is rewritten as "*1987", so
                                    // both spellings end up showing the same all-call entry.
                                    if (DailingRule_PDT_Str_Hex_Dll(cTemp, by_type, sType) == 16777215)
                                    {
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1987";
                                        if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                        {
                                            dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "All Call";
                                        }
                                        else
                                        {
                                            dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "全呼";
                                        }
                                    }
                                    else
                                    {
                                        if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                        {
                                            // by_type[0] was filled by the parse above: 2 gives a
                                            // private call, any other value a group call.
                                            if (by_type[0] == 2)
                                            {
                                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "Private Call";
                                            }
                                            else
                                            {
                                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "Group Call";
                                            }
                                        }
                                        else
                                        {
                                            if (by_type[0] == 2)
                                            {
                                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "单呼";
                                            }
                                            else
                                            {
                                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "组呼";
                                            }
                                        }

                                    }
                                }
                            }
                        }
                        break;
                    // Name column: the name is checked by its byte length in the system default
                    // encoding, not by its character count.
                    case 2:
                        if (dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                            {
                                // A null name becomes a numbered default; for the fourth row
                                // (RowIndex 3) that is Group4.
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            contactName = dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            temp = System.Text.Encoding.Default.GetBytes(contactName);
                            // Names whose encoded length is over the model's name limit are cut to
                            // their first 10 bytes after a warning.
                            if (temp.Length > MidaVel.XmlDal.TM_PDT_IDNAME_LEN)
                            {
                                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call Alias cannot exceed 10 bytes in length!");
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名长度不能超过10个字节!");
                                }

                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(temp, 0, 10);
                            }
                            else if (temp.Length <= 0)
                            {
                                if (xmlTMTLinkMan.e_LangType == MidaVel.XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Call Alias cannot be emptied!");
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("Group{0}", e.RowIndex + 1);
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名不能为空!");
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("组{0}", e.RowIndex + 1);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                // Refreshes the active editor so it shows any value the checks replaced.
                dgv_TMLinkMan.RefreshEdit();
                // Every validated edit is written to the model by rebuilding the whole list from
                // the grid.
                UpdateToxmlTMLinkMan();
            }
        }
    }
}
