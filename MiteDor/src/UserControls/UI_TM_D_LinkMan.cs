/*
 * Edits a list of up to 250 contacts in a grid and keeps it mirrored in the
 * D_TM_DMR_IDGroup_Structs list of the XmlDal object handed in. The constructor and
 * SetTMLinkManPara fill the grid through InitTMLinkManPara, which turns each stored numeric ID
 * back into text with DailingRule_IDR_Hex_Str_Dll. After each add, delete, sort or finished cell
 * edit, UpdateToxmlTMLinkMan empties the stored list and rebuilds it from every row, and
 * SetLinkManStruct turns the ID text back into a number with DailingRule_IDR_Str_Hex_Dll.
 * Call-type and default-name text depends on XmlDal.e_LangType, so reading and writing must agree
 * on the language. LeftClickIndex, a 1-based row number, links the mouse handlers to the delete
 * and reselect logic.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;
using MidaVel;
using System.Data;
using System.Media;
using System.Drawing;


namespace MiteDor.UserControls
{
    public partial class UI_TM_D_LinkMan : UserControl
    {
        #region 联系人列表参数

        // HEX(dec) (0x000001 to 0xffffff (16777215) to 16777214)
        [DllImport("IDR_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_IDR_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);

        // HEX(dec) to string (private number:700001 ~~ 900000),(group number:900001 ~~ 16777213)
        [DllImport("IDR_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_IDR_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);

        /// <summary>
        /// Shared with the caller: the grid writes every change straight into this object's contact
        /// list and LinkManNum, so the caller sees edits without a separate save step.
        /// </summary>
        XmlDal xmlTMDLinkMan = new XmlDal();
        public delegate void DeleteDMRIDListHandler(int idIndex);

        /// <summary>
        /// Toggled by the mouse-down, move and leave handlers to decide whether a row is painted
        /// highlighted or reset to white.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// 0-based row of the last right-click; it is reset to 0 after any delete.
        /// </summary>
        int RightClickIndex = 0;
        /// <summary>
        /// 1-based number of the selected row, with 0 meaning none yet. The delete button removes
        /// row LeftClickIndex - 1, and InitTMLinkManPara uses it to reselect a row.
        /// </summary>
        int LeftClickIndex = 0;

        /// <summary>
        /// Holds the text editing control of the ID column once it is shown, so that Cells_KeyPress
        /// can filter keys typed into it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        public UI_TM_D_LinkMan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the grid style and the language must be set before InitTMLinkManPara
        /// runs, because the loader writes localized call-type text that has to match the items of
        /// column 3.
        /// </summary>
        public UI_TM_D_LinkMan(XmlDal xmlDal)
        {
            InitializeComponent();
            GridEdit.Track(dgv_TMLinkMan);

            xmlTMDLinkMan = xmlDal;

            dgv_TMLinkMan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_TMLinkMan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_TMLinkMan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column 3 is the call-type combo column; it is shown explicitly before any language
            // change replaces it.
            dgv_TMLinkMan.Columns[3].Visible = true;

            // The language is applied first. The header set by UpDataFormUILanguage is then
            // replaced for column 3 in English mode, and the rows are loaded after that.
            InterLanguageSet();

            if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                DataGridViewComboBoxColumn comBxCell = new DataGridViewComboBoxColumn();
                comBxCell.Items.Add("Private Call");
                comBxCell.Items.Add("Group Call");
                comBxCell.Items.Add("All Call"); 
                comBxCell.HeaderText = "Call type";

                // RemoveAt followed by Add puts the new English column at the end, which is index
                // 3 again, so every Cells[3] access in this class still reaches the call-type
                // column.
                dgv_TMLinkMan.Columns.RemoveAt(3);
                dgv_TMLinkMan.Columns.Add(comBxCell);
            }

            InitTMLinkManPara();
        }

        /// <summary>
        /// Rebinds the control to another data object and reloads all rows from it. Later edits
        /// then go to the new object.
        /// </summary>
        public void SetTMLinkManPara(XmlDal xmlDal)
        {
            xmlTMDLinkMan = xmlDal;
            InitTMLinkManPara();
        }

        /// <summary>
        /// Clearing the current cell takes the grid out of edit mode, so a pending edit ends before
        /// the caller uses the data. Nothing happens when no cell is being edited.
        /// </summary>
        public void RefreshControl()
        {
            if (dgv_TMLinkMan.IsCurrentCellInEditMode)
            {
                dgv_TMLinkMan.CurrentCell = null;
            }
        }

        /// <summary>
        /// Reads cells 1 to 3 of row pos through EditedFormattedValue, so a value still being typed
        /// is used too. It fills the struct passed by reference. The ID text gets a trailing null
        /// so the native routine receives a C string, and the routine's return value becomes
        /// IDNumber. The pType and pIG outputs are not read here.
        /// </summary>
        private void SetLinkManStruct(int pos, ref XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct d_tm_dmr_id_struct)
        {
            int items = 0;

            items = 1;
            char[] pInNumbe = new char[100];
            byte[] pType = new byte[1];
            byte[] pIG = new byte[1];

            string tmpString = Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[items].EditedFormattedValue);
            pInNumbe = (tmpString + "\0").ToCharArray();
            d_tm_dmr_id_struct.IDNumber = DailingRule_IDR_Str_Hex_Dll(pInNumbe, pType, pIG);
            items++;

            d_tm_dmr_id_struct.IDName = Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[items++].EditedFormattedValue);

            // Only the private-call text maps to type 2. Group-call text, all-call text and any
            // other value all map to type 3, so an all-call row is stored as type 3 with its own
            // ID number.
            if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
            {
                if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[items].EditedFormattedValue) == "Private Call")  //private
                {
                    d_tm_dmr_id_struct.IDType = 2;
                }
                else if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[items].EditedFormattedValue) == "Group Call")  //group
                {
                    d_tm_dmr_id_struct.IDType = 3;
                }
                else
                {
                    d_tm_dmr_id_struct.IDType = 3;
                }
            }
            else
            {
                if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[items].EditedFormattedValue) == "单呼")  //private
                {
                    d_tm_dmr_id_struct.IDType = 2;
                }
                else if (Convert.ToString(dgv_TMLinkMan.Rows[pos].Cells[items].EditedFormattedValue) == "组呼")  //group
                {
                    d_tm_dmr_id_struct.IDType = 3;
                }
                else
                {
                    d_tm_dmr_id_struct.IDType = 3;
                }
            }

            d_tm_dmr_id_struct.IDReserve = 0;
        }

        /// <summary>
        /// Rebuilds the stored list from scratch on each call, so the row order in the grid becomes
        /// the stored order. Rows past the 250th are skipped. LinkManNum ends as the number of rows
        /// stored, for example 0 for an empty grid and 250 for 260 rows.
        /// </summary>
        private void UpdateToxmlTMLinkMan()
        {
            int rowCount = dgv_TMLinkMan.Rows.Count;

            xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs.Clear();
            xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum = 0;
            for (int index = 0; index < rowCount; index++)
            {
                if (index < 250)
                {
                    XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct tmp_d_tm_dmr_id_struct = new XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct();
                    SetLinkManStruct(index, ref tmp_d_tm_dmr_id_struct);

                    xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs.Add(tmp_d_tm_dmr_id_struct);
                    xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum = Convert.ToByte(index + 1);
                }
            }
        }

        /// <summary>
        /// tmpNum must equal the current row count, because the new row is reached as Rows[tmpNum]
        /// right after Rows.Add. InitTMLinkManPara keeps this true by clearing the grid first and
        /// counting up from 0.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct d_tm_dmr_id_struct)
        {
            int items = 0;

            dgv_TMLinkMan.Rows.Add();
            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = string.Format("{0}", tmpNum + 1);          // index             

            byte[] idBytes = new byte[100];
            byte ret = DailingRule_IDR_Hex_Str_Dll(d_tm_dmr_id_struct.IDNumber, d_tm_dmr_id_struct.IDType, idBytes);

            // A return of 0 from the native conversion means the stored number could not be turned
            // into text. The row then gets the default group ID, and the group-call text goes into
            // both the name cell and the type cell, because items is advanced twice.
            if (ret == 0)    // group call,default
            {
                dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = 21188900;
                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                {
                    dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "Group Call";
                    dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "Group Call";
                }
                else
                {
                    dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "组呼";
                    dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "组呼";
                }
            }
            else
            {
                string tmpString;
                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                {
                    // The stored all-call number shows a fixed ID text, with the all-call label as
                    // both name and type. The converted string is not used here.
                    if (d_tm_dmr_id_struct.IDNumber == 16777214)   //all call
                    {
                        dgv_TMLinkMan.Rows[tmpNum].Cells[1].Value = "*1961";
                        dgv_TMLinkMan.Rows[tmpNum].Cells[2].Value = "All Call";
                        dgv_TMLinkMan.Rows[tmpNum].Cells[3].Value = "All Call";
                    }
                    else
                    {
                        // The native routine writes the ID digits into idBytes. These are decoded
                        // with the system default code page and parsed as an integer, so the ID
                        // cell holds a number, not text.
                        tmpString = Encoding.Default.GetString(idBytes);
                        dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = Convert.ToInt32(tmpString);      //id
                        dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = d_tm_dmr_id_struct.IDName;         // name

                        // Stored type 2 shows as private call and 3 as group call. Any other type
                        // value shows as all call.
                        if (d_tm_dmr_id_struct.IDType == 2)
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "Private Call";
                        }
                        else if (d_tm_dmr_id_struct.IDType == 3)
                            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "Group Call";
                        else
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "All Call";
                        }
                    }
                }
                else
                {
                    if (d_tm_dmr_id_struct.IDNumber == 16777214)   //all call
                    {
                        dgv_TMLinkMan.Rows[tmpNum].Cells[1].Value = "*1961";
                        dgv_TMLinkMan.Rows[tmpNum].Cells[2].Value = "全呼";
                        dgv_TMLinkMan.Rows[tmpNum].Cells[3].Value = "全呼";
                    }
                    else
                    {
                        tmpString = Encoding.Default.GetString(idBytes);
                        dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = Convert.ToInt32(tmpString);      //id
                        dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = d_tm_dmr_id_struct.IDName;         // name

                        if (d_tm_dmr_id_struct.IDType == 2)
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "单呼";
                        }
                        else if (d_tm_dmr_id_struct.IDType == 3)
                            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "组呼";
                        else
                        {
                            dgv_TMLinkMan.Rows[tmpNum].Cells[items++].Value = "全呼";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one row with default values and then saves the whole grid. Passing the all-call
        /// number adds the all-call row; any other value, such as the 0 from the add button, adds a
        /// numbered group entry.
        /// </summary>
        private void AddNewRowByDefault(int number)
        {
            int items = 0;

            dgv_TMLinkMan.Rows.Add();
            // The new row is always the last one, so its 0-based index also gives its 1-based
            // number in the index column.
            int rowNum = dgv_TMLinkMan.Rows.Count - 1;
            dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = string.Format("{0}", rowNum + 1);

            if (number == 16777214)     //all call
            {
                dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = "*1961";

                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                {
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = string.Format("All Call");
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = "All Call";
                }
                else
                {
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = string.Format("全呼");
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = "全呼";
                }
            }
            else
            {
                //修改新增默认组呼号码，按照100个增加，递增900
                int groupTmpId = 21188900 + rowNum + 900 * (rowNum / 100);
                // Worked values: row 0 gives 21188900 and row 99 gives 21188999. Row 100 gives
                // 21188900 + 100 + 900 = 21189900, and row 249 gives 21188900 + 249 + 1800 =
                // 21190949, so every block of 100 rows starts 1000 above the one before.
                dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = Convert.ToString(groupTmpId);

                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                {
                    // Rows.Count already includes the new row, so the fifth row added is named
                    // Group5.
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = string.Format("Group{0}", dgv_TMLinkMan.Rows.Count);
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = "Group Call";
                }
                else
                {
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = string.Format("组{0}", dgv_TMLinkMan.Rows.Count);
                    dgv_TMLinkMan.Rows[rowNum].Cells[items++].Value = "组呼";
                }
            }

            UpdateToxmlTMLinkMan();
        }

        /// <summary>
        /// The last remaining row can never be removed: with one row nothing happens and nothing is
        /// saved. Rows after the removed one are renumbered from tmpNum onward, and then the grid
        /// is written back.
        /// </summary>
        private void DeleteRow(int tmpNum)  // begin whtih 0
        {
            if (dgv_TMLinkMan.Rows.Count > 1)
            {
                dgv_TMLinkMan.Rows.RemoveAt(tmpNum);

                for (int index = tmpNum; index < dgv_TMLinkMan.Rows.Count; index++)
                {
                    dgv_TMLinkMan.Rows[index].Cells[0].Value = string.Format("{0}", index + 1);
                }

                UpdateToxmlTMLinkMan();
                RightClickIndex = 0;

            }
        }

        /// <summary>
        /// Leaves the grid and the stored list empty, with LinkManNum at 0. btn_DelAll_Click adds
        /// the all-call row right after, so the control does not stay empty.
        /// </summary>
        private void DeleteAllRow()
        {
            dgv_TMLinkMan.Rows.Clear();
            UpdateToxmlTMLinkMan();

            RightClickIndex = 0;
        }

        /// <summary>
        /// Loads at most 250 entries from the stored list. It assumes the list holds at least
        /// LinkManNum entries, because it indexes the list up to that count.
        /// </summary>
        public void InitTMLinkManPara()
        {
            int tmpNum = 0;
            dgv_TMLinkMan.Rows.Clear();
            for (int index = 0; index < xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum; index++)
            {
                XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct tmpd_tm_dmr_id_struct = new XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct();
                tmpd_tm_dmr_id_struct = xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs[index];

                AddNewRowByXmlDal(tmpNum, tmpd_tm_dmr_id_struct);
                tmpNum++;

                if (tmpNum >= 250)
                {
                    break;
                }
            }

            // When the cap of 250 stops the loop early, LinkManNum is lowered to the number of
            // rows actually shown.
            if (tmpNum != xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum)
            {
                xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum = Convert.ToByte(tmpNum);
            }


            // With exactly one contact both delete buttons are disabled. They are not re-enabled
            // here when there are more rows.
            if (xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }

            // Without a prior selection the last row is selected. A selection beyond the current
            // row count, for example 8 after reloading 5 rows, falls back to row 1.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_TMLinkMan.RowCount;
            }

            if (LeftClickIndex > 0 && dgv_TMLinkMan.RowCount > 0)
            {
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
        /// Resets the background of every row to white, removing the highlight left by the mouse
        /// handlers, before an add or delete changes the rows.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int index = 0; index < dgv_TMLinkMan.Rows.Count; index++)
            {
                dgv_TMLinkMan.Rows[index].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Applies only while the ID column (column 1) is edited. Digits and '*' pass, other keys
        /// are swallowed, and backspace (code 8) is let through again after the check.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)  //string
        {
            if(dgv_TMLinkMan.CurrentCellAddress.X == 1)
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '*')//实际上不是无符号十进制数
                {
                    e.Handled = true; //认为它已经处理了这个事件  
                }
                if (e.KeyChar == 8) e.Handled = false;
            }
        }
        #endregion

        /// <summary>
        /// Sets the UI culture of the whole calling thread, not only this control. Any language
        /// other than English uses the Chinese culture, and UpDataFormUILanguage then reads its
        /// strings for that culture.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)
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
        /// Looks up each string under the key names used here, such as "btn_Add" and
        /// "clm_Index.HeaderText", in the resources of this type for the current UI culture. Column
        /// headers are set by index, so this must run before column 3 is replaced.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            //语言初始化设置
            ResourceManager resources = new ResourceManager(typeof(UI_TM_D_LinkMan));

            btn_Add.Text = resources.GetString("btn_Add");
            btn_Del.Text = resources.GetString("btn_Del");
            btn_DelAll.Text = resources.GetString("btn_DelAll");
            dgv_TMLinkMan.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            dgv_TMLinkMan.Columns[1].HeaderText = resources.GetString("clm_LinkManID.HeaderText");
            dgv_TMLinkMan.Columns[2].HeaderText = resources.GetString("clm_LinkManName.HeaderText");
            dgv_TMLinkMan.Columns[3].HeaderText = resources.GetString("clm_IDType.HeaderText");

            gbx_TM_D_LinkMan.Text = resources.GetString("gbx_TM_D_LinkMan");

        }

        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Clicking the empty background moves focus to the label, which takes focus away from
            // the grid.
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// Highlights the row under the mouse only once after the flag was set. The flag is cleared
        /// first, so further moves repaint nothing until a leave or mouse-down sets it again.
        /// Header positions have negative row indexes and are ignored.
        /// </summary>
        private void dgv_TMLinkMan_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg)
            {
                RightClickFlg = false;
                if (e.RowIndex < 0)
                {
                }
                else
                {
                    if (e.RowIndex == -1)
                    { }
                    else
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only while the flag is false. It sets the flag and resets the row being left to
        /// white, which lets the next move over a row highlight that row.
        /// </summary>
        private void dgv_TMLinkMan_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex < 0)
                {
                }
                else
                {
                    if (e.RowIndex == -1)
                    { }
                    else
                    {

                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;

                }
            }
        }

        /// <summary>
        /// Both buttons highlight the clicked data row and set the flag. A right click stores its
        /// 0-based index in RightClickIndex, while a left click stores the 1-based number in
        /// LeftClickIndex for the delete button.
        /// </summary>
        private void dgv_TMLinkMan_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0)
                {
                }
                else
                {
                    if (e.RowIndex == -1)
                    { }
                    else
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        RightClickIndex = e.RowIndex;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (e.RowIndex < 0)
                {
                }
                else
                {
                    if (e.RowIndex == -1)
                    { }
                    else
                    {
                        dgv_TMLinkMan.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Only for the ID column, the editing control is kept in CellEdit, its text is selected,
        /// and Cells_KeyPress is attached so that only ID characters can be typed.
        /// </summary>
        private void dgv_TMLinkMan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_TMLinkMan.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// The grid area taken by rows is estimated as 23 pixels per row plus one more for the
        /// header. With 3 rows, a click lower than y = 92 selects the first cell.
        /// </summary>
        private void dgv_TMLinkMan_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_TMLinkMan.Rows.Count == 0)
            {
            }
            else
            {
                Int32 mouseY = e.Y;
                if (mouseY > ((dgv_TMLinkMan.RowCount + 1) * 23))
                {
                    dgv_TMLinkMan.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// After a sort the index column is renumbered from 1, and the stored list is rebuilt in
        /// the new row order.
        /// </summary>
        private void dgv_TMLinkMan_Sorted(object sender, EventArgs e)
        {

            for (int index = 0; index < dgv_TMLinkMan.Rows.Count; index++)
            {
                dgv_TMLinkMan.Rows[index].Cells[0].Value = string.Format("{0}", index + 1);
            }
            UpdateToxmlTMLinkMan();
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // The 250 limit here matches the caps in UpdateToxmlTMLinkMan and InitTMLinkManPara.
            if (dgv_TMLinkMan.Rows.Count >= 250)
            {
                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)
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
                // Scrolls so that the new last row is the first one visible.
                this.dgv_TMLinkMan.FirstDisplayedScrollingRowIndex = this.dgv_TMLinkMan.RowCount - 1;

                // AddNewRowByDefault has just saved the grid, so LinkManNum equals the row count
                // (at most 250) and points at the new last row.
                LeftClickIndex = xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum;
                dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes row LeftClickIndex - 1. After the delete the selection is kept inside the range:
        /// with 5 rows and the 5th selected, the count drops to 4 and LeftClickIndex goes from 5 to
        /// 4. With one row DeleteRow does nothing, and that row stays selected.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DeleteRow(LeftClickIndex - 1);

            if (LeftClickIndex > xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum)
            {
                LeftClickIndex = xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum;
            }

            dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;

            if (xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DialogResult result;
            if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all contacts? \n (Will automatically add a default contact)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部联系人吗? \n（会自动添加一个默认联系人）", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            if (result == DialogResult.Yes)
            {
                // Clearing and then adding the all-call row leaves exactly one row, so the check
                // below disables both delete buttons.
                DeleteAllRow();
                AddNewRowByDefault(16777214);

                LeftClickIndex = 1;
                dgv_TMLinkMan.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.LinkManNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only when GridEdit.WasEditing reports that the grid was editing. The edited text is
        /// first copied into the cell's Value and then checked per column. In every case the edit
        /// is refreshed and the whole grid is written back to the stored list.
        /// </summary>
        private void dgv_TMLinkMan_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            bool isInEdit = GridEdit.WasEditing(dgv_TMLinkMan);

            if (isInEdit)  //edit state
            {
                char[] pInNumbe = new char[100];
                byte[] pType = new byte[1];
                byte[] pIG = new byte[1];

                string tmpString;
                byte[] tmpChar = new byte[100];

                if (dgv_TMLinkMan.Rows[e.RowIndex].IsNewRow) { return; }

                dgv_TMLinkMan.Rows[e.RowIndex].ErrorText = "";
                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1:
                        // id 编辑
                        if (dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 21188901;
                        }
                        else
                        {
                            string tmpString1 = Convert.ToString(dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                            pInNumbe = (tmpString1 + "\0").ToCharArray();

                            // A return of 0 means the typed ID is out of range. The cell is then
                            // restored from the number and type still stored for this row,
                            // converted back to text by the native routine.
                            if (DailingRule_IDR_Str_Hex_Dll(pInNumbe, pType, pIG) == 0)
                            {
                                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                                {
                                    MessageBox.Show("Call ID is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("联系人ID超出范围!");
                                }

                                byte[] idBytes = new byte[100];
                                DailingRule_IDR_Hex_Str_Dll(xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs[e.RowIndex].IDNumber, xmlTMDLinkMan.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs[e.RowIndex].IDType, idBytes);
                                tmpString = Encoding.Default.GetString(idBytes);
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToInt32(tmpString);
                            }
                            else
                            {
                                // The typed text is converted again here; the all-call number
                                // replaces the ID, name and type cells with fixed values.
                                if (DailingRule_IDR_Str_Hex_Dll(pInNumbe, pType, pIG) == 16777214)    //all call
                                {
                                    dgv_TMLinkMan.Rows[e.RowIndex].Cells[1].Value = "*1961";
                                    if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                                    {
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[2].Value = "All Call";
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "All Call";
                                    }
                                    else
                                    {
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[2].Value = "全呼";
                                        dgv_TMLinkMan.Rows[e.RowIndex].Cells[3].Value = "全呼";
                                    }
                                }
                                else
                                {
                                    if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                                    {
                                        // In all other cases the native routine's pType output
                                        // picks the call type: 2 shows as private call and
                                        // anything else as group call. The ID is kept exactly as
                                        // typed.
                                        if (pType[0] == 2)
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
                                        if (pType[0] == 2)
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
                        break;
                    case 2:
                        // name编辑
                        if (dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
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
                            // The length is measured in bytes of the system default code page, not
                            // in characters, so multibyte characters count more than once.
                            tmpString = dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            tmpChar = Encoding.Default.GetBytes(tmpString);
                            if (tmpChar.Length > XmlDal.TM_DMR_IDNAME_LEN)
                            {
                                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)  //english
                                {
                                    MessageBox.Show("Call Alias cannot exceed 10 bytes in length!");
                                }
                                else
                                {
                                    MessageBox.Show("联系人姓名长度不能超过10个字节!");
                                }
                                // A name that is too long is cut to its first 10 bytes and decoded
                                // again, which can split a multibyte character at the end.
                                dgv_TMLinkMan.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Encoding.Default.GetString(tmpChar, 0, 10);
                            }
                            else if (tmpChar.Length <= 0)
                            {
                                if (xmlTMDLinkMan.e_LangType == XmlDal.DalLangType.english)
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
                }

                // RefreshEdit shows the corrected values in the cell. UpdateToxmlTMLinkMan then
                // saves every row, including this one.
                dgv_TMLinkMan.RefreshEdit();
                UpdateToxmlTMLinkMan();
            }
        }
    }
}
