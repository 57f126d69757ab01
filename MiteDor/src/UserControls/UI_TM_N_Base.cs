/*
 * Edits one set of base parameters held in an XmlDal model: a local ID, a power level, the
 * VoteRSSI value and three timeouts, GPS reporting options, a home-group list of up to 32 IDs and
 * a scan-channel list. Init_TM_N_Base copies the model into the controls, and first replaces any
 * out-of-range stored value in the model with a default. After that, each text box's Leave
 * handler, each check box or combo box change handler, and each grid's CellLeave handler validates
 * the entry and writes it straight back into that same model object. Rejected input is replaced by
 * the value already stored. Rows in both grids are added and deleted through right-click menus,
 * and every add, delete or accepted cell edit rebuilds the matching model list from all grid rows.
 * Scan type and switch cells hold display words in the model's language, and the grid-to-model
 * mapping matches on those exact words.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteDor.Common;
using MidaVel;
using System.Threading;
using System.Resources; //提供特定于区域性的资源的访问。

namespace MiteDor.UserControls
{
    public partial class UI_TM_N_Base : UserControl
    {
        /// <summary>
        /// The single model that every handler reads and writes. The XmlDal constructor and
        /// SetTMBasePara replace this reference with the caller's object, so edits land directly in
        /// that object and no separate save step exists in this control.
        /// </summary>
        XmlDal xmlTMNBase = new XmlDal();
        #region 其他
        /// <summary>
        /// Shared by the mouse handlers of both grids. A right-click sets it. The move handler then
        /// clears it and highlights a row, and the leave handler sets it again and resets a row, so
        /// the two toggle each other as the pointer crosses cells.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// Scan-list row recorded by the last right-click; the scan delete item removes this row.
        /// It is reset to 0 after any delete, so deleting again without a new right-click removes
        /// the first row.
        /// </summary>
        int RightClickIndex = 0;
        /// <summary>
        /// Group-list row recorded by the last right-click, used by the group delete item. Like the
        /// scan index, it falls back to 0 after each delete or delete-all.
        /// </summary>
        int RightClickIndex_GroupID = 0;
        /// <summary>
        /// Holds the most recent column-1 text editor shown by either grid. It is replaced each
        /// time an editor is shown, so it refers only to the latest one.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        public DataGridViewComboBoxEditingControl CellCbxEdit = null;
        /// <summary>
        /// Supplies the local-ID check, the frequency range check and the 6.25 interval check used
        /// by the Leave handlers below.
        /// </summary>
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        /// <summary>
        /// Converts in both directions between the stored power level and the position in
        /// cbx_PowerLevel.
        /// </summary>
        private Cmn_Common cmn_Common = new Cmn_Common();

        #endregion

        #region 方法
        /// <summary>
        /// Builds only the controls. The model stays a fresh XmlDal, no grid is registered with
        /// GridEdit, and nothing is loaded or translated, so the CellLeave handlers depend on the
        /// other constructor.
        /// </summary>
        public UI_TM_N_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. It registers both grids with GridEdit, whose WasEditing result decides
        /// whether the CellLeave handlers validate anything. It then adopts the caller's model,
        /// loads every control and applies the language.
        /// </summary>
        public UI_TM_N_Base(XmlDal xmlDal)
        {
            InitializeComponent();
            GridEdit.Track(dgv_GroupID);
            GridEdit.Track(dgv_ScanList);
            this.xmlTMNBase = xmlDal;

            // The designer already turns off header-height resizing. These lines also fix the
            // row-header width on both grids, so the layout stays as drawn.
            dgv_GroupID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_GroupID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            dgv_ScanList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_ScanList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // This loads both grids while the designer's Chinese combo columns are still present.
            // The English swap below then empties them, so in English mode the scan list is
            // reloaded right after the swap.
            Init_TM_N_Base();
            // Sets the thread's UI culture and rewrites captions and the designer column headers.
            // It runs before the English column swap below, so the two replacement columns take
            // their header text from the literals set here and not from resources.
            InterLanguageSet();

            if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                // Replacement combo column holding the English words. SetScanListStruct and
                // AddNewRow_ScanList compare and write these exact strings, so the item text here
                // must match the text used there.
                DataGridViewComboBoxColumn clm_ScanTypeTmp = new DataGridViewComboBoxColumn();
                clm_ScanTypeTmp.Items.Add("Normal Scan");
                clm_ScanTypeTmp.Items.Add("Priority Scan");
                clm_ScanTypeTmp.HeaderText = "Scan Type";

                DataGridViewComboBoxColumn clm_ScanSwitchTmp = new DataGridViewComboBoxColumn();
                clm_ScanSwitchTmp.Items.Add("Disabled");
                clm_ScanSwitchTmp.Items.Add("Enabled");
                clm_ScanSwitchTmp.HeaderText = "Scan Switch";

                // Column 3 is removed before column 2 so that the second RemoveAt still hits the
                // type column. Adding the two new columns puts them back at positions 2 and 3,
                // which the row mapping code reads by position.
                this.dgv_ScanList.Columns.RemoveAt(3);
                this.dgv_ScanList.Columns.RemoveAt(2);
                this.dgv_ScanList.Columns.Add(clm_ScanTypeTmp);
                this.dgv_ScanList.Columns.Add(clm_ScanSwitchTmp);
                AddScanList();
            }
        }
        /// <summary>
        /// Points the control at another model and reloads every control and both grids from it.
        /// Neither InterLanguageSet nor the English column swap runs again here.
        /// </summary>
        public void SetTMBasePara(XmlDal xmlDal)
        {
            this.xmlTMNBase = xmlDal;
            Init_TM_N_Base();
        }

        /// <summary>
        /// Ends any open cell edit from outside. Setting CurrentCell to null makes the grid leave
        /// that cell, which raises CellLeave, so a value still being typed reaches the validation
        /// and model update there.
        /// </summary>
        public void RefreshControl()
        {
            if (this.dgv_GroupID.IsCurrentCellInEditMode)
            {
                this.dgv_GroupID.CurrentCell = null;
            }

            if (this.dgv_ScanList.IsCurrentCellInEditMode)
            {
                this.dgv_ScanList.CurrentCell = null;
            }
        }
        #endregion

        #region 对于Combo的选择的放置

        #region 归属组列表
        //从DataGridView中读取一行归属组到结构体
        private void SetDefaultGroupIDStruct(int pos, ref XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct d_tm_group_struct)
        {
            // Column 0 holds only the row number, so reading starts at column 1.
            // EditedFormattedValue includes text that is still being edited and not yet committed.
            int CellNum = 0;
            CellNum = 1;
            d_tm_group_struct.Group_ID = Convert.ToInt32(dgv_GroupID.Rows[pos].Cells[CellNum++].EditedFormattedValue);
        }
        //DataGridView中更新归属组到xmlTMNBase
        private void UpdateToxmlTMNBase_GroupID()
        {
            // Rebuilds the model's group list from scratch instead of patching single entries, so
            // grid row order becomes list order after each call.
            int RowNum = dgv_GroupID.Rows.Count;

            xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Group_Structs.Clear();
            xmlTMNBase.D_TM_NXDN_Base_Structs.GroupListNum = 0;

            for (int i = 0; i < RowNum; i++)
            {
                // Rows past 32 are looped over but not stored. With 40 rows the list gets 32
                // entries and GroupListNum ends at 32.
                if (i < 32)
                {
                    XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct d_tm_group_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();
                    SetDefaultGroupIDStruct(i, ref d_tm_group_struct);
                    xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Group_Structs.Add(d_tm_group_struct);
                    // The count is rewritten on each stored row and ends at the number actually
                    // stored. An empty grid leaves it at the 0 set above.
                    xmlTMNBase.D_TM_NXDN_Base_Structs.GroupListNum = Convert.ToByte(i + 1);
                }
            }
        }
        //DataGridView中增加归属组
        private void AddNewRow_GroupID(int tmpNum, XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct d_tm_group_struct)
        {
            // tmpNum must equal the current row count. Rows.Add appends a row and the code then
            // addresses that row by tmpNum. AddDefaultGroupID passes 0, 1, 2 and so on after
            // clearing the grid.
            int CellNum = 0;

            dgv_GroupID.Rows.Add();
            dgv_GroupID.Rows[tmpNum].Cells[CellNum++].Value = string.Format("{0}", tmpNum + 1);
            dgv_GroupID.Rows[tmpNum].Cells[CellNum++].Value = d_tm_group_struct.Group_ID;
        }
        //DataGridView中增加一行默认归属组（7001起依次递增）
        private void AddNewRowByDefault_GroupID()
        {
            int CellNum = 0;
            int DefaultGropCount = 1;
            string tmpGroupStr;

            dgv_GroupID.Rows.Add();

            int RowNum = dgv_GroupID.Rows.Count - 1;
            dgv_GroupID.Rows[RowNum].Cells[CellNum++].Value = string.Format("{0}", RowNum + 1);
            // The default ID is 7001 plus the new row's zero-based index. The third row (index 2)
            // gets 7003 and the 32nd gets 7032, so every default stays inside the 7000–7999 range
            // the cell check enforces.
            DefaultGropCount = 7001 + RowNum;
            tmpGroupStr = Convert.ToString(DefaultGropCount);
            dgv_GroupID.Rows[RowNum].Cells[CellNum++].Value = tmpGroupStr;

            // Pushes the new row into the model at once, so the model matches the grid without
            // waiting for a cell edit.
            UpdateToxmlTMNBase_GroupID();
        }
        //DataGridView中删除选定行归属组
        private void DeleteRow_GroupID(int tmpNum)
        {
            // The last remaining row is never removed here. With one row left, the grid and the
            // model stay unchanged and only the selection below runs.
            if (dgv_GroupID.Rows.Count > 1)
            {
                dgv_GroupID.Rows.RemoveAt(tmpNum);

                // Rows below the removed one move up, so their number column is rewritten from
                // tmpNum on. Removing the second of five rows (tmpNum 1) renumbers the old rows
                // 3–5 as 2–4.
                for (int i = tmpNum; i < dgv_GroupID.Rows.Count; i++)
                {
                    dgv_GroupID.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }

                UpdateToxmlTMNBase_GroupID();

                // A later delete without a fresh right-click will target the first row.
                RightClickIndex_GroupID = 0;
            }

            // Runs even when nothing was deleted, as long as a row exists, so the first cell is
            // always selected after this call.
            if (dgv_GroupID.Rows.Count != 0)
            {
                dgv_GroupID.Rows[0].Cells[0].Selected = true;
            }
        }
        //DataGridView中删除所有行归属组
        private void DeleteAllRow_GroupID()
        {
            // Empties the grid; the model rebuild below then leaves the group list empty and
            // GroupListNum at 0. The delete-all menu handler adds one default row right after
            // this.
            dgv_GroupID.Rows.Clear();

            UpdateToxmlTMNBase_GroupID();

            RightClickIndex_GroupID = 0;
        }
        //DataGridView中加入归属组列表，在Init_TM_N_Base中使用
        private void AddDefaultGroupID()
        {
            // Fills the grid from the model. It reads GroupListNum entries from
            // D_TM_Group_Structs, which must hold at least that many items.
            int RowIndex = 0;

            dgv_GroupID.Rows.Clear();

            for (int i = 0; i < xmlTMNBase.D_TM_NXDN_Base_Structs.GroupListNum; i++)
            {
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct d_tm_group_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();
                d_tm_group_struct = xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Group_Structs[i];
                AddNewRow_GroupID(RowIndex, d_tm_group_struct);
                RowIndex++;
                // Stops at 32 rows whatever GroupListNum says, matching the cap used when the list
                // is rebuilt.
                if (RowIndex >= 32)
                {
                    break;
                }
            }

            // If the cap cut the load short, GroupListNum is lowered to the number of rows shown.
            // List entries past that count are left in the model.
            if (RowIndex != xmlTMNBase.D_TM_NXDN_Base_Structs.GroupListNum)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.GroupListNum = Convert.ToByte(RowIndex);
            }
        }
        #endregion
        #region 扫描信道列表
        //判断ChnID是否在信道列表中存在
        private bool isScanListChnValid(int ChnID)
        {
            // Linear search over the first ChnNum channel entries. The number is matched against
            // each entry's ChanID, not its position, and a ChnNum of 0 makes every number invalid.
            for (int i = 0; i < xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum; i++)
            {
                if (ChnID == xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs[i].ChanID)
                {
                    return true;
                }
            }

            return false;
        }

        //从DataGridView中读取一行扫描信道到结构体
        private void SetScanListStruct(int pos, ref XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct)
        {
            // Reads columns 1–3 of one scan row. The type and switch cells are compared as display
            // text in the model's current language, so the words written by AddNewRow_ScanList are
            // the only ones recognised.
            int CellNum = 0;
            CellNum = 1;

            d_tm_scan_struct.ScanNum = Convert.ToByte(dgv_ScanList.Rows[pos].Cells[CellNum++].EditedFormattedValue);

            if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                // English type text maps Normal Scan to 0 and Priority Scan to 1. Any other text,
                // such as a Chinese word left in an English grid, maps to 0.
                if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "Normal Scan")
                {
                    d_tm_scan_struct.ScanType = 0;
                }
                else if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "Priority Scan")
                {
                    d_tm_scan_struct.ScanType = 1;
                }
                else
                {
                    d_tm_scan_struct.ScanType = 0;
                }
                CellNum++;

                // English switch text maps Disabled to 0 and Enabled to 1. Any other text maps to
                // 1, the same as Enabled.
                if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "Disabled")
                {
                    d_tm_scan_struct.ScanSwitch = 0;
                }
                else if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "Enabled")
                {
                    d_tm_scan_struct.ScanSwitch = 1;
                }
                else
                {
                    d_tm_scan_struct.ScanSwitch = 1;
                }
                CellNum++;
            }
            else
            {
                // The Chinese branch uses the same codes, comparing against the designer's item
                // strings: the first type item gives 0, the second gives 1, and unknown text gives
                // 0.
                if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "普通扫描")
                {
                    d_tm_scan_struct.ScanType = 0;
                }
                else if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "优先扫描")
                {
                    d_tm_scan_struct.ScanType = 1;
                }
                else
                {
                    d_tm_scan_struct.ScanType = 0;                   
                }
                CellNum++;

                // For the switch, the designer's first item gives 0, the second gives 1, and
                // unknown text gives 1.
                if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "不启用")
                {
                    d_tm_scan_struct.ScanSwitch = 0;
                }
                else if (Convert.ToString(dgv_ScanList.Rows[pos].Cells[CellNum].EditedFormattedValue) == "启用")
                {
                    d_tm_scan_struct.ScanSwitch = 1;
                }
                else
                {
                    d_tm_scan_struct.ScanSwitch = 1;                    
                }
                CellNum++;
            }
        }
        //DataGridView中更新扫描信道列表到xmlTMNBase
        private void UpdateToxmlTMNBase_ScanList()
        {
            // Rebuilds the scan list the same way as the group list. The cap is 250 rows, so the
            // Convert.ToByte count below stays within a byte (at most 250).
            int RowNum = dgv_ScanList.Rows.Count;

            xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs.Clear();
            xmlTMNBase.D_TM_NXDN_Base_Structs.ScanListChnNum = 0;
            // DefaultGrp_ID is set to 0 on every rebuild, which means after each accepted cell
            // edit, add, delete and delete-all on the scan grid.
            xmlTMNBase.D_TM_NXDN_Base_Structs.DefaultGrp_ID = 0;
            for (int i = 0; i < RowNum; i++)
            {
                if (i < 250)
                {
                    XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();
                    SetScanListStruct(i, ref d_tm_scan_struct);
                    xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs.Add(d_tm_scan_struct);
                    xmlTMNBase.D_TM_NXDN_Base_Structs.ScanListChnNum = Convert.ToByte(i + 1);
                }
            }
        }
        //DataGridView中增加扫描信道
        private void AddNewRow_ScanList(int tmpNum, XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct)
        {
            // The inverse of SetScanListStruct: stored codes become display words in the current
            // language. A type code other than 0 or 1 shows as normal scan and a switch code other
            // than 0 or 1 shows as enabled, so the next rebuild stores them as 0 and 1.
            int CellNum = 0;

            dgv_ScanList.Rows.Add();
            dgv_ScanList.Rows[tmpNum].Cells[CellNum++].Value = string.Format("{0}", tmpNum + 1);
            dgv_ScanList.Rows[tmpNum].Cells[CellNum++].Value = d_tm_scan_struct.ScanNum;

            if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                if (d_tm_scan_struct.ScanType == 0)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "Normal Scan";
                }
                else if (d_tm_scan_struct.ScanType == 1)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "Priority Scan";
                }
                else
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "Normal Scan";
                }
                CellNum++;

                if (d_tm_scan_struct.ScanSwitch == 0)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "Disabled";
                }
                else if (d_tm_scan_struct.ScanSwitch == 1)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "Enabled";
                }
                else
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "Enabled";
                }
                CellNum++;
            }
            else
            {
                if (d_tm_scan_struct.ScanType == 0)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "普通扫描";
                }
                else if (d_tm_scan_struct.ScanType == 1)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "优先扫描";
                }
                else
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "普通扫描";                   
                }
                CellNum++;

                if (d_tm_scan_struct.ScanSwitch == 0)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "不启用";
                }
                else if (d_tm_scan_struct.ScanSwitch == 1)
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "启用";
                }
                else
                {
                    dgv_ScanList.Rows[tmpNum].Cells[CellNum].Value = "启用";
                 
                }
                CellNum++;
            }
        }
        //DataGridView中增加一行默认扫描信道
        private void AddNewRowByDefault_ScanList()
        {
            // Adds one row at the end, with both the row number and the scan number set to its
            // one-based position. The fourth row gets scan number 4, and it is not checked against
            // the channel list until that cell is edited.
            int CellNum = 0;

            dgv_ScanList.Rows.Add();

            int RowNum = dgv_ScanList.Rows.Count - 1;
            dgv_ScanList.Rows[RowNum].Cells[CellNum++].Value = string.Format("{0}", RowNum + 1);
            dgv_ScanList.Rows[RowNum].Cells[CellNum++].Value = string.Format("{0}", RowNum + 1);

            // New rows start as normal scan and enabled, written in the model's language so
            // SetScanListStruct can map them back.
            if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                dgv_ScanList.Rows[RowNum].Cells[CellNum++].Value = "Normal Scan";
                dgv_ScanList.Rows[RowNum].Cells[CellNum++].Value = "Enabled";
            }
            else
            {
                dgv_ScanList.Rows[RowNum].Cells[CellNum++].Value = "普通扫描";
                dgv_ScanList.Rows[RowNum].Cells[CellNum++].Value = "启用";
            }
            
            // Syncs the model right away, so the new row counts towards ScanListChnNum and the
            // add-limit check sees it.
            UpdateToxmlTMNBase_ScanList();
        }
        //DataGridView中删除选定行扫描信道
        private void DeleteRow_ScanList(int tmpNum)
        {
            // Same rule as the group grid: the last remaining row is never removed by a single
            // delete.
            if (dgv_ScanList.Rows.Count > 1)
            {
                dgv_ScanList.Rows.RemoveAt(tmpNum);

                // Renumbers the rows that moved up, starting from the removed position.
                for (int i = tmpNum; i < dgv_ScanList.Rows.Count; i++)
                {
                    dgv_ScanList.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }

                UpdateToxmlTMNBase_ScanList();

                // A later delete without a new right-click will target the first scan row.
                RightClickIndex = 0;
            }

            if (dgv_ScanList.Rows.Count != 0)
            {
                dgv_ScanList.Rows[0].Cells[0].Selected = true;
            }
        }
        //DataGridView中删除所有行扫描信道
        private void DeleteAllRow_ScanList()
        {
            // Leaves both the grid and the model's scan list empty and ScanListChnNum at 0. The
            // delete-all handler adds one default row afterwards.
            dgv_ScanList.Rows.Clear();

            UpdateToxmlTMNBase_ScanList();

            RightClickIndex = 0;
        }
        //DataGridView中加入扫描信道列表，在Init_TM_N_Base中使用
        private void AddScanList()
        {
            // Fills the scan grid from the model in the current language, at most 250 rows. It
            // lowers ScanListChnNum if the cap cut the load short, and the constructor calls it
            // again after the English column swap.
            int RowIndex = 0;

            dgv_ScanList.Rows.Clear();

            for (int i = 0; i < xmlTMNBase.D_TM_NXDN_Base_Structs.ScanListChnNum; i++)
            {
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct = new XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();
                d_tm_scan_struct = xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[i];
                AddNewRow_ScanList(RowIndex, d_tm_scan_struct);
                RowIndex++;
                if (RowIndex >= 250)
                {
                    break;
                }
            }

            if (RowIndex != xmlTMNBase.D_TM_NXDN_Base_Structs.ScanListChnNum)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.ScanListChnNum = Convert.ToByte(RowIndex);
            }
        }
        #endregion
        #endregion

        #region 对于所有时间响应函数的放置
        //对于GroupID
        private void ClearAllRowsHightLight_GroupID()
        {
            // Paints every group row White, removing any right-click or hover highlight before an
            // add or delete changes the rows.
            for (int i = 0; i < (this.dgv_GroupID.Rows.Count); i++)
            {
                this.dgv_GroupID.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        //对于ScanList
        private void ClearAllRowsHightLight_ScanList()
        {
            // The same reset for the scan grid.
            for (int i = 0; i < (this.dgv_ScanList.Rows.Count); i++)
            {
                this.dgv_ScanList.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        //限制groupid和scailist只能输入数字
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Attached to the column-1 text editor of either grid. Only digits and backspace (code
            // 8) get through. The test checks column 1 on both grids' current cells, not on the
            // sender.
            if (dgv_GroupID.CurrentCellAddress.X == 1 || dgv_ScanList.CurrentCellAddress.X == 1)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;
                if (e.KeyChar == 8)
                    e.Handled = false;
            }
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// Copies the model into the controls and fixes out-of-range values in the model itself,
        /// then rebuilds both grids. Setting Checked or SelectedIndex here raises the matching
        /// change handler only when the value actually changes, and those handlers write the same
        /// value back.
        /// </summary>
        public void Init_TM_N_Base()
        {

            #region UserID
            // With dialling rule 1 the stored ID is shown as is. Under any other rule it must be
            // 1000–6999 or 11000–65519, and anything else is replaced by 1001.
            if (xmlTMNBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
            {
                tbx_LocalID.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID);
            }
            else
            {
                // This load check uses the same upper limit of 65519 as tbx_LocalID_Leave.
                if ((xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID >= 1000 && xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID <= 6999) ||
                    (xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID >= 11000) && xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID <= 65519)
                {
                    tbx_LocalID.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID);
                }
                else
                {
                    xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID = 1001;
                    tbx_LocalID.Text = "1001";
                }
            }
            #endregion

            #region Base
            // Levels above 3 are cut to 3 before conversion, so the index handed to cbx_PowerLevel
            // comes from a level of 0–3.
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.PowerLevel > 3)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.PowerLevel = 3;
            }
            cbx_PowerLevel.SelectedIndex = cmn_Common.PowerConvertIndex(xmlTMNBase.D_TM_NXDN_Base_Structs.PowerLevel);

            // These checks use the same bounds as the Leave handlers. VoteRSSI must be 105–118
            // (default 110), SlowScanTimeOut 2–20 (default 5), LimitBanDial 30–180 (default 30)
            // and NoOperTimeOut 5–60 (default 10).
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI > 118 ||
                xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI < 105)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI = 110;
            }
            tbx_VoteRSSI.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI);

            if (xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut > 20 ||
                xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut < 2)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut = 5;
            }
            tbx_SlowScanTimeOut.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut);

            if (xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial > 180 ||
                xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial < 30)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial = 30;
            }
            tbx_LimitBanDail.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial);

            if (xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut > 60 ||
                xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut < 5)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut = 10;
            }
            tbx_NoOperTimeOut.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut);
            #endregion

            #region GPS
            // GpsPopTime outside 5–240 becomes 120, and GpsReportSerial above 239 becomes 1. The
            // GPS text boxes are filled only when both the switch and the send-with-time flag are
            // on.
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime > 240 ||
                xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime < 5)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime = 120;
            }
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial > 239)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial = 1;
            }
            // If this changes Checked, ckbx_GpsSwitch_CheckedChanged runs first and already sets
            // the enable states and texts. The branches below then repeat the same decisions.
            ckbx_GpsSwitch.Checked = (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSwitch == 1) ? true : false;
            if (ckbx_GpsSwitch.Checked)
            {
                ckbx_GpsSendWithVoice.Checked = (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithVoice == 1) ? true : false;
                ckbx_GpsSendWithTime.Checked = (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithTime == 1) ? true : false;
                if (ckbx_GpsSendWithTime.Checked)
                {
                    // The stored frequency is divided by 1,000,000 and shown with six decimals, so
                    // 409750000 is shown as 409.750000.
                    double TmpDouble = xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportFreq / 1000000.0; ;
                    tbx_GpsReportFreq.Text = TmpDouble.ToString("#0.000000");
                    tbx_GpsPopTime.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime);
                    tbx_GpsReportSerial.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial);
                }
                else
                {
                    // Init only ever disables these boxes. Enabling them again happens in the GPS
                    // CheckedChanged handlers.
                    tbx_GpsReportFreq.Enabled = false;
                    tbx_GpsPopTime.Enabled = false;
                    tbx_GpsReportSerial.Enabled = false;
                }
            }
            else
            {
                ckbx_GpsSendWithVoice.Enabled = false;
                ckbx_GpsSendWithTime.Enabled = false;
                tbx_GpsReportFreq.Enabled = false;
                tbx_GpsPopTime.Enabled = false;
                tbx_GpsReportSerial.Enabled = false;
            }

            #endregion

            // The group list is loaded first and the scan list second. Both clear their grid
            // before loading, so calling Init again does not duplicate rows.
            AddDefaultGroupID();
            AddScanList();//初始化扫描信道列表
        }
        #endregion

        #region 界面点击获取焦点
        //背景点击
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Each background or caption label click in this region calls Focus on the label that
            // was clicked.
            this.lbl_BackGround.Focus();
        }
        //UserID
        private void lbl_UserID_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_UserID_BackGround.Focus();
        }
        //Base
        private void lbl_Base_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_Base_BackGround.Focus();
        }
        //GPS
        private void lbl_GPS_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_GPS_BackGround.Focus();
        }

        #region 界面文字点击--UserID
        //界面文字点击--UserID--本机识别码
        private void lbl_LocalID_Click(object sender, EventArgs e)
        {
            this.lbl_LocalID.Focus();
        }
        #endregion

        #region 界面文字点击--Base
        //界面文字点击--Base--发射功率等级
        private void lbl_PowerLevel_Click(object sender, EventArgs e)
        {
            this.lbl_PowerLevel.Focus();
        }
        //界面文字点击--Base--判选强度
        private void lbl_VoteRSSI_Click(object sender, EventArgs e)
        {
            this.lbl_VoteRSSI.Focus();
        }
        //界面文字点击--Base--限制禁拨时间
        private void lbl_LimitBanDail_Click(object sender, EventArgs e)
        {
            this.lbl_LimitBanDail.Focus();
        }
        //界面文字点击--Base--慢扫描超时时间
        private void lbl_SlowScanTimeOut_Click(object sender, EventArgs e)
        {
            this.lbl_SlowScanTimeOut.Focus();
        }
        //界面文字点击--Base--无操作显示超时时间
        private void lbl_NoOperTimeOut_Click(object sender, EventArgs e)
        {
            this.lbl_NoOperTimeOut.Focus();
        }

        #endregion

        #endregion

        #region 界面切换语言
        //用于多语言切换的一些其他子功能列表
        private void InterLanguageSet()
        {
            // Chinese, and any unrecognised language value, use zh-CHS; English uses en. This sets
            // CurrentUICulture for the whole calling thread, not only for this control.
            if (xmlTMNBase.e_LangType == XmlDal.DalLangType.chinese)//简体中文
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            else if (xmlTMNBase.e_LangType == XmlDal.DalLangType.english)//英文
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            else
                System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");

            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // GetString without a culture argument uses the thread's current UI culture, so these
            // lookups follow the culture chosen in InterLanguageSet.
            ResourceManager resources = new ResourceManager(typeof(UI_TM_N_Base));

            // Items are replaced by index, so the combo box must already hold the four designer
            // items.
            this.cbx_PowerLevel.Items[0] = resources.GetString("cbx_PowerLevel.Items");
            this.cbx_PowerLevel.Items[1] = resources.GetString("cbx_PowerLevel.Items1");
            this.cbx_PowerLevel.Items[2] = resources.GetString("cbx_PowerLevel.Items2");
            this.cbx_PowerLevel.Items[3] = resources.GetString("cbx_PowerLevel.Items3");

            this.ckbx_GpsSendWithVoice.Text = resources.GetString("ckbx_GpsSendWithVoice");
            this.ckbx_GpsSwitch.Text = resources.GetString("ckbx_GpsSwitch");
            this.ckbx_GpsSendWithTime.Text = resources.GetString("ckbx_GpsSendWithTime");
            // Column headers are set by position. In English mode, columns 2 and 3 are replaced
            // after this call, so the two header lookups for them apply only to the columns later
            // removed.
            this.dgv_GroupID.Columns[0].HeaderText = resources.GetString("clm_Index.HeaderText");
            this.dgv_GroupID.Columns[1].HeaderText = resources.GetString("clm_GroupID.HeaderText");
            this.dgv_ScanList.Columns[0].HeaderText = resources.GetString("dataGridViewTextBoxColumn1.HeaderText");
            this.dgv_ScanList.Columns[1].HeaderText = resources.GetString("clm_ScanNum.HeaderText");
            this.dgv_ScanList.Columns[2].HeaderText = resources.GetString("clm_ScanType.HeaderText");
            this.dgv_ScanList.Columns[3].HeaderText = resources.GetString("clm_ScanSwitch.HeaderText");
            this.gbx_GroupID.Text = resources.GetString("gbx_GroupID");
            this.gbx_ScanList.Text = resources.GetString("gbx_ScanList");
            this.gbx_Sub_Base.Text = resources.GetString("gbx_Sub_Base");
            this.gbx_Sub_GPS.Text = resources.GetString("gbx_Sub_GPS");
            this.gbx_Sub_UserID.Text = resources.GetString("gbx_Sub_UserID");
            this.gbx_TM_N_Base.Text = resources.GetString("gbx_TM_N_Base");
            this.lbl_LimitBanDail.Text = resources.GetString("lbl_LimitBanDail");
            this.lbl_LocalID.Text = resources.GetString("lbl_LocalID");
            this.lbl_NoOperTimeOut.Text = resources.GetString("lbl_NoOperTimeOut");
            this.lbl_PowerLevel.Text = resources.GetString("lbl_PowerLevel");
            this.lbl_SlowScanTimeOut.Text = resources.GetString("lbl_SlowScanTimeOut");
            this.lbl_VoteRSSI.Text = resources.GetString("lbl_VoteRSSI");
            this.lbl_GpsPopTime.Text = resources.GetString("lbl_GpsPopTime");
            this.lbl_GpsReportFreq.Text = resources.GetString("lbl_GpsReportFreq");
            this.lbl_GpsReportSerial.Text = resources.GetString("lbl_GpsReportSerial");
            this.删除归属组ToolStripMenuItem.Text = resources.GetString("删除归属组ToolStripMenuItem");
            this.删除全部归属组ToolStripMenuItem.Text = resources.GetString("删除全部归属组ToolStripMenuItem");
            this.删除全部扫描信道ToolStripMenuItem.Text = resources.GetString("删除全部扫描信道ToolStripMenuItem");
            this.删除扫描信道ToolStripMenuItem.Text = resources.GetString("删除扫描信道ToolStripMenuItem");
            this.添加归属组ToolStripMenuItem.Text = resources.GetString("添加归属组ToolStripMenuItem");
            this.添加扫描信道ToolStripMenuItem.Text = resources.GetString("添加扫描信道ToolStripMenuItem");
            

        }
        #endregion

        #region 界面_text部分
        #region UserID
        private void tbx_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks any character that is not a Unicode number, except backspace (8). Pasted text
            // is not filtered here, and the Leave handler's TryParse then turns text that is not
            // an integer into 0.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_LocalID_Leave(object sender, EventArgs e)
        {
            // Empty text is not accepted. The stored ID is put back and focus is requested on the
            // box again.
            if (tbx_LocalID.Text == "")
            {
                tbx_LocalID.Focus();
                tbx_LocalID.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID);
            }
            else
            {
                int tmp;
                // A failed parse leaves tmp at 0, and so does a digit string too long for an int.
                int.TryParse(tbx_LocalID.Text, out tmp);
                // Dialling rule 1 hands the check to isLocalNumberValid, together with the
                // protocol mode. Any other rule uses the fixed ranges below, which match the load
                // check in Init_TM_N_Base.
                if (xmlTMNBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)//MEI规则
                {
                    if (!cmn_DailingRule.isLocalNumberValid(tmp, xmlTMNBase.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlTMNBase.D_Dev_MEI_Structs.s_Ptl_Mode))
                    {
                        if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("The local ID is out of range, please re-enter!");
                        }
                        else
                        {
                            MessageBox.Show("本机号码超出范围，请重新输入!");
                        }
                        
                        tbx_LocalID.Focus();
                        tbx_LocalID.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID);
                        return;
                    }
                }
                else//个呼规则
                {
                    if ((tmp >= 1000 && tmp <= 6999) || (tmp >= 11000 && tmp <= 65519))//检查是否为合法，1000-6999或者11000-65519
                    {

                    }
                    else
                    {
                        if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("The local ID is out of range, please re-enter!");
                        }
                        else
                        {
                            MessageBox.Show("本机号码超出范围，请重新输入!");
                        }
                        tbx_LocalID.Focus();
                        tbx_LocalID.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID);
                        return;
                    }
                }
                // Writing the parsed number back normalises the text, so "01234" becomes "1234"
                // and is stored as 1234.
                tbx_LocalID.Text = Convert.ToString(tmp);

                // The model is written only when the value differs. The sender is tbx_LocalID, so
                // its text is already the normalised number.
                if (xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID != Convert.ToInt32(((TextBox)sender).Text))
                {
                    xmlTMNBase.D_TM_NXDN_Base_Structs.Local_ID = Convert.ToInt32(((TextBox)sender).Text);
                }
            }
        }
        #endregion

        #region Base
        private void cbx_DisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.DisplayMode != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.DisplayMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }
        }

        /// <summary>
        /// The forward conversion is used for the comparison and the reverse conversion for the
        /// store. Re-selecting the current level leaves the model untouched, including when Init
        /// sets SelectedIndex.
        /// </summary>
        private void cbx_PowerLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmn_Common.PowerConvertIndex(xmlTMNBase.D_TM_NXDN_Base_Structs.PowerLevel) != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.PowerLevel = Convert.ToByte(cmn_Common.PowerConvertIndex_Reverse(((ComboBox)sender).SelectedIndex));
            }
        }

        private void tbx_VoteRSSI_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digit-and-backspace filter as tbx_LocalID_KeyPress.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Pattern shared by the numeric boxes: empty or out-of-range input silently restores the
        /// stored value, and valid input is normalised and stored as a byte. Here the range is
        /// 105–118, so "0110" is stored as 110 and "104" is restored.
        /// </summary>
        private void tbx_VoteRSSI_Leave(object sender, EventArgs e)
        {
            if (tbx_VoteRSSI.Text == "")
            {
                tbx_VoteRSSI.Focus();
                tbx_VoteRSSI.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI);
            }
            else
            {
                int tmp;
                int.TryParse(tbx_VoteRSSI.Text, out tmp);
                if (tmp < 105 || tmp > 118)
                {
                    tbx_VoteRSSI.Focus();
                    tbx_VoteRSSI.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI);
                }
                else
                {
                    tbx_VoteRSSI.Text = Convert.ToString(tmp);

                    if (xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlTMNBase.D_TM_NXDN_Base_Structs.VoteRSSI = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        
        private void tbx_SlowScanTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same pattern with the range 2–20: "3" is stored and "25" is replaced by the stored
        /// value, with no message.
        /// </summary>
        private void tbx_SlowScanTimeOut_Leave(object sender, EventArgs e)
        {
            if (tbx_SlowScanTimeOut.Text == "")
            {
                tbx_SlowScanTimeOut.Focus();
                tbx_SlowScanTimeOut.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut);
            }
            else
            {
                int tmp;
                int.TryParse(tbx_SlowScanTimeOut.Text, out tmp);
                if (tmp < 2 || tmp > 20)
                {
                    tbx_SlowScanTimeOut.Focus();
                    tbx_SlowScanTimeOut.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut);
                }
                else
                {
                    tbx_SlowScanTimeOut.Text = Convert.ToString(tmp);

                    if (xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlTMNBase.D_TM_NXDN_Base_Structs.SlowScanTimeOut = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        
        private void tbx_LimitBanDail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same pattern with the range 30–180: "45" is stored and "200" is restored.
        /// </summary>
        private void tbx_LimitBanDail_Leave(object sender, EventArgs e)
        {
            if (tbx_LimitBanDail.Text == "")
            {
                tbx_LimitBanDail.Focus();
                tbx_LimitBanDail.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial);
            }
            else
            {
                int tmp;
                int.TryParse(tbx_LimitBanDail.Text, out tmp);
                if (tmp < 30 || tmp > 180)
                {
                    tbx_LimitBanDail.Focus();
                    tbx_LimitBanDail.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial);
                }
                else
                {
                    tbx_LimitBanDail.Text = Convert.ToString(tmp);

                    if (xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlTMNBase.D_TM_NXDN_Base_Structs.LimitBanDial = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        
        private void tbx_NoOperTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same pattern with the range 5–60: "5" and "60" are accepted, and "4" and "61" are
        /// restored.
        /// </summary>
        private void tbx_NoOperTimeOut_Leave(object sender, EventArgs e)
        {
            if (tbx_NoOperTimeOut.Text == "")
            {
                tbx_NoOperTimeOut.Focus();
                tbx_NoOperTimeOut.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut);
            }
            else
            {
                int tmp;
                int.TryParse(tbx_NoOperTimeOut.Text, out tmp);
                if (tmp < 5 || tmp > 60)
                {
                    tbx_NoOperTimeOut.Focus();
                    tbx_NoOperTimeOut.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut);
                }
                else
                {
                    tbx_NoOperTimeOut.Text = Convert.ToString(tmp);

                    if (xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut != Convert.ToByte(((TextBox)sender).Text))
                    {
                        this.xmlTMNBase.D_TM_NXDN_Base_Structs.NoOperTimeOut = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        #endregion

        #region GPS
        /// <summary>
        /// Stores 1 or 0 in GpsSwitch, then enables the send-with-voice and send-with-time boxes
        /// only while the switch is on. Turning it off disables them but leaves their stored flags
        /// in the model.
        /// </summary>
        private void ckbx_GpsSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSwitch != Convert.ToByte(((CheckBox)sender).Checked==true?1:0))
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSwitch = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
            if (ckbx_GpsSwitch.Checked)
            {
                ckbx_GpsSendWithVoice.Enabled = true;
                ckbx_GpsSendWithTime.Enabled = true;
                // Reloading the child boxes from the model raises their handlers only if their
                // state differs. Those handlers then store the value the model already holds, so
                // no flag changes here.
                ckbx_GpsSendWithVoice.Checked = (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithVoice == 1) ? true : false;
                ckbx_GpsSendWithTime.Checked = (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithTime == 1) ? true : false;
                if (ckbx_GpsSendWithTime.Checked)
                {
                    tbx_GpsReportFreq.Enabled = true;
                    tbx_GpsPopTime.Enabled = true;
                    tbx_GpsReportSerial.Enabled = true;
                    double tmpDouble = xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportFreq / 1000000.0;
                    tbx_GpsReportFreq.Text = tmpDouble.ToString("#0.000000");
                    tbx_GpsPopTime.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime);
                    tbx_GpsReportSerial.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial);
                }
                else
                {
                    tbx_GpsReportFreq.Enabled = false;
                    tbx_GpsPopTime.Enabled = false;
                    tbx_GpsReportSerial.Enabled = false;
                }
            }
            else
            {
                ckbx_GpsSendWithVoice.Enabled = false;
                ckbx_GpsSendWithTime.Enabled = false;
                tbx_GpsReportFreq.Enabled = false;
                tbx_GpsPopTime.Enabled = false;
                tbx_GpsReportSerial.Enabled = false;
            }
        }

        /// <summary>
        /// Stores 1 when checked and 0 when not, and only when the stored flag differs.
        /// </summary>
        private void ckbx_GpsSendWithVoice_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithVoice != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithVoice = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
        }

        /// <summary>
        /// Stores the flag the same way, then enables and refills the frequency, pop time and
        /// serial boxes only while this box is checked.
        /// </summary>
        private void ckbx_GpsSendWithTime_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithTime != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMNBase.D_TM_NXDN_Base_Structs.GpsSendWithTime = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
            }
            if (ckbx_GpsSendWithTime.Checked)
            {
                tbx_GpsReportFreq.Enabled = true;
                tbx_GpsPopTime.Enabled = true;
                tbx_GpsReportSerial.Enabled = true;
                double tmpDouble = xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportFreq / 1000000.0;
                tbx_GpsReportFreq.Text = tmpDouble.ToString("#0.000000");               
                tbx_GpsPopTime.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime);
                tbx_GpsReportSerial.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial);
            }
            else
            {
                tbx_GpsReportFreq.Enabled = false;
                tbx_GpsPopTime.Enabled = false;
                tbx_GpsReportSerial.Enabled = false;
            }
        }

        private void tbx_GpsReportFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also lets '.' through for the decimal point. A second dot or a stray layout is
            // caught by double.TryParse in the Leave handler.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_GpsReportFreq_Leave(object sender, EventArgs e)
        {
            // The stored frequency, converted for display, is the fallback text for empty input
            // and for every rejected value below.
            double tmp = xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportFreq / 1000000.0;
            if (tbx_GpsReportFreq.Text == "")
            {
                tbx_GpsReportFreq.Focus();
                tbx_GpsReportFreq.Text = tmp.ToString("#0.000000");; 
            }
            else
            {
                // The entered value is multiplied by 1,000,000 and rounded to the nearest int.
                // For example, "409.75" becomes 409750000, and 409.7500004 also
                // becomes 409750000. Text that is not a number restores the stored value.
                double freqInput;
                if (!double.TryParse(tbx_GpsReportFreq.Text, out freqInput))
                {
                    tbx_GpsReportFreq.Focus();
                    tbx_GpsReportFreq.Text = tmp.ToString("#0.000000");
                    return;
                }
                int RxFreq_10Hz_Tmp = (int)Math.Round(freqInput * 1000000.0);
                // isFreqValid returns 0 for an accepted value and anything else rejects it. The
                // check uses the model's frequency range and base type, and a rejection shows a
                // message before the stored value is restored.
                if (cmn_DailingRule.isFreqValid(RxFreq_10Hz_Tmp, xmlTMNBase.D_Dev_MEI_Structs.s_Freq_Range, xmlTMNBase.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    tbx_GpsReportFreq.Focus();
                    tbx_GpsReportFreq.Text = tmp.ToString("#0.000000");;
                    return;
                }
                // Second check: the scaled value must pass isFreqIntervalValid with the "6.25"
                // step, or the stored value is restored after a message.
                if (!cmn_DailingRule.isFreqIntervalValid(RxFreq_10Hz_Tmp, "6.25"))
                {
                    if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_GpsReportFreq.Focus();
                    tbx_GpsReportFreq.Text = tmp.ToString("#0.000000");
                    return;
                }

                // Only a changed value is stored, and the text is then reformatted to six
                // decimals, so an accepted "409.75" is shown as "409.750000".
                if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportFreq != RxFreq_10Hz_Tmp)
                {
                    xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportFreq = RxFreq_10Hz_Tmp;
                    tmp = RxFreq_10Hz_Tmp / 1000000.0;
                    tbx_GpsReportFreq.Text = tmp.ToString("#0.000000");
                }
            }
        }

        private void tbx_GpsPopTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only; no decimal point is allowed for the pop time.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Same pattern as the Base boxes, with the range 5–240 that Init also enforces.
        /// </summary>
        private void tbx_GpsPopTime_Leave(object sender, EventArgs e)
        {
            if (tbx_GpsPopTime.Text == "")
            {
                tbx_GpsPopTime.Focus();
                tbx_GpsPopTime.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime);
            }
            else
            {
                int tmp;
                int.TryParse(tbx_GpsPopTime.Text, out tmp);
                if (tmp < 5 || tmp > 240)
                {
                    tbx_GpsPopTime.Focus();
                    tbx_GpsPopTime.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime);
                }
                else
                {
                    tbx_GpsPopTime.Text = Convert.ToString(tmp);

                    if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlTMNBase.D_TM_NXDN_Base_Structs.GpsPopTime = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }

        private void tbx_GpsReportSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_GpsReportSerial_Leave(object sender, EventArgs e)
        {
            if (tbx_GpsReportSerial.Text == "")
            {
                tbx_GpsReportSerial.Focus();
                tbx_GpsReportSerial.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial);
            }
            else
            {
                int tmp;
                // A parse failure becomes -1, so it falls into the rejection branch below. In the
                // other boxes a failed parse gives 0 instead.
                if (!int.TryParse(tbx_GpsReportSerial.Text, out tmp)) tmp = -1;
                // The serial must be 0–239 and lower than the pop time currently shown. With a pop
                // time of 120, 119 is accepted and 120 is restored.
                if (tmp < 0 || tmp > 239 || tmp >= Convert.ToInt32(tbx_GpsPopTime.Text))
                {
                    tbx_GpsReportSerial.Focus();
                    tbx_GpsReportSerial.Text = Convert.ToString(xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial);
                }
                else
                {
                    tbx_GpsReportSerial.Text = Convert.ToString(tmp);

                    if (xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial != Convert.ToByte(((TextBox)sender).Text))
                    {
                        xmlTMNBase.D_TM_NXDN_Base_Structs.GpsReportSerial = Convert.ToByte(((TextBox)sender).Text);
                    }
                }
            }
        }
        #endregion

        #region 归属组
        private void 添加归属组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The group grid holds at most 32 rows, matching the cap in UpdateToxmlTMNBase_GroupID
            // and AddDefaultGroupID.
            if (dgv_GroupID.Rows.Count >= 32)
            {
                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("The attribution group has been added to the upper limit (32)!");
                }
                else
                {
                    MessageBox.Show("归属组添加已到上限(32)!");
                }
            }
            else
            {
                // The highlight is cleared before the new row is added, then the view scrolls so
                // the new last row is visible.
                ClearAllRowsHightLight_GroupID();
                AddNewRowByDefault_GroupID();

                //移动显示到最后一行
                dgv_GroupID.FirstDisplayedScrollingRowIndex = dgv_GroupID.RowCount - 1;
            }
        }

        private void 删除归属组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight_GroupID();
            // Deletes the row recorded by the last right-click, or row 0 if there has been no
            // right-click since the last delete.
            DeleteRow_GroupID(RightClickIndex_GroupID);
        }

        private void 删除全部归属组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight_GroupID();

            DialogResult dialogResult;
            if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                dialogResult = MessageBox.Show("Are you sure to delete all attribution groups? \n (Will automatically add a default attribution group)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                 dialogResult = MessageBox.Show("您确认删除全部归属组吗? \n（会自动添加一个默认归属组）", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            
            // On Yes, the grid is emptied and one default row with ID 7001 is added, so this item
            // always leaves exactly one group row.
            if (dialogResult == DialogResult.Yes)
            {
                DeleteAllRow_GroupID();
                AddNewRowByDefault_GroupID();
            }
        }

        /// <summary>
        /// Once RightClickFlg is set, the next move inside a data cell clears it and highlights
        /// that row LightSkyBlue. Header cells (row -1) are skipped.
        /// </summary>
        private void dgv_GroupID_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_GroupID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        private void dgv_GroupID_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // While the flag is clear, leaving a data cell sets it again and paints the row that
            // was left White.
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_GroupID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }

                    this.dgv_GroupID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        private void dgv_GroupID_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data row highlights it, sets RightClickFlg and records the row
            // for the delete item. Header clicks (row -1) are ignored.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_GroupID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        RightClickIndex_GroupID = e.RowIndex;
                    }
                }
            }
        }

        private void dgv_GroupID_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // For column 1 the editor is a text box. Its text is selected so typing replaces it,
            // and Cells_KeyPress is attached to filter the keys.
            if (dgv_GroupID.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        private void dgv_GroupID_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv_GroupID.Rows.Count != 0)
            {
                int y = e.Y;
                // The code treats the header plus all rows as (RowCount + 1) * 23 pixels, using
                // the 23-pixel row template. With 3 rows, any click lower than 92 pixels selects
                // the first cell.
                if (y > (this.dgv_GroupID.RowCount + 1) * 23)
                {
                    this.dgv_GroupID.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        private void dgv_GroupID_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Validation runs only when GridEdit reports that this grid was editing. Otherwise
            // leaving a cell changes nothing.
            bool focused = GridEdit.WasEditing(dgv_GroupID);
            if (focused)
            {
                int tmpGroupID;

                byte[] tmp = new byte[100];
                if (this.dgv_GroupID.Rows[e.RowIndex].IsNewRow) { return; }
                this.dgv_GroupID.Rows[e.RowIndex].ErrorText = "";

                // The edited text is committed to Value first, so the checks below and the model
                // rebuild see what was typed.
                this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case (0)://序号列
                        break;

                    case (1)://归属组列：不能为空或超出范围
                        // A group ID must parse as an int and lie in 7000–7999. Null, text or
                        // out-of-range input becomes 7001, and the last two cases show a message
                        // first, so 8000 is replaced by 7001.
                        if (null == this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue)
                        {
                            this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 7001;
                        }
                        else
                        {
                            if (!int.TryParse(this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out tmpGroupID))
                            {
                                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Home group ID is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("归属组联系人ID超出范围!");
                                }
                                this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 7001;
                            }
                            else if (tmpGroupID < 7000 || tmpGroupID > 7999)
                            {
                                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Home group ID is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("归属组联系人ID超出范围!");
                                }
                                this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 7001;
                            }
                        }
                        break;
                }

                // RefreshEdit shows any corrected Value in the open editor before the model list
                // is rebuilt from all rows.
                this.dgv_GroupID.RefreshEdit();
                UpdateToxmlTMNBase_GroupID();
            }
        }
        #endregion

        #region 扫描信道列表
        private void 添加扫描信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The scan list is capped by the channel count, not by 250. With ChnNum 8, a ninth row
            // is refused with a message showing 8.
            if (dgv_ScanList.Rows.Count >= this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum)
            {
                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show(string.Format("Scan channel list added has reached the upper limit ({0})！", this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum));
                }
                else
                {
                    MessageBox.Show(string.Format("扫描信道列表添加已到上限({0})！", this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum));
                }
            }
            else
            {
                // Clears the highlight, appends a default row and scrolls so that row is visible.
                ClearAllRowsHightLight_ScanList();
                AddNewRowByDefault_ScanList();

                //移动显示到最后一行
                dgv_ScanList.FirstDisplayedScrollingRowIndex = dgv_ScanList.RowCount - 1;
            }
        }

        private void 删除扫描信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight_ScanList();
            // Deletes the scan row recorded by the last right-click, or row 0 if there has been
            // none since the last delete.
            DeleteRow_ScanList(RightClickIndex);
        }

        private void 删除全部扫描信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight_ScanList();

            DialogResult dialogResult;
            if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
            {
                dialogResult = MessageBox.Show("Are you sure to delete all scan channels? \n (Will automatically add a default scan channel)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                dialogResult = MessageBox.Show("您确认删除全部扫描信道吗? \n（会自动添加一个默认扫描信道）", "客户端管理软件", MessageBoxButtons.YesNo);
            }
            // On Yes, the list is emptied and one default row is added, which gets scan number 1,
            // normal scan and enabled.
            if (dialogResult == DialogResult.Yes)
            {
                DeleteAllRow_ScanList();
                AddNewRowByDefault_ScanList();
            }
        }

        private void dgv_ScanList_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same toggle as the group grid, and it shares the same RightClickFlg, so a
            // right-click in either grid affects hover highlighting in both.
            if (RightClickFlg == true)
            {
                RightClickFlg = false;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                }
            }
        }

        private void dgv_ScanList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // With the flag clear, leaving a scan cell sets it and paints the row that was left
            // White.
            if (RightClickFlg == false)
            {
                RightClickFlg = true;
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                    }

                    this.dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// A right-click records the row index for the scan delete menu item. The group grid keeps
        /// its own index.
        /// </summary>
        private void dgv_ScanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        RightClickFlg = true;
                        // This index is used only by the scan delete item; the group grid records
                        // its own index separately.
                        RightClickIndex = e.RowIndex;
                    }
                }
            }
        }

        private void dgv_ScanList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // For the scan-number column, the editor text is selected and Cells_KeyPress is
            // attached, the same as in the group grid.
            if (dgv_ScanList.CurrentCellAddress.X == 1)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        private void dgv_ScanList_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv_ScanList.Rows.Count != 0)
            {
                int y = e.Y;
                // A click below the last row, by the (RowCount + 1) * 23 estimate, selects the
                // first cell.
                if (y > (this.dgv_ScanList.RowCount + 1) * 23)
                {
                    this.dgv_ScanList.Rows[0].Cells[0].Selected = true;
                }
            }
        }

        private void dgv_ScanList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The scan grid is validated only when GridEdit reports it was editing.
            bool focused = GridEdit.WasEditing(dgv_ScanList);
            if (focused)
            {
                int tmpGroupID;

                byte[] tmp = new byte[100];
                if (this.dgv_ScanList.Rows[e.RowIndex].IsNewRow) { return; }
                this.dgv_ScanList.Rows[e.RowIndex].ErrorText = "";

                // Commits the typed text to Value before it is checked. Type and switch columns
                // need no check here; they are only rebuilt into the model below.
                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case (0)://序号列
                        break;

                    case (1)://扫描编号列：不能为空或不在信道列表中
                        // Null becomes scan number 1. Text that is not an int, or a number above
                        // ChnNum, restores the ScanNum stored for this row index, so the model
                        // list must hold an entry at e.RowIndex.
                        if (null == this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue)
                        {
                            this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                        }
                        else
                        {
                            if (!int.TryParse(this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out tmpGroupID))
                            {
                                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show(string.Format("Scan channel number out of range ({0})！", this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum));
                                }
                                else
                                {
                                    MessageBox.Show(string.Format("扫描信道编号超出范围({0})！", this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum));
                                }
                                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[e.RowIndex].ScanNum;
                            }
                            else if (tmpGroupID > this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum)
                            {
                                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show(string.Format("Scan channel number out of range ({0})！", this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum));
                                }
                                else
                                {
                                    MessageBox.Show(string.Format("扫描信道编号超出范围({0})！", this.xmlTMNBase.D_TM_NXDN_ChnGroup_Structs.ChnNum));
                                }
                                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[e.RowIndex].ScanNum;
                            }
                            else if (!isScanListChnValid(tmpGroupID))
                            {
                                if (this.xmlTMNBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show(string.Format("Scan channel number {0} does not exist in the list！", tmpGroupID));
                                }
                                else
                                {
                                    MessageBox.Show(string.Format("扫描信道编号{0}在列表中不存在！", tmpGroupID));
                                }
                                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMNBase.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[e.RowIndex].ScanNum;
                            }
                            else
                            {
                                // An accepted number is stored as an int, replacing the formatted
                                // text copied above.
                                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tmpGroupID;
                            }
                        }
                        break;
                }

                this.dgv_ScanList.RefreshEdit();
                // Rebuilding the model list after each edit also sets DefaultGrp_ID to 0 and
                // recounts ScanListChnNum.
                UpdateToxmlTMNBase_ScanList();
            }
        }
        #endregion
        #endregion
    }
}
