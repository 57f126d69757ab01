/*
 * Edits the receive group table held in an XmlDal. Each grid row is one group with a 1-based
 * index, an ID, an alias and a type kept in bits 6-7 of IDBitCtrl: 0 is participant, 1 is response
 * and 2 is background. InitTMTRcvGIDPara loads the table into the grid. Each committed cell edit,
 * add, delete or sort rewrites the whole table from the grid through UpdateToxmlTMTRcvGID, which
 * raises commit_tm_pdt_rcvgid_all. Scan lists in D_TM_PDT_RcvGIDListGroup_Structs_0 hold table
 * indices, so deletes and sorts remap them and then raise commit_tm_pdt_rcvgidlists_all. The grid
 * is capped at 540 rows, and deletes and type edits that would leave no participant or response
 * group are refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_RcvGID : UserControl
    {
        public delegate void CommitTMPDTRcvGIDAllHandler();
        /// <summary>
        /// Invoked without a null check at the end of UpdateToxmlTMTRcvGID. A handler must
        /// therefore be attached before any path that rewrites the table, such as add, delete, sort
        /// or a cell edit, or the call throws NullReferenceException.
        /// </summary>
        public event CommitTMPDTRcvGIDAllHandler commit_tm_pdt_rcvgid_all;
        public delegate void CommitTMPDTRcvGIDListsAllHandler();
        /// <summary>
        /// Raised after delete, delete-all and sort have changed scan list entries. It is also
        /// invoked without a null check, so it needs a handler as well.
        /// </summary>
        public event CommitTMPDTRcvGIDListsAllHandler commit_tm_pdt_rcvgidlists_all;

        /// <summary>
        /// The configuration whose receive group table and scan lists this control reads and
        /// rewrites. The XmlDal constructor and SetTMTRcvGIDPara replace it.
        /// </summary>
        private XmlDal xmlTMTRcvGID = new XmlDal();
        /// <summary>
        /// Toggled by the mouse down, move and leave handlers. A move highlights its row only while
        /// this is true, and clears it, so each leave or press allows one recolor.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// 0-based row of the last right click. It is set to 0 after Delete and Delete All.
        /// </summary>
        private Int32 RightClickIndex = 0;
        /// <summary>
        /// 1-based position of the selected row, with 0 meaning none chosen yet. Delete removes row
        /// LeftClickIndex - 1. The add, delete and load paths keep it within 1 to the row count.
        /// </summary>
        private Int32 LeftClickIndex = 0;
        /// <summary>
        /// Text box editor of the ID column, captured in EditingControlShowing.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        #region 导入动态链接库
        /// <summary>
        /// Parses a NUL-terminated ID string into the Int32 stored as ID, and writes one byte each
        /// to pType and pIG. CellLeave rejects the text when this returns 0 or pIG[0] is not 3.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 DailingRule_PDT_Str_Hex_Dll(Char[] pInNumbe, Byte[] pType, Byte[] pIG);
        /// <summary>
        /// Formats an Int32 ID into text bytes in pNumOut. AddNewRowByXmlDal passes ucI_G 3, the
        /// same value the parse check in CellLeave demands in pIG.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Byte DailingRule_PDT_Hex_Str_Dll(Int32 ulNum, Byte ucI_G, Byte[] pNumOut);
        #endregion

        #region 初始化该功能控件
        /// <summary>
        /// Builds only the designer layout. The grid stays empty and xmlTMTRcvGID is the field's
        /// fresh XmlDal until SetTMTRcvGIDPara supplies one.
        /// </summary>
        public UI_TM_T_RcvGID()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the grid from xmlDal, then localizes the captions. In English mode the designer's
        /// type column at index 3 is replaced by one with English items, and the rows are loaded
        /// again so the type cells get strings from the new column's list.
        /// </summary>
        public UI_TM_T_RcvGID(XmlDal xmlDal)
        {
            InitializeComponent();
            // CellLeave later asks GridEdit.WasEditing about this grid, and runs its checks only
            // when that returns true.
            GridEdit.Track(dgv_TMTRcvGID);

            //从XML界面库存储器里读取各项配置参数，并赋值给对应的各控件
            xmlTMTRcvGID = xmlDal;

            dgv_TMTRcvGID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_TMTRcvGID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_TMTRcvGID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // First load. It raises no commit events, so subscribers need not be attached yet.
            InitTMTRcvGIDPara();

            // Sets headers for columns 0-3 by index while the designer's columns are still in
            // place. The header for index 3 therefore lands on the column that the English branch
            // removes.
            InterLanguageSet();

            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                DataGridViewComboBoxColumn cmbColumn = new DataGridViewComboBoxColumn();

                cmbColumn.Items.Add("Participant");
                cmbColumn.Items.Add("Response");
                cmbColumn.Items.Add("Background");
                cmbColumn.HeaderText = "Group Call Attribute";

                // After the removal three columns remain, so the Add below puts the new column
                // back at index 3. SetTMTRcvGIDStruct and CellLeave read the type from that index.
                // The new column starts with default width and alignment, hence the two lines that
                // follow.
                dgv_TMTRcvGID.Columns.RemoveAt(3);
                dgv_TMTRcvGID.Columns.Add(cmbColumn);

                dgv_TMTRcvGID.Columns[3].Width = 140;
                dgv_TMTRcvGID.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Rebuilds every row so the type cells of the new column get their English
                // strings.
                InitTMTRcvGIDPara();
            }
        }
        #endregion

        #region 供接口函数调用
        /// <summary>
        /// Switches to another configuration and rebuilds the grid from it. Neither commit event is
        /// raised here.
        /// </summary>
        public void SetTMTRcvGIDPara(XmlDal xmlDal)
        {
            xmlTMTRcvGID = xmlDal;
            InitTMTRcvGIDPara();
        }

        /// <summary>
        /// Clearing CurrentCell while a cell is in edit mode ends the edit and leaves the cell. A
        /// pending value therefore goes through CellLeave's checks and the table rewrite.
        /// </summary>
        public void RefreshControl()
        {
            if (dgv_TMTRcvGID.IsCurrentCellInEditMode)
            {
                dgv_TMTRcvGID.CurrentCell = null;
            }
        }
        #endregion

        #region 数据结构的相关操作
        /// <summary>
        /// Fills one table entry from grid row pos. Column 1 goes through the native parser to ID,
        /// column 2 becomes Name, column 3 sets the type bits in IDBitCtrl, and IDType is forced to
        /// 0. EditedFormattedValue is read, so text still in the editor is taken.
        /// </summary>
        private void SetTMTRcvGIDStruct(int pos, ref XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct d_tm_pdt_rcvgid_struct)
        {
            int tmp_cellno = 0;
            tmp_cellno = 1;

            Char[] tmpChar = new Char[100];
            Byte[] tmpType = new Byte[1];
            Byte[] tmpIG = new Byte[1];

            // tmp_cellno starts at 1 and is post-incremented, so this reads column 1 and the Name
            // line reads column 2. The type checks then use column 3 without further increments.
            String tmpString = Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno++].EditedFormattedValue);

            // The native parser is given a NUL-terminated buffer, hence the appended \0. This
            // array replaces the 100-char one allocated above.
            tmpChar = (tmpString + "\0").ToCharArray();
            // The parsed value is stored without the zero and pIG checks that CellLeave applies.
            d_tm_pdt_rcvgid_struct.ID = DailingRule_PDT_Str_Hex_Dll(tmpChar, tmpType, tmpIG);
            d_tm_pdt_rcvgid_struct.Name = Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno++].EditedFormattedValue);

            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                // Participant and any unmatched text leave IDBitCtrl as it came in. Response ORs
                // in 0x40, giving type 1, and Background ORs in 0x80, giving type 2.
                if (Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno].EditedFormattedValue) == "Participant")
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl = d_tm_pdt_rcvgid_struct.IDBitCtrl;
                }
                else if (Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno].EditedFormattedValue) == "Response")
                {
                    // Only bits are ORed in here, never cleared, so the type depends on what
                    // IDBitCtrl already held. In UpdateToxmlTMTRcvGID the struct starts from the
                    // loaded control bits with bits 6-7 cleared, or from its default value.
                    d_tm_pdt_rcvgid_struct.IDBitCtrl |= 0x40;
                }
                else if (Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno].EditedFormattedValue) == "Background")
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl |= 0x80;
                }
                else
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl = d_tm_pdt_rcvgid_struct.IDBitCtrl;
                }
            }
            else
            {
                // Same mapping as the English branch, matched against the designer's Chinese item
                // strings.
                if (Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno].EditedFormattedValue) == "参与组")
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl = d_tm_pdt_rcvgid_struct.IDBitCtrl;
                }
                else if (Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno].EditedFormattedValue) == "响应组")
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl |= 0x40;
                }
                else if (Convert.ToString(dgv_TMTRcvGID.Rows[pos].Cells[tmp_cellno].EditedFormattedValue) == "背景组")
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl |= 0x80;
                }
                else
                {
                    d_tm_pdt_rcvgid_struct.IDBitCtrl = d_tm_pdt_rcvgid_struct.IDBitCtrl;
                }
            }

            d_tm_pdt_rcvgid_struct.IDType = 0;
        }

        /// <summary>
        /// Discards the stored table and rebuilds it from the grid, so grid row i becomes table
        /// entry i and GIDNum equals the number of rows copied, at most 540. It ends by raising
        /// commit_tm_pdt_rcvgid_all even when the grid is empty, in which case GIDNum stays 0.
        /// </summary>
        private void UpdateToxmlTMTRcvGID()
        {
            int tmpNum = dgv_TMTRcvGID.Rows.Count;

            xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Clear();
            xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum = 0;

            for (int i = 0; i < tmpNum; i++)
            {
                if (i < 540)
                {
                    XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct tmp_D_TM_PDT_RcvGIDGroup_Struct_0 =
                        new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                    // Only rows loaded by AddNewRowByXmlDal carry a Tag. Rows made by
                    // AddNewRowByDefault start from a default struct. Example: a Tag with
                    // IDBitCtrl 0x85 gives 0x85 & 0x3f = 0x05, and a Response cell then makes it
                    // 0x45.
                    if (dgv_TMTRcvGID.Rows[i].Tag is XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct)
                    {
                        tmp_D_TM_PDT_RcvGIDGroup_Struct_0.IDBitCtrl = ((XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct)dgv_TMTRcvGID.Rows[i].Tag).IDBitCtrl;
                        tmp_D_TM_PDT_RcvGIDGroup_Struct_0.IDBitCtrl &= 0x3f;
                    }

                    this.SetTMTRcvGIDStruct(i, ref tmp_D_TM_PDT_RcvGIDGroup_Struct_0);
                    xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(tmp_D_TM_PDT_RcvGIDGroup_Struct_0);
                    // GIDNum tracks the count after each append, so it ends at the number of rows
                    // copied.
                    xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum = i + 1;
                }
            }

            this.commit_tm_pdt_rcvgid_all();
        }

        /// <summary>
        /// Appends one grid row for a stored entry and keeps the struct in the row's Tag for
        /// UpdateToxmlTMTRcvGID. tmpNum must equal the row count before the call, because the new
        /// row is addressed by that index.
        /// </summary>
        private void AddNewRowByXmlDal(Int32 tmpNum, XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct d_tm_pdt_rcvgid_struct)
        {
            int i = 0;
            dgv_TMTRcvGID.Rows.Add();

            dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = String.Format("{0}", tmpNum + 1);
            dgv_TMTRcvGID.Rows[tmpNum].Tag = d_tm_pdt_rcvgid_struct;
            Byte[] tmpIDstr = new Byte[100];
            // The native formatter writes the ID's text into the 100-byte buffer. The buffer is
            // decoded with Encoding.Default and stored in the cell as an Int32, whereas rows added
            // by AddNewRowByDefault hold a string.
            Byte dalling_id = DailingRule_PDT_Hex_Str_Dll(d_tm_pdt_rcvgid_struct.ID, 0x03, tmpIDstr);
            String targetID_2 = Encoding.Default.GetString(tmpIDstr);
            dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = Convert.ToInt32(targetID_2);
            dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = d_tm_pdt_rcvgid_struct.Name;

            // Bits 6-7 give the type. For example IDBitCtrl 0x85 gives (0x85 >> 6) & 3 = 2, shown
            // as Background. The value 3 is shown as Participant, so the next rewrite clears those
            // bits to type 0.
            Int32 tmpAttribute = (d_tm_pdt_rcvgid_struct.IDBitCtrl >> 6) & 3;
            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                if (tmpAttribute == 0)
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "Participant";
                else if (tmpAttribute == 1)
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "Response";
                else if (tmpAttribute == 2)
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "Background";
                else
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "Participant";
            }
            else
            {
                if (tmpAttribute == 0)
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "参与组";
                else if (tmpAttribute == 1)
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "响应组";
                else if (tmpAttribute == 2)
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "背景组";
                else
                    dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "参与组";
            }
        }

        /// <summary>
        /// Appends a row with a generated ID, a name of the form GroupN or 组N, and Participant
        /// type. It then rewrites the table, which raises commit_tm_pdt_rcvgid_all.
        /// </summary>
        private void AddNewRowByDefault(Int32 number)
        {
            int i = 0;
            dgv_TMTRcvGID.Rows.Add();

            Int32 tmpNum = dgv_TMTRcvGID.Rows.Count - 1;

            dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = String.Format("{0}", tmpNum + 1);
            // Position n = tmpNum + 1 is split into hundreds and remainder. For example, n = 1
            // gives 61534900 + 0 * 1000 + 1 = 61534901, and n = 150 gives 61534900 + 1 * 1000 + 50
            // = 61535950.
            Int32 targetID = 61534900 + ((tmpNum + 1) / 100) * 1000 + ((tmpNum + 1) % 100);

            dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = Convert.ToString(targetID);

            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                // Rows.Count equals tmpNum + 1 here, so the fourth row gets Group4 and the index
                // cell shows 4.
                dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = String.Format("Group{0}", dgv_TMTRcvGID.Rows.Count);
            }
            else
            {
                dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = String.Format("组{0}", dgv_TMTRcvGID.Rows.Count);
            }

            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "Participant";
            else
                dgv_TMTRcvGID.Rows[tmpNum].Cells[i++].Value = "参与组";

            UpdateToxmlTMTRcvGID();
        }

        /// <summary>
        /// Prepares the scan lists for deleting table row tmpNum. Entries that point at that row
        /// are removed, a list left empty gets the single entry 0, and entries above tmpNum drop by
        /// one to follow the rows that move up. Example: list [2, 5, 7] with row 5 deleted becomes
        /// [2, 7] and then [2, 6].
        /// </summary>
        private void JudgeTheGrpIsExistInGrpList(int tmpNum)
        {
            int tmpGrpListCnt;
            for (tmpGrpListCnt = 0; tmpGrpListCnt < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; tmpGrpListCnt++)
            {
                for (int tmpGrpCntInList = 0; tmpGrpCntInList < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum; tmpGrpCntInList++)
                {
                    if (xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[tmpGrpCntInList] == tmpNum)
                    {
                        // ListNum is decremented alongside RemoveAt and incremented with Add,
                        // keeping it equal to the number of entries.
                        xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum--;
                        xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists.RemoveAt(tmpGrpCntInList);

                        if (xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum == 0)
                        {
                            xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum = 1;
                            xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists.Add(0);
                        }
                    }
                }

                for (int k = 0; k < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum; k++)
                {
                    if (xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[k] > tmpNum)
                    {
                        xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[k] = xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[k] - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Gives each scan list at least one participant or response member. A list whose entries
        /// all have type 2 or 3 gets the lowest-indexed type 0 or 1 group in the table appended. If
        /// the table holds none, the list is left unchanged. Because it reads the stored table, it
        /// is called after UpdateToxmlTMTRcvGID.
        /// </summary>
        private void JudgeTheGrpIsAllBackgroundGrp()
        {
            int tmpGrpListCnt;
            for (tmpGrpListCnt = 0; tmpGrpListCnt < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; tmpGrpListCnt++)
            {
                bool tmpFlag = false;
                int tmpGrpCntInList;
                for (tmpGrpCntInList = 0; tmpGrpCntInList < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum; tmpGrpCntInList++)
                {
                    // List entries are used directly as table indices, so each must be below the
                    // table's entry count when this runs.
                    Int32 tmpGrpNum = xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[tmpGrpCntInList];
                    Int32 tmpAttribute = (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[tmpGrpNum].IDBitCtrl >> 6) & 3;
                    if (tmpAttribute == 0 || tmpAttribute == 1)
                    {
                        tmpFlag = true;
                    }
                }

                if (tmpFlag == false)
                {
                    int i;
                    for (i = 0; i < xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
                    {
                        Int32 tmpAttribute = (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].IDBitCtrl >> 6) & 3;
                        if (tmpAttribute == 0 || tmpAttribute == 1)
                        {
                            xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum++;
                            xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists.Add(i);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes grid row tmpNum (0-based) unless it is the only participant or response group.
        /// On success it rewrites the table and commits both the table and the scan lists.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            int tmpIDCnt = 0;
            int curNum = 0;

            // Counts type 0 and type 1 entries in the stored table and remembers the last one. The
            // delete is refused only when exactly one exists and it is tmpNum.
            for (int i = 0; i < xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                Int32 tmpAttribute = (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].IDBitCtrl >> 6) & 3;
                if (tmpAttribute == 0 || tmpAttribute == 1)
                {
                    tmpIDCnt++;
                    curNum = i;
                }
            }

            if (tmpIDCnt == 1 && curNum == tmpNum)
            {
                if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Prohibit deletion，requires at least one participating or responding group!");
                }
                else
                {
                    MessageBox.Show("不可删除，至少需要有一个参与组或响应组!");
                }
            }
            else
            {
                // References to the deleted row are removed from the scan lists first; the
                // background check and commit run once the table matches the grid.
                JudgeTheGrpIsExistInGrpList(tmpNum);

                // With a single row left, the grid row is not removed and the table is not
                // rewritten.
                if (dgv_TMTRcvGID.Rows.Count > 1)
                {
                    dgv_TMTRcvGID.Rows.RemoveAt(tmpNum);

                    // Rows below the removed one move up, so only their index column needs
                    // renumbering. Example: removing row 1 of 5 leaves rows 1-3, which are
                    // renumbered 2, 3 and 4.
                    for (int i = tmpNum; i < dgv_TMTRcvGID.Rows.Count; i++)
                    {
                        dgv_TMTRcvGID.Rows[i].Cells[0].Value = String.Format("{0}", i + 1);
                    }
                    UpdateToxmlTMTRcvGID();

                    RightClickIndex = 0;
                }
                JudgeTheGrpIsAllBackgroundGrp();
                this.commit_tm_pdt_rcvgidlists_all();
            }
        }

        /// <summary>
        /// Empties the grid and the stored table, and the rewrite raises commit_tm_pdt_rcvgid_all.
        /// Every scan list is then reset to the single entry 0. btn_DelAll_Click adds a default row
        /// right after, and that row becomes table entry 0.
        /// </summary>
        private void DeleteAllRow()
        {
            dgv_TMTRcvGID.Rows.Clear();
            UpdateToxmlTMTRcvGID();

            for (int tmpGrpListCnt = 0; tmpGrpListCnt < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; tmpGrpListCnt++)
            {
                xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum = 1;
                xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists.Clear();
                xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists.Add(0);
            }

            this.commit_tm_pdt_rcvgidlists_all();

            RightClickIndex = 0;
        }

        /// <summary>
        /// Rebuilds the grid from the stored table without raising events. A table with no
        /// participant or response group first has entry 0 made a participant by clearing its bits
        /// 6-7 in place. Loading stops at 540 rows and GIDNum is cut to match. The row selected
        /// afterwards follows LeftClickIndex.
        /// </summary>
        public void InitTMTRcvGIDPara()
        {
            Int32 tmpGIDNum = 0;

            if (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum != 0)
            {
                bool flag = false;

                int k;
                for (k = 0; k < xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; k++)
                {
                    Int32 tmpAttribute = (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[k].IDBitCtrl >> 6) & 3;
                    if (tmpAttribute == 0 || tmpAttribute == 1)
                    {
                        flag = true;
                    }
                }

                if (flag == false)
                {
                    // Clearing bits 6-7 turns entry 0 into type 0. For example, 0x85 becomes 0x05.
                    xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[0].IDBitCtrl &= 0x3f;
                }
            }

            dgv_TMTRcvGID.Rows.Clear();

            {
                int j;
                for (j = 0; j < xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct tmp_D_TM_PDT_RcvGIDGroup_Struct_0 = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                    tmp_D_TM_PDT_RcvGIDGroup_Struct_0 = xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j];

                    AddNewRowByXmlDal(tmpGIDNum, tmp_D_TM_PDT_RcvGIDGroup_Struct_0);
                    tmpGIDNum++;
                    if (tmpGIDNum >= 540)
                    {
                        break;
                    }
                }
            }

            if (tmpGIDNum != xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum)
            {
                xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum = tmpGIDNum;
            }

            // A LeftClickIndex of 0 means nothing has been chosen yet, so the last row is
            // selected. With 7 rows it becomes 7 and selects row index 6.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_TMTRcvGID.RowCount;
            }

            if ((LeftClickIndex > 0) && (dgv_TMTRcvGID.RowCount > 0))
            {
                // An index past the end, such as 9 with 7 rows, falls back to the first row and
                // resets LeftClickIndex to 1.
                if (LeftClickIndex <= dgv_TMTRcvGID.RowCount)
                {
                    dgv_TMTRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 1;
                    dgv_TMTRcvGID.Rows[0].Cells[0].Selected = true;
                }
            }
        }
        #endregion

        #region 右键菜单事件
        /// <summary>
        /// Sets every row back to white, undoing the LightSkyBlue marks left by the mouse handlers.
        /// Add, Delete and Delete All call it first.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int i = 0; i < dgv_TMTRcvGID.Rows.Count; i++)
            {
                dgv_TMTRcvGID.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
            }
        }
        #endregion

        #region 控件其他事件
        /// <summary>
        /// Hooked onto the ID column's text box by EditingControlShowing. It limits typing to the
        /// digits 0-9 plus backspace (char 8), marking other keys as handled so they are dropped.
        /// It checks the current column on each key because it stays attached to that editor.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_TMTRcvGID.CurrentCellAddress.X == 1)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;
                if (e.KeyChar == (char)8) e.Handled = false;
            }
        }

        /// <summary>
        /// Maps chinese, and any value other than english, to the zh-CHS culture, and english to
        /// en. It sets CurrentUICulture for the whole calling thread, not only for this control,
        /// then reloads the captions.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }

            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // Looks up strings for this type in the UI culture just set by InterLanguageSet.
            System.Resources.ResourceManager LanRes = new System.Resources.ResourceManager(typeof(UI_TM_T_RcvGID));

            btn_Add.Text = LanRes.GetString("btn_Add");
            btn_Del.Text = LanRes.GetString("btn_Del");
            btn_DelAll.Text = LanRes.GetString("btn_DelAll");

            dgv_TMTRcvGID.Columns[0].HeaderText = LanRes.GetString("clm_Index.HeaderText");
            dgv_TMTRcvGID.Columns[1].HeaderText = LanRes.GetString("clm_GroupID.HeaderText");
            dgv_TMTRcvGID.Columns[2].HeaderText = LanRes.GetString("clm_GroupName.HeaderText");
            dgv_TMTRcvGID.Columns[3].HeaderText = LanRes.GetString("clm_GroupType.HeaderText");

            gbx_TM_T_RcvGID.Text = LanRes.GetString("gbx_TM_T_RcvGID");
        }

        /// <summary>
        /// Clicking the empty area behind the grid moves focus onto the label, away from the grid
        /// and any open cell editor.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        /// <summary>
        /// Highlights the hovered row once after a leave or mouse down has set RightClickFlg, then
        /// clears the flag so further moves within that row do nothing.
        /// </summary>
        private void dgv_TMTRcvGID_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMTRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
            }
        }

        /// <summary>
        /// When the pointer leaves a cell while the flag is clear, the row ends up white and the
        /// flag is set, so the next move highlights the row entered.
        /// </summary>
        private void dgv_TMTRcvGID_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMTRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    dgv_TMTRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// A right press records the 0-based row in RightClickIndex. A left press records row + 1
        /// in LeftClickIndex, the 1-based form that Delete uses. Header presses report row -1 and
        /// change nothing.
        /// </summary>
        private void dgv_TMTRcvGID_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_TMTRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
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
                        dgv_TMTRcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;
                        RightClickFlg = true;
                        LeftClickIndex = e.RowIndex + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Only column 1 uses a text box editor, so the cast holds there. The text is selected so
        /// typing replaces the whole ID, and the key filter is attached.
        /// </summary>
        private void dgv_TMTRcvGID_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_TMTRcvGID.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(this.Cells_KeyPress);
            }
        }

        /// <summary>
        /// Treats (RowCount + 1) * 23 pixels as the bottom of the rows, which counts one header
        /// plus the 23-pixel rows. A click below that selects the first cell. For example, with 4
        /// rows a click at y 130 is past 115.
        /// </summary>
        private void dgv_TMTRcvGID_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_TMTRcvGID.Rows.Count != 0)
            {
                int tmpY = e.Y;

                if (tmpY > (dgv_TMTRcvGID.RowCount + 1) * 23)
                {
                    dgv_TMTRcvGID.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Sorting changes row order. The index column is renumbered, the table rewritten and
        /// scan-list indices remapped from the old index column values.
        /// </summary>
        private void dgv_TMTRcvGID_Sorted(object sender, EventArgs e)
        {
            // tmpMap is indexed by old position and holds the new one. If the index column reads
            // 3, 1, 2 after sorting, then tmpMap[2] = 0, tmpMap[0] = 1 and tmpMap[1] = 2, so a
            // list entry 2 becomes 0.
            Int32[] tmpMap = new Int32[dgv_TMTRcvGID.Rows.Count];
            for (int i = 0; i < dgv_TMTRcvGID.Rows.Count; i++)
            {
                tmpMap[Convert.ToInt32(dgv_TMTRcvGID.Rows[i].Cells[0].Value) - 1] = i;
                dgv_TMTRcvGID.Rows[i].Cells[0].Value = String.Format("{0}", i + 1);
            }

            // The table is rewritten in the new row order before the lists are remapped, so both
            // describe the same order when the lists are committed.
            UpdateToxmlTMTRcvGID();

            for (int tmpGrpListCnt = 0; tmpGrpListCnt < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; tmpGrpListCnt++)
            {
                for (int k = 0; k < xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].ListNum; k++)
                {
                    xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[k] = tmpMap[xmlTMTRcvGID.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[tmpGrpListCnt].Lists[k]];
                }
            }
            this.commit_tm_pdt_rcvgidlists_all();
        }

        /// <summary>
        /// Appends a default group unless the grid already has 540 rows, then scrolls to and
        /// selects the new row. The delete buttons are enabled once more than one group exists.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (dgv_TMTRcvGID.Rows.Count >= 540)
            {
                if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Group added has been reached (540)!");
                }
                else
                {
                    MessageBox.Show("接收组添加已到上限(540)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();

                AddNewRowByDefault(0);

                dgv_TMTRcvGID.FirstDisplayedScrollingRowIndex = dgv_TMTRcvGID.RowCount - 1;
                // LeftClickIndex is 1-based, so the new last row's value equals GIDNum after the
                // rewrite.
                LeftClickIndex = xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum;
                dgv_TMTRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the row selected by LeftClickIndex. If the table shrank below that position, the
        /// selection moves to the new last row. With one group left, both delete buttons are
        /// disabled.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DeleteRow(LeftClickIndex - 1);

            if (LeftClickIndex > xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum)
            {
                LeftClickIndex = xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum;
            }
            dgv_TMTRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;


            if (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DialogResult dr;
            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
            {
                dr = MessageBox.Show("Are you sure to delete all groups? \n (Will automatically add a default group)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show("您确认删除全部组吗? \n（会自动添加一个默认组）", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            // Proceeds only after the user confirms with Yes. Otherwise only the button states are
            // re-evaluated below.
            if (dr == DialogResult.Yes)
            {
                DeleteAllRow();

                // The new row is row 0, so its generated ID works out to 61534900 + 0 * 1000 + 1 =
                // 61534901. It is also what every scan list's entry 0 now points to.
                AddNewRowByDefault(61534900);

                LeftClickIndex = 1;
                dgv_TMTRcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// Validates a cell being left after an edit. The edited text is first copied into Value,
        /// then column checks may replace it, RefreshEdit shows the result, the whole table is
        /// rewritten with a commit, and the scan lists get a participant or response member if
        /// needed. The checks on columns 2 and 3 read the stored table, which still holds the
        /// values from before this edit.
        /// </summary>
        private void dgv_TMTRcvGID_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            bool orgEditMode = GridEdit.WasEditing(dgv_TMTRcvGID);

            if (orgEditMode == true)
            {
                Char[] tmpChar = new Char[100];
                Byte[] tmpType = new Byte[1];
                Byte[] tmpIG = new Byte[1];
                String tmpString;

                if (dgv_TMTRcvGID.Rows[e.RowIndex].IsNewRow) return;
                dgv_TMTRcvGID.Rows[e.RowIndex].ErrorText = "";
                dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1:
                        if (dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            // A null edited value gets the fixed ID 61534900.
                            dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 61534900;
                        }
                        else
                        {
                            tmpString = Convert.ToString(dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                            tmpChar = (tmpString + "\0").ToCharArray();
                            // The text is kept only if the parser returns non-zero and reports
                            // pIG[0] == 3. Otherwise a message is shown and the ID is set to
                            // 61534900.
                            if (DailingRule_PDT_Str_Hex_Dll(tmpChar, tmpType, tmpIG) == 0 || tmpIG[0] != 3)
                            {
                                if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("group ID is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("组ID超出范围!");
                                }
                                dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 61534900;
                            }
                        }
                        break;
                    case 2:
                        if (dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                            {
                                dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Group{0}", e.RowIndex + 1);
                            }
                            else
                            {
                                dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("组{0}", e.RowIndex + 1);
                            }
                        }
                        else
                        {
                            // Length is measured in Encoding.Default bytes rather than characters,
                            // so a name made of multi-byte characters reaches the limit with fewer
                            // characters.
                            string tmpEditedFormattedValue = dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString();
                            Byte[] asciiByte = System.Text.Encoding.Default.GetBytes(tmpEditedFormattedValue);
                            // One fixed set of base type names allows aliases of up to 16 bytes;
                            // any other base type allows 10.
                            if (xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X580D" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X560D" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X550D" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X550T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X560T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X580T" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X350T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X360T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X380T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X750T" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X150T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X160T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X180T" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M380D" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M360D" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M350D" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M380T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M360T" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M350T" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X150D" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X160D" || xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X180D" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "X380D" ||
                                xmlTMTRcvGID.D_Dev_MEI_Structs.BaseType == "M550T"
                                )
                            {
                                if (asciiByte.Length > 16)
                                {
                                    if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Group Alias cannot exceed 16 bytes in length!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("组别名长度不能超过16个字节!");
                                    }
                                    // Keeps the first 16 bytes and decodes them with the same
                                    // encoding.
                                    dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(asciiByte, 0, 16);
                                }
                                else if (asciiByte.Length <= 0)
                                {
                                    if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Group Alias cannot be emptied!");
                                        dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Group{0}", e.RowIndex + 1);
                                    }
                                    else
                                    {
                                        MessageBox.Show("组别名不能为空!");
                                        dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("组{0}", e.RowIndex + 1);
                                    }
                                }
                            }
                            else
                            {
                                if (asciiByte.Length > 10)
                                {
                                    if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Group Alias cannot exceed 10 bytes in length!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("组别名长度不能超过10个字节!");
                                    }
                                    // Keeps the first 10 bytes, decoded the same way as the
                                    // 16-byte case.
                                    dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(asciiByte, 0, 10);
                                }
                                else if (asciiByte.Length <= 0)
                                {
                                    if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                                    {
                                        MessageBox.Show("Group Alias cannot be emptied!");
                                        dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("Group{0}", e.RowIndex + 1);
                                    }
                                    else
                                    {
                                        MessageBox.Show("组别名不能为空!");
                                        dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = String.Format("组{0}", e.RowIndex + 1);
                                    }
                                }
                            }

                            // A duplicate alias is refused by restoring the name stored for this
                            // row. For example, if entry 0 stores Group1 and row 2 is renamed
                            // Group1, row 2 gets back its stored name. The comparison uses the
                            // edited text from before any truncation above.
                            for (int i = 0; i < xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
                            {
                                if (tmpEditedFormattedValue == xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].Name && i != e.RowIndex)
                                {
                                    dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[e.RowIndex].Name;
                                }
                            }
                        }
                        break;
                    case 3:
                        // Counts type 0 and type 1 groups in the stored table. If this row is the
                        // only one, switching it to Background is reverted to Participant with a
                        // message, while switching it to Response is kept.
                        int tmpIDCnt = 0;
                        int curNum = 0;
                        for (int i = 0; i < xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
                        {
                            Int32 tmpAttribute = (xmlTMTRcvGID.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].IDBitCtrl >> 6) & 3;
                            if (tmpAttribute == 0 || tmpAttribute == 1)
                            {
                                tmpIDCnt++;
                                curNum = i;
                            }
                        }
                        if (tmpIDCnt == 1 && curNum == e.RowIndex)
                        {
                            if (xmlTMTRcvGID.e_LangType == XmlDal.DalLangType.english)
                            {
                                if (dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() == "Background")
                                {
                                    MessageBox.Show("Requires at least one participating or responding group!");
                                    dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "Participant";
                                }
                            }
                            else
                            {
                                if (dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() == "背景组")
                                {
                                    MessageBox.Show("至少需要有一个参与组或响应组!");
                                    dgv_TMTRcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "参与组";
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Pushes any Value replaced above back into the open editor so the cell shows it.
                dgv_TMTRcvGID.RefreshEdit();

                // The rewrite and commit run on every leave from an edited cell, including columns
                // 0 and 4 and unchanged values.
                UpdateToxmlTMTRcvGID();
                // A type edit can leave a scan list with only background members, and this appends
                // a participant or response group to such lists.
                JudgeTheGrpIsAllBackgroundGrp();
            }
        }

        #endregion
    }
}
