/*
 * Edits one receive group list stored in the shared XmlDal: the owner calls InitDMDRcvGIDPara_1
 * with a list index, which loads up to 16 group IDs into the grid, and every later add, delete or
 * cell edit rebuilds that list's ListData from the grid through UpdateToxmlDMDRcvGID_1. When the
 * device protocol mode is "T" and DMDialRule is 0, IDs are shown as text and converted to and from
 * stored integers by the two native dialing-rule functions; otherwise they are plain integers.
 * AddDefaultRcvGID and DeletePointRcvGIDList manage whole lists, and the latter renumbers channel
 * references to keep them valid. Renaming a list raises both events so the owner can rebuild and
 * expand its tree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MidaVel;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Runtime.InteropServices;

namespace MiteDor.UserControls
{
    public partial class UI_DM_D_RcvGID_1 : UserControl
    {
        /// <summary>
        /// Zero-based index of the list being edited, set by InitDMDRcvGIDPara_1; every read or
        /// write of ListData and Name here goes through it, so it must be set before any grid event
        /// fires.
        /// </summary>
        private int LocalRcvGIDIndex;

        public delegate void InitTreeNodeHandler(Boolean isRefreshPanel);
        private InitTreeNodeHandler init_tree_node_handler;

        public delegate void ExpandRcvGIDNodeHandler();
        private ExpandRcvGIDNodeHandler expand_rcvgid_node_handler;

        /// <summary>
        /// Custom accessors store subscribers in the private delegate field so tbx_RcvGIDName_Leave
        /// can invoke them directly.
        /// </summary>
        public event InitTreeNodeHandler init_tree_node
        {
            add
            {
                init_tree_node_handler += value;
            }
            remove
            {
                init_tree_node_handler -= value;
            }
        }

        public event ExpandRcvGIDNodeHandler expand_rcvgid_node
        {
            add
            {
                expand_rcvgid_node_handler += value;
            }
            remove
            {
                expand_rcvgid_node_handler -= value;
            }
        }

        /// <summary>
        /// Shared data object; the constructor taking an XmlDal or SetDMDRcvGIDPara_1 replaces this
        /// default instance.
        /// </summary>
        private XmlDal xmlDMDRcvGID_1 = new XmlDal();
        /// <summary>
        /// Hover toggle: CellMouseLeave sets it and repaints the row white, and the next
        /// CellMouseMove clears it and paints the row under the pointer light blue, so each handler
        /// acts once per leave/move pair.
        /// </summary>
        private bool RightClickFlg = false;
        /// <summary>
        /// One-based number of the selected row, or 0 before anything is chosen; btn_Del deletes
        /// row LeftClickIndex - 1.
        /// </summary>
        private int LeftClickIndex = 0;
        
        /// <summary>
        /// Text to number: the ANSI char array must end in '\0' (callers append it), and the number
        /// type and a second value are written into the two one-byte arrays; a return of 0 is
        /// treated here as a rejected number.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);
        //Para1 要进行转化的字符串 /Para2输出类型/Para3 输出的ID数字

        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        //Para1 联系人数值 /Para2输入类型 /Para3 输出的号码

        public UI_DM_D_RcvGID_1()
        {
            // Leaves the default XmlDal and skips the language setup, so this form of the control
            // shows only designer defaults.
            InitializeComponent();
        }

        public UI_DM_D_RcvGID_1(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit so that CellLeave can later ask whether a cell edit
            // was in progress.
            GridEdit.Track(dgv_DM_D_RcvGID);

            xmlDMDRcvGID_1 = xmlDal;

            dgv_DM_D_RcvGID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_DM_D_RcvGID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_DM_D_RcvGID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Must run before the English column swap below, because it sets all three column
            // headers from resources, including the header of the column about to be replaced.
            InterLanguageSet();

            // A combo cell's value must be one of its column's items, and the designer column only
            // holds the Chinese item, so in English the third column is replaced by one whose only
            // item is "Group Call", the text AddNewRowByXmlDal and AddNewRowByDefault write.
            if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
            {
                DataGridViewComboBoxColumn c1 = new DataGridViewComboBoxColumn();
                c1.Items.Add("Group Call");
                c1.HeaderText = "Call type";
                dgv_DM_D_RcvGID.Columns.RemoveAt(2);
                dgv_DM_D_RcvGID.Columns.Add(c1);
            }
        }

        /// <summary>
        /// Only swaps the data object; the grid still shows the old list until InitDMDRcvGIDPara_1
        /// is called again.
        /// </summary>
        public void SetDMDRcvGIDPara_1(XmlDal xmlDal)
        {
            xmlDMDRcvGID_1 = xmlDal;
        }

        public void RefreshControl()
        {
            // Clearing CurrentCell ends the active edit, so the pending value goes through the
            // cell-leave handling before the caller reads the data.
            if (dgv_DM_D_RcvGID.IsCurrentCellInEditMode)
            {
                dgv_DM_D_RcvGID.CurrentCell = null;
            }
        }

        /// <summary>
        /// Appends a new list with one default ID and returns its generated name; GIDListNum is
        /// raised first, so the duplicate check below runs over only the GIDListNum - 1 lists that
        /// already exist.
        /// </summary>
        public string AddDefaultRcvGID()
        {
            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum++;

            XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct GIDList = new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();
            GIDList.ListNum = 0;
            GIDList.CurList = 0;

            Boolean IsOk = true;
            Boolean NamePrepare = true;
            int number = 1;

            // Tries names with increasing numbers until one is unused: if "Rx Group 1" and "Rx
            // Group 2" exist, the third pass yields "Rx Group 3", and the next pass, finding
            // NamePrepare false, ends the loop.
            while (IsOk)
            {
                if (NamePrepare)
                {
                    NamePrepare = false;
                    if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
                    {
                        GIDList.Name = string.Format("Rx Group {0}", number++);
                    }
                    else
                    {
                        GIDList.Name = string.Format("组群列表 {0}", number++);
                    }
                    for (int i = 0; i < xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum - 1; i++)
                    {
                        if (GIDList.Name == xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name)
                        {
                            NamePrepare = true;
                            break;
                        }
                    }
                }
                else
                {
                    IsOk = false;
                }
            }

            GIDList.ListNum = 1;
            GIDList.ListData.Clear();
            // The first member's default depends on the same mode test used for every ID
            // conversion in this class.
            if ((xmlDMDRcvGID_1.D_Dev_MEI_Structs.s_Ptl_Mode == "T") && (xmlDMDRcvGID_1.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0))
            {
                GIDList.ListData.Add(10454393);
            }
            else
            {
                GIDList.ListData.Add(7001);
            }

            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.Add(GIDList);

            return GIDList.Name;
        }

        /// <summary>
        /// Removes list number index + 1 (one-based in channel data) and fixes channels in mode 1
        /// that point at lists: with index 1, a channel pointing at 2 is reset to 0 and one
        /// pointing at 3 becomes 2, so references to later lists stay on the same list.
        /// </summary>
        public void DeletePointRcvGIDList(int index)
        {
            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum--;

            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.RemoveAt(index);
            for (int i = 0; i < xmlDMDRcvGID_1.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMDRcvGID_1.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 1)
                {
                    if (xmlDMDRcvGID_1.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList == (index + 1))
                    {
                        xmlDMDRcvGID_1.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList = 0;
                    }
                    else if (xmlDMDRcvGID_1.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList > (index + 1))
                    {
                        xmlDMDRcvGID_1.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RcvGroupList--;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds ListData of the current list from the text in column 1 of every row, stopping
        /// at 16 entries, then stores the grid row count as ListNum.
        /// </summary>
        private void UpdateToxmlDMDRcvGID_1()
        {
            int rows = dgv_DM_D_RcvGID.Rows.Count;

            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.Clear();
            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum = 0;

            for (int i = 0; i < rows; i++)
            {
                if (i < 16)
                {
                    // In "T" mode with DMDialRule 0 the cell text goes through the native
                    // conversion; otherwise it must parse as an integer, and text that does not
                    // parse would make Convert.ToInt32 throw.
                    if ((xmlDMDRcvGID_1.D_Dev_MEI_Structs.s_Ptl_Mode == "T") && (xmlDMDRcvGID_1.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0))
                    {

                        char[] pcb = new char[100];
                        byte[] type = new byte[1];
                        byte[] ig = new byte[1];        	//号码类型
                        // EditedFormattedValue is read so a value still being typed is included;
                        // the appended '\0' terminates the string for the native function.
                        pcb = (dgv_DM_D_RcvGID.Rows[i].Cells[1].EditedFormattedValue.ToString() + "\0").ToCharArray();

                        int num = DailingRule_PDT_Str_Hex_Dll(pcb, type, ig);     //函数-转化成5位制的值

                        xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.Add(num);
                    }
                    else
                    {
                        int value = Convert.ToInt32(dgv_DM_D_RcvGID.Rows[i].Cells[1].EditedFormattedValue);
                        xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData.Add(value);
                    }
                }
            }
            xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum = Convert.ToByte(rows);
        }

        /// <summary>
        /// Appends a grid row for entry tmpNum of the list; tmpNum must equal the current row count
        /// because the row is fetched by that index right after Rows.Add, which is why
        /// InitDMDRcvGIDPara_1 clears the grid first and counts up from 0.
        /// </summary>
        private void AddNewRowByXmlDal(int tmpNum, XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct DMDRcvGrplist)
        {
            int cellidx = 0;
            DataGridViewRow tmpRow;
            dgv_DM_D_RcvGID.Rows.Add();
            tmpRow = dgv_DM_D_RcvGID.Rows[tmpNum];
            tmpRow.Cells[cellidx++].Value = string.Format("{0}", tmpNum + 1);
            if ((xmlDMDRcvGID_1.D_Dev_MEI_Structs.s_Ptl_Mode == "T") && (xmlDMDRcvGID_1.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0))
            {
                byte[] pNumOut = new byte[8];
                byte result = 0;
                // Type 0x03 is the same value CellLeave requires from the reverse conversion
                // before it accepts an ID.
                result = DailingRule_PDT_Hex_Str_Dll(DMDRcvGrplist.ListData[tmpNum], 0x03, pNumOut);
                // A stored number the native function cannot convert is replaced with 10454393,
                // both in ListData and in the cell.
                if (result == 0)
                {
                    DMDRcvGrplist.ListData[tmpNum] = 10454393;
                    tmpRow.Cells[cellidx++].Value = "10454393";
                }
                else
                {
                    string strtemp = System.Text.Encoding.Default.GetString(pNumOut);
                    tmpRow.Cells[cellidx++].Value = strtemp;
                }
            }
            else
            {
                tmpRow.Cells[cellidx++].Value = DMDRcvGrplist.ListData[tmpNum];
            }

            if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
            {
                tmpRow.Cells[cellidx++].Value = "Group Call";
            }
            else
            {
                tmpRow.Cells[cellidx++].Value = "组呼";
            }
        }

        /// <summary>
        /// Appends a row with a generated ID and saves the grid back; the argument is not read, and
        /// the ID comes from the new row's zero-based position.
        /// </summary>
        private void AddNewRowByDefault(int number)
        {
            int cellidx = 0;
            dgv_DM_D_RcvGID.Rows.Add();

            int tmpNum = dgv_DM_D_RcvGID.Rows.Count - 1;

            DataGridViewRow tmpRow = dgv_DM_D_RcvGID.Rows[tmpNum];
            tmpRow.Cells[cellidx++].Value = string.Format("{0}", tmpNum + 1);
            int id;
            if ((xmlDMDRcvGID_1.D_Dev_MEI_Structs.s_Ptl_Mode == "T") && (xmlDMDRcvGID_1.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0))
            {
                // For row index 5 this gives 61534900 + 0 * 1000 + 5 = 61534905; the thousands
                // term only adds once the index reaches 100, which the 16-row cap in btn_Add_Click
                // keeps from happening.
                id = 61534900 + (tmpNum / 100) * 1000 + (tmpNum % 100);
            }
            else
            {
                // Row index 2 gives 7003.
                id = 7001 + tmpNum;
            }

            tmpRow.Cells[cellidx++].Value = Convert.ToString(id);

            if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
            {
                tmpRow.Cells[cellidx++].Value = "Group Call";
            }
            else
            {
                tmpRow.Cells[cellidx++].Value = "组呼";
            }
            UpdateToxmlDMDRcvGID_1();
        }

        /// <summary>
        /// Does nothing when only one row is left, so the list always keeps at least one member
        /// through this path.
        /// </summary>
        private void DeleteRow(int tmpNum)
        {
            if (dgv_DM_D_RcvGID.Rows.Count > 1)
            {
                // -- Renumber remaining rows
                dgv_DM_D_RcvGID.Rows.RemoveAt(tmpNum);

                // Renumbers column 0 from the removed position on: deleting row 1 of 4 relabels
                // the old rows 3 and 4 as "2" and "3".
                for (int j = tmpNum; j < dgv_DM_D_RcvGID.Rows.Count; j++)
                {
                    dgv_DM_D_RcvGID.Rows[j].Cells[0].Value = string.Format("{0}", j + 1);
                }

                UpdateToxmlDMDRcvGID_1();
            }

        }

        /// <summary>
        /// Leaves the list empty with ListNum 0; btn_DelAll_Click adds a default row right after.
        /// </summary>
        private void DeleteAllRow()
        {
            dgv_DM_D_RcvGID.Rows.Clear();
            UpdateToxmlDMDRcvGID_1();
        }

        /// <summary>
        /// Loads list rcvGIDIndex into the name box and grid, truncating to 16 rows, then sets
        /// button states and restores the selection from LeftClickIndex.
        /// </summary>
        public void InitDMDRcvGIDPara_1(int rcvGIDIndex)
        {
            int tmprcvGIDLength = 0;
            LocalRcvGIDIndex = rcvGIDIndex;
            tbx_RcvGIDName.Text = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;

            dgv_DM_D_RcvGID.Rows.Clear();

            XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct MRcvGIDList = new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();
            // Rows are filled from MRcvGIDList; an unconvertible ID replaced in AddNewRowByXmlDal
            // is written into this ListData.
            MRcvGIDList = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex];

            for (int i = 0; i < xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum; i++)
            {
                AddNewRowByXmlDal(tmprcvGIDLength, MRcvGIDList);
                tmprcvGIDLength++;

                if (tmprcvGIDLength >= 16)
                {
                    break;
                }
            }

            // If more than 16 IDs were stored, ListNum is lowered to the 16 rows shown, so later
            // code sees the count the grid holds.
            if (tmprcvGIDLength != xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum)
            {
                xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum = Convert.ToByte(tmprcvGIDLength);
            }

            // With one member left, Delete and Delete all are disabled so the list cannot be
            // emptied.
            if (xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
            else
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }

            // With no previous choice, the last row is selected; a remembered row beyond the new
            // list's length falls back to row 1.
            if (LeftClickIndex == 0)
            {
                LeftClickIndex = dgv_DM_D_RcvGID.RowCount;
            }

            if (LeftClickIndex > 0 && dgv_DM_D_RcvGID.RowCount > 0)
            {
                if (LeftClickIndex <= dgv_DM_D_RcvGID.RowCount)
                {
                    dgv_DM_D_RcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
                }
                else
                {
                    LeftClickIndex = 1;
                    dgv_DM_D_RcvGID.Rows[0].Cells[0].Selected = true;
                }
            }

        }

        /// <summary>
        /// Removes the backgrounds painted by the mouse handlers before rows are added or deleted.
        /// </summary>
        private void ClearAllRowsHightLight()
        {
            for (int j = 0; j < dgv_DM_D_RcvGID.Rows.Count; j++)
            {
                dgv_DM_D_RcvGID.Rows[j].DefaultCellStyle.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Attached to the ID column's editing control; only digits 0x30-0x39 and backspace 0x08
        /// are let through, and the column check matters because the handler stays on the editing
        /// control when other cells are edited.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgv_DM_D_RcvGID.CurrentCellAddress.X == 1)
            {
                if (e.KeyChar < 0x30 || e.KeyChar > 0x39) e.Handled = true;
                if (e.KeyChar == 0x08) e.Handled = false;
            }
        }

        /// <summary>
        /// Asks for focus on the background label when it is clicked.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }

        private void lbl_RcvGIDName_Click(object sender, EventArgs e)
        {
            this.lbl_RcvGIDName.Focus();
        }

        /// <summary>
        /// Last text editing control shown for the ID column, set in EditingControlShowing.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        #region 多国语言设置函数
        /// <summary>
        /// 多国语言设置函数
        /// </summary>
        private void InterLanguageSet()
        {
            // The UI culture set here decides which resource strings UpDataFormUILanguage reads;
            // any language other than English falls back to Chinese.
            if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.chinese)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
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
        /// 多国语言
        /// </summary>
        void UpDataFormUILanguage()
        {
            // Reads the localized strings for the culture set just before, using the same resource
            // keys the designer applies.
            System.Resources.ResourceManager RM = new System.Resources.ResourceManager(typeof(UI_DM_D_RcvGID_1));

            btn_Add.Text = RM.GetString("btn_Add");
            btn_Del.Text = RM.GetString("btn_Del");
            btn_DelAll.Text = RM.GetString("btn_DelAll");
            dgv_DM_D_RcvGID.Columns[0].HeaderText = RM.GetString("clm_Index.HeaderText");
            dgv_DM_D_RcvGID.Columns[1].HeaderText = RM.GetString("clm_LinkManID.HeaderText");
            dgv_DM_D_RcvGID.Columns[2].HeaderText = RM.GetString("clm_IDType.HeaderText");
            gbx_DM_D_RcvGID_1.Text = RM.GetString("gbx_DM_D_RcvGID_1");
            lbl_RcvGIDName.Text = RM.GetString("lbl_RcvGIDName");
        }
        #endregion

        private void dgv_DM_D_RcvGID_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Header clicks give -1 and are ignored; a data row is highlighted and remembered
                // as the one-based LeftClickIndex.
                if (e.RowIndex >= 0 && e.RowIndex != -1)
                {
                    dgv_DM_D_RcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    LeftClickIndex = e.RowIndex + 1;
                }
            }
        }

        private void dgv_DM_D_RcvGID_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if(RightClickFlg == false)
            {
                RightClickFlg = true;

                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        dgv_DM_D_RcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }
                    dgv_DM_D_RcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }

            }
        }

        private void dgv_DM_D_RcvGID_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0 && e.RowIndex != -1)
                {
                    dgv_DM_D_RcvGID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                }

            }
        }

        private void dgv_DM_D_RcvGID_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgv_DM_D_RcvGID.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// Clicking below the last row selects the first row's index cell; with 3 rows the limit is
        /// (3 + 1) * 23 = 92 pixels, where 23 matches RowTemplate.Height.
        /// </summary>
        private void dgv_DM_D_RcvGID_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_DM_D_RcvGID.Rows.Count != 0)
            {
                int lastpoint;

                int y = e.Y;

                lastpoint = dgv_DM_D_RcvGID.RowCount + 1;

                if (y > lastpoint * 23)//如果点击在最后Y值之下
                {
                    dgv_DM_D_RcvGID.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Accepts a new list name only if it is not empty, is at most 16 bytes in Encoding.Default
        /// and differs from every other list's name; otherwise the stored name is put back.
        /// </summary>
        private void tbx_RcvGIDName_Leave(object sender, EventArgs e)
        {
            byte[] bNameAscii = new byte[40];//每个汉子为2个字符，因DataIO连包格式传过去的数据占用了2各字符，添加了两为Byte

            if (tbx_RcvGIDName.Text == "")//如果为空
            {
                tbx_RcvGIDName.Focus();
                tbx_RcvGIDName.Text = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;
            }
            else
            {
                // Byte count, not character count, is checked, so a name with wide characters
                // reaches the 16-byte limit with fewer characters.
                bNameAscii = System.Text.Encoding.Default.GetBytes(tbx_RcvGIDName.Text);
                if (bNameAscii.Length > 16)
                {
                    tbx_RcvGIDName.Text = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;
                }

                for (int i = 0; i < xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
                {
                    if (tbx_RcvGIDName.Text == xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name 
                        && i != LocalRcvGIDIndex)
                    {
                        tbx_RcvGIDName.Text = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name;
                    }
                }

                // Only a real change is stored; both delegates are called without a null check, so
                // each event needs a subscriber before a rename can happen here.
                if (xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name != tbx_RcvGIDName.Text)
                {
                    xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].Name = tbx_RcvGIDName.Text;
                    init_tree_node_handler(false);
                    expand_rcvgid_node_handler();
                }
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // 16 is the same limit InitDMDRcvGIDPara_1 and UpdateToxmlDMDRcvGID_1 keep to.
            if (dgv_DM_D_RcvGID.Rows.Count >= 16)
            {
                if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The members in the receiving group list have been added to the upper limit (16)!");
                }
                else
                {
                    MessageBox.Show("组群列表内成员添加已到上限(16)!");
                }
            }
            else
            {
                ClearAllRowsHightLight();
                AddNewRowByDefault(0);

                dgv_DM_D_RcvGID.FirstDisplayedScrollingRowIndex = dgv_DM_D_RcvGID.RowCount - 1;

                // AddNewRowByDefault has already saved, so ListNum equals the row count and this
                // selects the new last row.
                LeftClickIndex = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum;
                dgv_DM_D_RcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }

            if (xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum > 1)
            {
                btn_Del.Enabled = true;
                btn_DelAll.Enabled = true;
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();
            // DeleteRow ignores the call when one row is left; afterwards the index is clamped:
            // with 3 rows and row 3 selected, ListNum drops to 2 and row 2 is selected.
            DeleteRow(LeftClickIndex - 1);
            if (LeftClickIndex > xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum)
            {
                LeftClickIndex = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum;
            }
            dgv_DM_D_RcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            if (xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight();

            DialogResult dr;

            if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
            {
                dr = MessageBox.Show("Are you sure to delete all group ID?" + "\n" + "(A default group ID will be added automatically)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = MessageBox.Show("您确认删除全部组联系人吗？" + "\n" + "（会自动添加一个默认组联系人）", "客户端管理软件", MessageBoxButtons.YesNo);
            }

            if (dr == DialogResult.Yes)
            {
                // The grid is cleared and one default row added at index 0, giving ID 61534900 in
                // "T" mode with DMDialRule 0, else 7001.
                DeleteAllRow();
                AddNewRowByDefault(7001);
                LeftClickIndex = 1;
                dgv_DM_D_RcvGID.Rows[LeftClickIndex - 1].Cells[0].Selected = true;
            }
            if (xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListNum == 1)
            {
                btn_Del.Enabled = false;
                btn_DelAll.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only if GridEdit reports an edit in progress; commits the edited text to the cell,
        /// checks column 1, then saves the whole grid back.
        /// </summary>
        private void dgv_DM_D_RcvGID_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            Boolean isUpdateData = GridEdit.WasEditing(dgv_DM_D_RcvGID);

            if (isUpdateData)
            {
                int iClnData;
                byte[] pNumOut = new byte[8];
                // Converts the stored ID before validating, so pNumOut holds the previous text and
                // a rejected entry can be reverted to it.
                DailingRule_PDT_Hex_Str_Dll(xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData[e.RowIndex], 0x03, pNumOut);
                if (dgv_DM_D_RcvGID.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }

                dgv_DM_D_RcvGID.Rows[e.RowIndex].ErrorText = "";
                // The edited text is copied into Value first, so the checks below overwrite it
                // only when the entry is rejected or replaced.
                dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {

                    case 1:
                        {
                            if (dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                if ((xmlDMDRcvGID_1.D_Dev_MEI_Structs.s_Ptl_Mode == "T") && (xmlDMDRcvGID_1.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0))
                                {
                                    dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 61534900;
                                }
                                else
                                {
                                    dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 7001;
                                }
                            }
                            else
                            {
                                int.TryParse(dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out iClnData);
                                
                                if ((xmlDMDRcvGID_1.D_Dev_MEI_Structs.s_Ptl_Mode == "T") && (xmlDMDRcvGID_1.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0))
                                {
                                    char[] pcbtmp = new char[100];
                                    byte[] type = new byte[1];
                                    byte[] ig = new byte[1];        	//号码类型

                                    pcbtmp = (dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() + "\0").ToCharArray();
                                    
                                    int num = DailingRule_PDT_Str_Hex_Dll(pcbtmp, type, ig);     //函数-转化成5位制的值
                                    // 0 from the native conversion means the text was not a valid
                                    // number, and the cell goes back to the previous ID.
                                    if (num == 0)
                                    {
                                        if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
                                        {
                                            MessageBox.Show("ID Error!");
                                        }
                                        else
                                        {
                                            MessageBox.Show("号码错误!");
                                        }

                                        dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(pNumOut);
                                    }
                                    else
                                    {
                                        // A number of any type other than 0x03 is refused with the
                                        // "not group" message and also reverted.
                                        if (type[0] != 0x03)
                                        {
                                            if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
                                            {
                                                MessageBox.Show("ID is not group!");
                                            }
                                            else
                                            {
                                                MessageBox.Show("号码不是组号!");
                                            }
                                            dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = System.Text.Encoding.Default.GetString(pNumOut);
                                        }
                                        else
                                        {
                                            dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = iClnData;
                                        }

                                    }
                                }
                                else
                                {
                                    // Plain IDs must lie in 1..16776415; "0" or text that TryParse
                                    // cannot read leaves iClnData at 0 and is rejected, and the
                                    // cell goes back to the stored ListData value.
                                    if (iClnData > 16776415 || iClnData <= 0)
                                    {
                                        if (xmlDMDRcvGID_1.e_LangType == XmlDal.DalLangType.english)
                                        {
                                            MessageBox.Show("Call ID is out of range!");
                                        }
                                        else
                                        {
                                            MessageBox.Show("联系人ID超出范围!");
                                        }
                                        dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlDMDRcvGID_1.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[LocalRcvGIDIndex].ListData[e.RowIndex];

                                    }
                                    else
                                    {
                                        dgv_DM_D_RcvGID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = iClnData;
                                    }
                                }
                            }
                        }
                        break;
                };


                // Redraws the committed cell value before UpdateToxmlDMDRcvGID_1 reads every row
                // into ListData.
                dgv_DM_D_RcvGID.RefreshEdit();

                UpdateToxmlDMDRcvGID_1();
            }
        }

    }
}
