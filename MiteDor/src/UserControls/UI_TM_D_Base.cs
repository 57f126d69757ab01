/*
 * Binds one trunked-mode parameter set in an XmlDal to this page. Init_TM_D_Base first replaces
 * out-of-range values in the model with defaults, then fills the text boxes, combo boxes, check
 * boxes and both grids. After that, each control writes back on its own event: text boxes check
 * their value on Leave and either store it or restore the stored one, while grid edits and menu
 * actions rebuild the whole group or scan list from the grid rows. Numbers are converted to and
 * from text through the native dialing-rule functions, where a zero result means rejection.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Resources;

using MidaVel;
using MiteDor.Common;

namespace MiteDor.UserControls
{
    public partial class UI_TM_D_Base : UserControl
    {
        #region DLL函数

        /// <summary>
        /// Native conversion from dialing text to a stored number. Callers append "\0" because the
        /// native side reads a terminated string, and with the default ANSI marshaling each char
        /// goes out as a narrow character. Callers here treat a return of 0 as rejection and ignore
        /// the pType and pIG outputs.
        /// </summary>
        [DllImport("IDR_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_IDR_Str_Hex_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_IDR_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);

        /// <summary>
        /// Reverse conversion: writes the text form of ulNum into pNumOut and returns 0 when the
        /// number cannot be shown. Callers pass a 100-byte buffer and decode it with
        /// Encoding.Default; the second argument is 2 for the local ID and 3 for group IDs.
        /// </summary>
        [DllImport("IDR_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_IDR_Hex_Str_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_IDR_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);

        [DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Str_Hex_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);

        [DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Hex_Str_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);

        #endregion 

        #region Construct

        /// <summary>
        /// Builds only the designer layout. The model stays the field's own new XmlDal and nothing
        /// is loaded, so SetTMBasePara is what fills the page with real data.
        /// </summary>
        public UI_TM_D_Base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: Init_TM_D_Base fills the grids, InterLanguageSet then relabels
        /// everything, and the English branch finally swaps the scan-list combo columns and refills
        /// the rows.
        /// </summary>
        public UI_TM_D_Base(XmlDal xmlDal)
        {
            InitializeComponent();
            // Both grids are registered with GridEdit here so that their CellLeave handlers can
            // later ask GridEdit.WasEditing whether a leave followed an edit.
            GridEdit.Track(dgv_GroupID);
            GridEdit.Track(dgv_ScanList);

            this.xmlTMDBase = xmlDal;

            // Header sizing is fixed in code for rows as well as columns; the designer sets only
            // the column header mode.
            dgv_GroupID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_GroupID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            dgv_ScanList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_ScanList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;


            Init_TM_D_Base();

            InterLanguageSet();

            // The designer's scan-type and scan-switch columns carry only the Chinese item
            // strings. English mode replaces both with columns whose items are the English strings
            // that SetScanListStruct and AddNewRow_ScanList use in that mode.
            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                DataGridViewComboBoxColumn clm_ScanType = new DataGridViewComboBoxColumn();
                clm_ScanType.Items.Add("Normal Scan");
                clm_ScanType.Items.Add("Priority Scan");
                clm_ScanType.HeaderText = "Scan Type";

                DataGridViewComboBoxColumn clm_ScanSwitch = new DataGridViewComboBoxColumn();
                clm_ScanSwitch.Items.Add("Disabled");
                clm_ScanSwitch.Items.Add("Enabled");
                clm_ScanSwitch.HeaderText = "Scan Switch";


                // Column 3 is removed before column 2. Removing 2 first would leave only indexes 0
                // to 2, and the following RemoveAt(3) would throw.
                dgv_ScanList.Columns.RemoveAt(3);
                dgv_ScanList.Columns.RemoveAt(2);
                // Appending puts the new columns back at indexes 2 and 3, which the positional
                // Cells[i] accesses in this class rely on. Their header text is set here because
                // UpDataFormUILanguage ran before the swap.
                dgv_ScanList.Columns.Add(clm_ScanType);
                dgv_ScanList.Columns.Add(clm_ScanSwitch);
                // Init_TM_D_Base filled the rows while the removed columns were present, so the
                // list is rebuilt from the model to populate the new cells.
                AddScanList();
            }
        }

        #endregion

        #region Variable

        /// <summary>
        /// The model that every handler reads and writes. The full constructor or SetTMBasePara
        /// replaces it.
        /// </summary>
        XmlDal xmlTMDBase = new XmlDal();

        /// <summary>
        /// A single flag shared by both grids for the right-click highlight. CellMouseDown sets it,
        /// the next CellMouseMove clears it and repaints, and CellMouseLeave sets it again while
        /// restoring white.
        /// </summary>
        bool RightClickFlg = false;
        /// <summary>
        /// Stays 0 until a right press and after every delete, so the delete menu acts on the first
        /// row when no row was right-clicked since.
        /// </summary>
        int RightClickIndex = 0;//右键选择的行号   
        /// <summary>
        /// Same role as RightClickIndex, for the group grid.
        /// </summary>
        int RightClickIndex_GroupID = 0;

        /// <summary>
        /// Holds the text editing control of whichever grid last began editing column 1; both grids
        /// overwrite it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        public DataGridViewComboBoxEditingControl CellCbxEdit = null;

        Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        Cmn_Common cmn_Common = new Cmn_Common();
        
        #endregion

        #region Funcution

        // 供外部界面调用来刷新TM版本的基本参数设置窗口
        public void SetTMBasePara(XmlDal xmlDal)
        {
            // Swapping the model and calling Init_TM_D_Base repaints every control and both grids
            // from the new data. It does not rerun InterLanguageSet or the English column swap
            // done by the constructor.
            this.xmlTMDBase = xmlDal;
            Init_TM_D_Base();
        }

        // 供外部界面调用来刷新请求焦点
        // IsCurrentCellInEditMode 是DataGridView是否当前可编辑
        // CurrentCell 当前的Cell是不能编辑的
        public void RefreshControl()
        {
            // Setting CurrentCell to null ends the open edit of that grid, so the typed value goes
            // through the grid's leave handling before the caller uses the model.
            if (this.dgv_GroupID.IsCurrentCellInEditMode)
            {
                this.dgv_GroupID.CurrentCell = null;
            }

            if (this.dgv_ScanList.IsCurrentCellInEditMode)
            {
                this.dgv_ScanList.CurrentCell = null;
            }
        }

        /// <summary>
        /// Fills one group entry from grid row pos. The text in column 1 is read through
        /// EditedFormattedValue, so an uncommitted edit counts. It is terminated with NUL and
        /// converted by the native IDR function. Whatever that returns, including 0 for rejected
        /// text, becomes Group_ID.
        /// </summary>
        private void SetDefaultGroupIDStruct( int pos, ref XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct d_tm_group_struct)
        {
            int i = 0;
            

            i = 1;

            // Scratch buffers for the native call; the type and flag outputs are never read
            // afterward.
            char[] tmpCharByChar = new char[100];
            byte[] pTypetmp = new byte[1];
            byte[] pIGtmp = new byte[1];

            string tmpGroupID = Convert.ToString(this.dgv_GroupID.Rows[pos].Cells[i++].EditedFormattedValue);

            tmpCharByChar = (tmpGroupID + "\0").ToCharArray();

            d_tm_group_struct.Group_ID = DailingRule_IDR_Str_Hex_Dll(tmpCharByChar, pTypetmp, pIGtmp);

        }

        // 更新xml每条项数据
        private void UpdateToxmlTMDBase_GroupID()
        {
            // Rebuilds the group list from scratch on each call instead of patching it, so list
            // order always equals grid row order. Rows past the 32nd are skipped, and GroupListNum
            // ends at the smaller of the row count and 32. For example, 40 rows give 32 entries
            // and a count of 32; 0 rows give an empty list and a count of 0.
            int rows = this.dgv_GroupID.Rows.Count;

            this.xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Group_Structs.Clear();
            this.xmlTMDBase.D_TM_DMR_Base_Structs.GroupListNum = 0;

            for (int i = 0; i < rows; i++)
            {
                if (i < 32)
                {
                    XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct d_tm_group_struct = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();

                    SetDefaultGroupIDStruct(i, ref d_tm_group_struct);

                    this.xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Group_Structs.Add(d_tm_group_struct);

                    this.xmlTMDBase.D_TM_DMR_Base_Structs.GroupListNum = Convert.ToByte(i + 1);
                }
            }
        }

        //影响新的一行到列表中
        private void AddNewRow_GroupID(int tmpNum, XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct d_tm_group_struct)
        {
            int i = 0;

            // Appends a row and then fills it by index tmpNum. Callers must therefore pass
            // consecutive numbers equal to the current row count, as AddDefaultGroupID does
            // counting from 0 after clearing the grid.
            this.dgv_GroupID.Rows.Add();

            this.dgv_GroupID.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", tmpNum + 1);

            byte[] tmpNum_Hex = new byte[100];
            // Converts the stored number back to text. If the native call returns 0, the cell
            // shows a fixed fallback number. Otherwise the buffer is decoded with Encoding.Default
            // and parsed as an integer for the cell.
            byte flagg = DailingRule_IDR_Hex_Str_Dll(d_tm_group_struct.Group_ID, 3, tmpNum_Hex);
            if (flagg == 0)
            {
                d_tm_group_struct.Group_ID = 729698;
                this.dgv_GroupID.Rows[tmpNum].Cells[i++].Value = 21188901;
            }
            else
            {
                string tm = Encoding.Default.GetString(tmpNum_Hex);
                this.dgv_GroupID.Rows[tmpNum].Cells[i++].Value = Convert.ToInt32(tm);
            }

        }

        //添加GroupID默认新的行
        private void AddNewRowByDefault_GroupID()
        {
            int i = 0;

            // Each new row gets 21188900 plus its zero-based row index. After Delete All, the
            // single default row is therefore 21188900, and a third row would be 21188902. The
            // value is written as a string, whereas AddNewRow_GroupID writes integers.
            this.dgv_GroupID.Rows.Add();

            int iRow = this.dgv_GroupID.Rows.Count - 1;

            this.dgv_GroupID.Rows[iRow].Cells[i++].Value = string.Format("{0}", iRow + 1);//第1列， "序号"

            int iGroupNumber = 21188900 + iRow;
            this.dgv_GroupID.Rows[iRow].Cells[i++].Value = Convert.ToString(iGroupNumber); 

            // The model list is rebuilt at once, so the new row is saved even if it is never
            // edited.
            UpdateToxmlTMDBase_GroupID();
        }

        //删除指定的行
        private void DeleteRow_GroupID(int tmpNum)
        {
            // The last remaining row is never deleted; with a single row, the call only reselects
            // it.
            if (this.dgv_GroupID.Rows.Count > 1)
            {
                this.dgv_GroupID.Rows.RemoveAt(tmpNum);

                // Rows after the removed one shift up, so the sequence column is renumbered from
                // tmpNum on. For example, removing index 1 of four rows relabels the old rows 3
                // and 4 as 2 and 3.
                for (int i = tmpNum; i < this.dgv_GroupID.Rows.Count; i++)
                {
                    this.dgv_GroupID.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }

                UpdateToxmlTMDBase_GroupID();

                // Reset so that a later delete without a fresh right-click targets the first row
                // rather than an index that may no longer exist.
                RightClickIndex_GroupID = 0;             
            }
            if (this.dgv_GroupID.Rows.Count != 0)
            {
                // Whenever rows remain, the selection moves to the first cell.
                this.dgv_GroupID.Rows[0].Cells[0].Selected = true;
            }        
        }
        
        //删除全部行
        private void DeleteAllRow_GroupID()
        {
            // Leaves the grid and the model list empty with GroupListNum 0; the menu handler adds
            // a default row right after this.
            this.dgv_GroupID.Rows.Clear();
            UpdateToxmlTMDBase_GroupID();

            RightClickIndex_GroupID = 0;
        }

        /// <summary>
        /// Reloads the grid from the model's first GroupListNum entries, stopping at 32. It indexes
        /// D_TM_Group_Structs directly, so the list must hold at least GroupListNum entries.
        /// </summary>
        private void AddDefaultGroupID()
        {
            int tmpCnt = 0;

            this.dgv_GroupID.Rows.Clear();

            for (int i = 0; i < xmlTMDBase.D_TM_DMR_Base_Structs.GroupListNum; i++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct d_tm_group_struct = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();

                d_tm_group_struct = xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Group_Structs[i];

                AddNewRow_GroupID(tmpCnt, d_tm_group_struct); //影响新的一行到列表中

                tmpCnt++;

                if (tmpCnt >= 32)
                {
                    break;
                }
            }

            // The count can only shrink here: a stored count of 40 loads 32 rows and writes back
            // 32.
            if (tmpCnt != xmlTMDBase.D_TM_DMR_Base_Structs.GroupListNum)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.GroupListNum = Convert.ToByte(tmpCnt);
            }
        }

        /// <summary>
        /// Maps grid row pos back to one scan entry. Column 1 goes through Convert.ToInt32, and
        /// columns 2 and 3 are matched against the item strings of the current language.
        /// </summary>
        private void SetScanListStruct(int pos, ref XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct)
        {
            int i = 0;
            i = 1;//1列, ""扫描信道号

            // Convert.ToInt32 accepts only whole-number text here, which the column 1 key filter
            // and the CellLeave parse check restrict the cell to.
            d_tm_scan_struct.ScanNum = Convert.ToInt32(this.dgv_ScanList.Rows[pos].Cells[i++].EditedFormattedValue);//1列

            //2列, "扫描类型"
            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                // English mode compares against the English item strings. Text matching neither
                // item falls back to type 0, and in the switch column to 1, the same values
                // AddNewRowByDefault_ScanList writes.
                if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "Normal Scan")
                {
                    d_tm_scan_struct.ScanType = 0;//普通扫描
                }
                else if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "Priority Scan")
                {
                    d_tm_scan_struct.ScanType = 1;//优先扫描
                }
                else
                {
                    d_tm_scan_struct.ScanType = 0;
                }
                // i advances once per column so that the next check reads column 3, the switch.
                i++;

                //3列, "扫描开关" 
                if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "Disabled")
                {
                    d_tm_scan_struct.ScanSwitch = 0;//不启用
                }
                else if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "Enabled")
                {
                    d_tm_scan_struct.ScanSwitch = 1;//启用
                }
                else
                {
                    d_tm_scan_struct.ScanSwitch = 1;
                }
                i++;
            }
            else
            {
                // Chinese and any other language value take this branch, which matches the Chinese
                // items the designer columns hold, with the same fallbacks as the English branch.
                if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "普通扫描")
                {
                    d_tm_scan_struct.ScanType = 0;//普通扫描
                }
                else if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "优先扫描")
                {
                    d_tm_scan_struct.ScanType = 1;//优先扫描
                }
                else
                {
                    d_tm_scan_struct.ScanType = 0;
                }
                i++;

                //3列, "扫描开关" 
                if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "不启用")
                {
                    d_tm_scan_struct.ScanSwitch = 0;//不启用
                }
                else if (Convert.ToString(this.dgv_ScanList.Rows[pos].Cells[i].EditedFormattedValue) == "启用")
                {
                    d_tm_scan_struct.ScanSwitch = 1;//启用
                }
                else
                {
                    d_tm_scan_struct.ScanSwitch = 1;
                }
                i++;
            }
        }

        // 更新xml每条项数据
        private void UpdateToxmlTMDBase_ScanList()
        {
            // Same full rebuild as the group list, capped at 250 rows, so ScanListChnNum ends at
            // the smaller of the row count and 250. For example, 3 rows give 3 entries in grid
            // order.
            int rows = this.dgv_ScanList.Rows.Count;

            this.xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Scan_Structs.Clear();
            this.xmlTMDBase.D_TM_DMR_Base_Structs.ScanListChnNum = 0;
            // DefaultGrp_ID is set to 0 on every rebuild, and nothing later in this method sets it
            // again.
            this.xmlTMDBase.D_TM_DMR_Base_Structs.DefaultGrp_ID = 0;

            for (int i = 0; i < rows; i++)
            {
                if (i < 250)
                {
                    XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();

                    SetScanListStruct(i, ref d_tm_scan_struct);

                    this.xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Scan_Structs.Add(d_tm_scan_struct);

                    this.xmlTMDBase.D_TM_DMR_Base_Structs.ScanListChnNum = Convert.ToByte(i + 1);
                }
            }
        }

        //影响新的一行到列表中
        private void AddNewRow_ScanList(int tmpNum, XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct)
        {
            int i = 0;

            // Like AddNewRow_GroupID, this appends and then writes by tmpNum, so tmpNum must equal
            // the row count before the call.
            this.dgv_ScanList.Rows.Add();

            this.dgv_ScanList.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", tmpNum + 1);

            bool bret = true;
            // Stored channel numbers are bounded by frequency range: U1 and U2 allow up to 6399,
            // and V and U3 up to 3199. Any other range, including U1H here, is not bounded. For
            // example, ScanNum 5000 shows as 1 under V but as 5000 under U2.
            int maxRangeValue = 3199;

            string freqRnage = this.xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range;
            switch (freqRnage)
            {
                case "U1":
                case "U2":
                    if (d_tm_scan_struct.ScanNum >= 6400)
                    {
                        maxRangeValue = 6399;
                        bret = false;
                    }
                    break;
                case "V":
                case "U3":
                    if (d_tm_scan_struct.ScanNum >= 3200)
                    {
                        maxRangeValue = 3199;
                        bret = false;
                    }
                    break;
            }

            // An out-of-bound number appears as 1 only in the grid. The model entry keeps its old
            // value until the next rebuild reads the grid and stores 1.
            if (bret == false)
            {
                this.dgv_ScanList.Rows[tmpNum].Cells[i++].Value = 1;//默认值
            }
            else
            {
                this.dgv_ScanList.Rows[tmpNum].Cells[i++].Value = d_tm_scan_struct.ScanNum;
            }

            
            // ScanType 0 shows the normal item, 1 the priority item, and any other value the
            // normal item. ScanSwitch 0 shows the disabled item, and 1 or any other value the
            // enabled item.
            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                //2列, "扫描类型"
                if (d_tm_scan_struct.ScanType == 0)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "Normal Scan";//普通扫描
                }
                else if (d_tm_scan_struct.ScanType == 1)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "Priority Scan";//优先扫描
                }
                else
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "Normal Scan";
                }
                i++;

                //3列, "扫描开关"
                if (d_tm_scan_struct.ScanSwitch == 0)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "Disabled";//不启用
                }
                else if (d_tm_scan_struct.ScanSwitch == 1)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "Enabled";//启用
                }
                else
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "Enabled";
                }
                i++;
            }
            else
            {
                //2列, "扫描类型"
                if (d_tm_scan_struct.ScanType == 0)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "普通扫描";//普通扫描
                }
                else if (d_tm_scan_struct.ScanType == 1)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "优先扫描";//优先扫描
                }
                else
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "普通扫描";
                }
                i++;

                //3列, "扫描开关"
                if (d_tm_scan_struct.ScanSwitch == 0)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "不启用";//不启用
                }
                else if (d_tm_scan_struct.ScanSwitch == 1)
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "启用";//启用
                }
                else
                {
                    this.dgv_ScanList.Rows[tmpNum].Cells[i].Value = "启用";
                }
                i++;
            } 
        }

        //添加ScanList默认新的行
        private void AddNewRowByDefault_ScanList()
        {
            int i = 0;

            // The default channel number equals the row's 1-based position, so a fifth row gets
            // channel 5. The type is set to normal scan and the switch to enabled.
            this.dgv_ScanList.Rows.Add();

            int iRow = this.dgv_ScanList.Rows.Count - 1;

            this.dgv_ScanList.Rows[iRow].Cells[i++].Value = string.Format("{0}", iRow + 1);//第1列，“序号”
            this.dgv_ScanList.Rows[iRow].Cells[i++].Value = string.Format("{0}", iRow + 1);//第2列，“扫描信道号”

            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                this.dgv_ScanList.Rows[iRow].Cells[i++].Value = "Normal Scan";//第3列，“扫描类型”
                this.dgv_ScanList.Rows[iRow].Cells[i++].Value = "Enabled";//第4列，“扫描开关”
            }
            else
            {
                this.dgv_ScanList.Rows[iRow].Cells[i++].Value = "普通扫描";//第3列，“扫描类型”
                this.dgv_ScanList.Rows[iRow].Cells[i++].Value = "启用";//第4列，“扫描开关”
            }

            // Rebuilding straight away stores the new row without waiting for an edit.
            UpdateToxmlTMDBase_ScanList();
        }
        
        //删除指定的行
        private void DeleteRow_ScanList(int tmpNum)
        {
            // Same rules as DeleteRow_GroupID: the last row is kept, later rows are renumbered,
            // the index is reset to 0, and the first cell is selected.
            if (this.dgv_ScanList.Rows.Count > 1)
            {
                this.dgv_ScanList.Rows.RemoveAt(tmpNum);
                for (int i = tmpNum; i < this.dgv_ScanList.Rows.Count; i++)
                {
                    this.dgv_ScanList.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }

                UpdateToxmlTMDBase_ScanList();
                RightClickIndex = 0;              
            }
            if (this.dgv_ScanList.Rows.Count != 0)
            {
                this.dgv_ScanList.Rows[0].Cells[0].Selected = true;
            }
            
        }

        //删除全部行
        private void DeleteAllRow_ScanList()
        {
            // Empties the grid and the scan list and zeroes ScanListChnNum; the menu handler then
            // adds one default row.
            this.dgv_ScanList.Rows.Clear();
            UpdateToxmlTMDBase_ScanList();

            RightClickIndex = 0;
        }

        /// <summary>
        /// Clears the grid and refills it from the first ScanListChnNum entries, at most 250,
        /// lowering ScanListChnNum if the cap cuts it short. It is also called after the English
        /// column swap to refill the new cells.
        /// </summary>
        private void AddScanList()
        {
            int tmpCnt = 0;

            this.dgv_ScanList.Rows.Clear();

            for (int i = 0; i < xmlTMDBase.D_TM_DMR_Base_Structs.ScanListChnNum; i++)
            {

                XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct d_tm_scan_struct = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();

                d_tm_scan_struct = xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Scan_Structs[i];

                AddNewRow_ScanList(tmpCnt, d_tm_scan_struct); //影响新的一行到列表中

                tmpCnt++;

                if (tmpCnt >= 250)
                {
                    break;
                }
            }

            if (tmpCnt != xmlTMDBase.D_TM_DMR_Base_Structs.ScanListChnNum)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.ScanListChnNum = Convert.ToByte(tmpCnt);
            }  
        }


        private void ClearAllRowsHightLight_GroupID()
        {
            // Resets every row's background to white, removing any LightSkyBlue right-click marker
            // before a menu action adds or removes rows.
            for (int i = 0; i < this.dgv_GroupID.Rows.Count; i++)
            {
                this.dgv_GroupID.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void ClearAllRowsHightLight_ScanList()
        {
            for (int i = 0; i < this.dgv_ScanList.Rows.Count; i++)
            {
                this.dgv_ScanList.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void Cells_ScanList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column check runs on each key, so filtering applies only while column 1 is
            // current. ASCII codes 48 to 57 (digits) and 8 (backspace) pass; every other key is
            // swallowed.
            if (this.dgv_ScanList.CurrentCellAddress.X == 1)//扫描信道号
            {
                if ((e.KeyChar < 48) || (e.KeyChar > 57))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }

        private void Cells_GrpID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dgv_GroupID.CurrentCellAddress.X == 1)//归属组联系人ID
            {
                // Allows number characters, backspace (8) and 42 ('*'). Char.IsNumber accepts any
                // Unicode number character, not only ASCII digits.
                if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8) && (e.KeyChar != 42))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }
        #endregion

        //初始化基本参数配置
        public void Init_TM_D_Base()
        {
            byte[] bufPhoneNum = new byte[100];
            // The stored Local_ID is turned back into text. If the native call rejects it, both
            // the model and the box are replaced with fixed fallback values.
            byte flag = DailingRule_IDR_Hex_Str_Dll(xmlTMDBase.D_TM_DMR_Base_Structs.Local_ID, 2, bufPhoneNum);
            if (flag == 0)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.Local_ID = 777698;//21188101
                tbx_LocalID.Text = "21188101";            
            }
            else
            {
                this.tbx_LocalID.Text = Encoding.Default.GetString(bufPhoneNum);        
            }

            // Each setting is corrected in the model before its control is set. The change handler
            // that fires on that assignment then finds control and model equal and stores nothing
            // new.
            if (xmlTMDBase.D_TM_DMR_Base_Structs.PowerLevel > 3)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.PowerLevel = 3;
            }
            // PowerConvertIndex maps the stored level to a list position;
            // cbx_PowerLevel_SelectedIndexChanged maps back with PowerConvertIndex_Reverse.
            this.cbx_PowerLevel.SelectedIndex = this.cmn_Common.PowerConvertIndex(xmlTMDBase.D_TM_DMR_Base_Structs.PowerLevel);

            if (xmlTMDBase.D_TM_DMR_Base_Structs.MonitorGroupType > 2)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.MonitorGroupType = 2;
            }
            this.cbx_MonitorGrpType.SelectedIndex = xmlTMDBase.D_TM_DMR_Base_Structs.MonitorGroupType;

            // Out-of-range values are replaced rather than clamped: a stored 25 becomes 5, not 20.
            // The next two settings follow the same rule with defaults of 30 each.
            if ((xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut > 20) || (xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut < 2))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut = 5;
            }
            this.tbx_SlowScanTimeOut.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut);

            if ((xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime > 250) || (xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime < 10))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime = 30;
            }
            this.tbx_SigMarkTimeOut.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime);

            if ((xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial > 180) || (xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial < 30))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial = 30;
            }
            this.tbx_LimitBanDail.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial);

            //越区和扫描上的站点开关设置
            if (xmlTMDBase.D_TM_DMR_Base_Structs.isHoEnable > 1)
            {
                // Any flag byte above 1 becomes 0, so only 0 or 1 reach the check boxes; the same
                // holds for the two flags below.
                xmlTMDBase.D_TM_DMR_Base_Structs.isHoEnable = 0;
            }
            this.ckbx_isHOEnable.Checked = xmlTMDBase.D_TM_DMR_Base_Structs.isHoEnable == 1 ? true : false;

            if (xmlTMDBase.D_TM_DMR_Base_Structs.isUseLastStation > 1)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.isUseLastStation = 0;
            }
            this.ckbx_isUseLastStation.Checked = xmlTMDBase.D_TM_DMR_Base_Structs.isUseLastStation == 1 ? true : false;

            //组附着设置
            if (xmlTMDBase.D_TM_DMR_Base_Structs.isGrpAttach > 1)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.isGrpAttach = 0;
            }
            this.ckbx_isGrpAttatch.Checked = xmlTMDBase.D_TM_DMR_Base_Structs.isGrpAttach == 1 ? true : false;

            //加密设置
            this.cbx_EncryptKey.Items.Clear();
            // The key list is rebuilt from the device's encryption group names each time, so a
            // reload never shows stale names.
            if (xmlTMDBase.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum == 0)
            {
                if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                {
                    this.cbx_EncryptKey.Items.Add("None");
                }
                else
                {
                    this.cbx_EncryptKey.Items.Add("无");
                }

                this.cbx_EncryptKey.SelectedIndex = 0;

                // With no keys, encryption is forced off in the model and both controls are
                // disabled, so the user cannot switch it on.
                xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 0;
                xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = 0;
                this.ckbx_isEncrypt.Checked = false;

                this.ckbx_isEncrypt.Enabled = false;
                this.cbx_EncryptKey.Enabled = false;
            }
            else
            {
                for (int i = 0; i < xmlTMDBase.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i++)
                {
                    this.cbx_EncryptKey.Items.Add(xmlTMDBase.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[i].Name);
                }

                //没有对应密钥，默认为01
                if (xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList >= xmlTMDBase.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum)
                {
                    // A key index past the end of the list falls back to the first key. For
                    // example, EncryptList 5 with 3 keys becomes 0.
                    xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = 0;
                }
                this.cbx_EncryptKey.SelectedIndex = xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList;

                //不加密配置
                if (xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt == 0)
                {                    
                    // The key box is enabled only while encryption is on, the same rule
                    // ckbx_isEncrypt_CheckedChanged applies on a toggle.
                    this.ckbx_isEncrypt.Checked = false;
                    this.cbx_EncryptKey.Enabled = false;
                }
                else
                {    
                    this.ckbx_isEncrypt.Checked = true;
                    this.cbx_EncryptKey.Enabled = true;
                }

                this.ckbx_isEncrypt.Enabled = true;
            }             
            
            //接收基频
            if (this.cmn_DailingRule.isFreqValid(xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz, this.xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range, this.xmlTMDBase.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // A nonzero result from isFreqValid is treated as out of range. The fallback
                // depends on s_Freq_Range, and for a range not listed the invalid value is kept.
                if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz = 136000000;
                }
                else if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz = 400000000;
                }
                else if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz = 450000000;
                }
                else if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz = 350000000;
                }
            }

            // Hz to MHz with six decimals; 136000000 shows as "136.000000". The Leave handlers
            // restore the same format.
            double dRxFreq = xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz / (double)(1000 * 1000.0);
            this.tbx_Rx_RefFreq.Text = dRxFreq.ToString("#0.000000");

            //发射基频
            if (this.cmn_DailingRule.isFreqValid(xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz, this.xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range, this.xmlTMDBase.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // Each transmit fallback is the receive fallback for that range plus 10 MHz, e.g.
                // 136 and 146 MHz for V.
                if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz = 146000000;
                }
                else if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz = 410000000;
                }
                else if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz = 460000000;
                }
                else if (xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz = 360000000;
                }
            }

            double dTxFreq = xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz / (double)(1000 * 1000.0);
            this.tbx_Tx_RefFreq.Text = dTxFreq.ToString("#0.000000");

            //启动场强
            if ((xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI > 120) || (xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI < 75))
            {
                // Values outside 75 to 120 get separate defaults: 100 for the start level and 95
                // for the judge level.
                xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI = 100;
            }
            this.tbx_HOStartRssi.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI);

            //判选场强
            if ((xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI > 120) || (xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI < 75))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI = 95;
            }
            this.tbx_HOJudgeRssi.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI);

            //归属组号码
            AddDefaultGroupID();

            //扫描列表
            AddScanList();
        }

        #region 基本界面事件函数
        //背景
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_BackGround.Focus();
        }

        private void lbl_UserID_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_UserID_BackGround.Focus();
        }

        private void lbl_Base_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_Base_BackGround.Focus();
        }


        private void lbl_RefFreq_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_RefFreq_BackGround.Focus();
        }

        private void lbl_Handover_BackGround_Click(object sender, EventArgs e)
        {
            this.lbl_Handover_BackGround.Focus();
        }       

        //多语言
        private void InterLanguageSet()
        {
            // Sets the UI culture of the current thread, which ResourceManager.GetString uses when
            // no culture is passed. Languages other than English fall back to Chinese, and the
            // culture stays set for all later code on that thread.
            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            this.UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // Texts are looked up by key in this control's resources. Combo items are replaced by
            // position, so the designer must already have created four power items and three
            // monitor items.
            System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(UI_TM_D_Base));
            this.cbx_PowerLevel.Items[0] = res.GetString("cbx_PowerLevel.Items");
            this.cbx_PowerLevel.Items[1] = res.GetString("cbx_PowerLevel.Items1");
            this.cbx_PowerLevel.Items[2] = res.GetString("cbx_PowerLevel.Items2");
            this.cbx_PowerLevel.Items[3] = res.GetString("cbx_PowerLevel.Items3");

            this.cbx_MonitorGrpType.Items[0] = res.GetString("cbx_MonitorGrpType.Items");
            this.cbx_MonitorGrpType.Items[1] = res.GetString("cbx_MonitorGrpType.Items1");
            this.cbx_MonitorGrpType.Items[2] = res.GetString("cbx_MonitorGrpType.Items2");

            this.ckbx_isHOEnable.Text = res.GetString("ckbx_isHOEnable");
            this.ckbx_isUseLastStation.Text = res.GetString("ckbx_isUseLastStation");
            this.ckbx_isGrpAttatch.Text = res.GetString("ckbx_isGrpAttatch");
            this.ckbx_isEncrypt.Text = res.GetString("ckbx_isEncrypt");

            // Grid headers are set by position; in English mode the scan-list combo columns are
            // replaced afterward with their own headers.
            this.dgv_GroupID.Columns[0].HeaderText = res.GetString("clm_Index.HeaderText");
            this.dgv_GroupID.Columns[1].HeaderText = res.GetString("clm_GroupID.HeaderText");

            this.dgv_ScanList.Columns[0].HeaderText = res.GetString("dataGridViewTextBoxColumn1.HeaderText");
            this.dgv_ScanList.Columns[1].HeaderText = res.GetString("clm_ScanNum.HeaderText");
            this.dgv_ScanList.Columns[2].HeaderText = res.GetString("clm_ScanType.HeaderText");
            this.dgv_ScanList.Columns[3].HeaderText = res.GetString("clm_ScanSwitch.HeaderText");

            this.gbx_TM_D_Base.Text = res.GetString("gbx_TM_D_Base");
            this.gbx_GroupID.Text = res.GetString("gbx_GroupID");
            this.gbx_ScanList.Text = res.GetString("gbx_ScanList");
            this.gbx_Sub_Base.Text = res.GetString("gbx_Sub_Base");
            this.gbx_Sub_Handover.Text = res.GetString("gbx_Sub_Handover");
            this.gbx_Sub_UserID.Text = res.GetString("gbx_Sub_UserID");
            this.gbx_Sub_RefFreq.Text = res.GetString("gbx_Sub_RefFreq");

            this.lbl_LimitBanDail.Text = res.GetString("lbl_LimitBanDail");
            this.lbl_LocalID.Text = res.GetString("lbl_LocalID");
            this.lbl_SigMarkTimeOut.Text = res.GetString("lbl_SigMarkTimeOut");
            this.lbl_PowerLevel.Text = res.GetString("lbl_PowerLevel");
            this.lbl_MonitorGrpType.Text = res.GetString("lbl_MonitorGrpType");
            this.lbl_SlowScanTimeOut.Text = res.GetString("lbl_SlowScanTimeOut");
            this.lbl_HOJudgeRssi.Text = res.GetString("lbl_HOJudgeRssi");
            this.lbl_HOStartRssi.Text = res.GetString("lbl_HOStartRssi");
            this.lbl_Rx_RefFreq.Text = res.GetString("lbl_Rx_RefFreq");
            this.lbl_Tx_RefFreq.Text = res.GetString("lbl_Tx_RefFreq");
            this.lbl_EncryptKey.Text = res.GetString("lbl_EncryptKey");

            this.删除归属组ToolStripMenuItem.Text = res.GetString("删除归属组ToolStripMenuItem");
            this.删除全部归属组ToolStripMenuItem.Text = res.GetString("删除全部归属组ToolStripMenuItem");
            this.删除全部扫描信道ToolStripMenuItem.Text = res.GetString("删除全部扫描信道ToolStripMenuItem");
            this.删除扫描信道ToolStripMenuItem.Text = res.GetString("删除扫描信道ToolStripMenuItem");
            this.添加归属组ToolStripMenuItem.Text = res.GetString("添加归属组ToolStripMenuItem");
            this.添加扫描信道ToolStripMenuItem.Text = res.GetString("添加扫描信道ToolStripMenuItem");
        }
        #endregion
        //本机号码
        private void tbx_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only number characters and backspace (8) get through; any other key is dropped
            // before it reaches the box.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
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
            // The stored ID is converted back first, so both the empty case and the rejected case
            // can restore it.
            byte[] tmpNum_Hex = new byte[100];
            byte flag = DailingRule_IDR_Hex_Str_Dll(xmlTMDBase.D_TM_DMR_Base_Structs.Local_ID, 2, tmpNum_Hex);

            if (this.tbx_LocalID.Text == "")
            {
                // Focus stays in the box and the last stored ID is restored, so an empty entry
                // never reaches the model.
                this.tbx_LocalID.Focus();
                this.tbx_LocalID.Text = Encoding.Default.GetString(tmpNum_Hex);
            }
            else
            {
                char[] pInNumbe = new char[100];
                byte[] pType = new byte[1];
                byte[] pIG = new byte[1];
                
                pInNumbe = (this.tbx_LocalID.Text + "\0").ToCharArray();
                // A return of 0 means the native dialing rule rejected the text. Any other return
                // is the number stored as Local_ID.
                int bTmp = DailingRule_IDR_Str_Hex_Dll(pInNumbe, pType, pIG);
                if (bTmp == 0)
                {
                    if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The local ID is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("本机号码不符合拨号规则，请重新输入!");
                    }                    

                    this.tbx_LocalID.Focus();
                    this.tbx_LocalID.Text = Encoding.Default.GetString(tmpNum_Hex);
                }
                else
                {
                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.Local_ID != bTmp)
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.Local_ID = bTmp;
                    }
                }          
            }                   
        }

        private void cbx_DisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected position as a byte, and only when it differs from DisplayMode.
            if (xmlTMDBase.D_TM_DMR_Base_Structs.DisplayMode != (sender as ComboBox).SelectedIndex)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.DisplayMode = Convert.ToByte((sender as ComboBox).SelectedIndex);
            }
        }

        private void cbx_PowerLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The model holds the level rather than the list position, so both directions go
            // through cmn_Common's mapping before comparing and storing.
            if (this.cmn_Common.PowerConvertIndex(xmlTMDBase.D_TM_DMR_Base_Structs.PowerLevel) != (sender as ComboBox).SelectedIndex)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.PowerLevel = Convert.ToByte(this.cmn_Common.PowerConvertIndex_Reverse((sender as ComboBox).SelectedIndex));
            }
        }

        private void cbx_MonitorGrpType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list position is stored directly as MonitorGroupType, so the order of the three
            // items must stay fixed.
            if (xmlTMDBase.D_TM_DMR_Base_Structs.MonitorGroupType != (sender as ComboBox).SelectedIndex)
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.MonitorGroupType = Convert.ToByte((sender as ComboBox).SelectedIndex);
            }
        }

        private void tbx_SlowScanTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Leave check shared by the numeric boxes. Empty text restores the stored value. So does
        /// text outside 2 to 20, including text that TryParse rejects, since that leaves 0. Valid
        /// text is normalized and stored: "07" becomes "7" and SlowScanTimeOut 7, while "25"
        /// reverts.
        /// </summary>
        private void tbx_SlowScanTimeOut_Leave(object sender, EventArgs e)
        {
            if (this.tbx_SlowScanTimeOut.Text == "")
            {
                this.tbx_SlowScanTimeOut.Focus();
                this.tbx_SlowScanTimeOut.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut);
            }
            else
            {     
                int iTmp;
                int.TryParse(this.tbx_SlowScanTimeOut.Text, out iTmp);

                if (iTmp < 2 || iTmp > 20)
                {
                    this.tbx_SlowScanTimeOut.Focus();
                    this.tbx_SlowScanTimeOut.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut);
                }
                else
                {
                    // Normalizing first means the Convert.ToByte below reads canonical digits from
                    // the same box.
                    this.tbx_SlowScanTimeOut.Text = Convert.ToString(iTmp);

                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut != Convert.ToByte((sender as TextBox).Text))
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.SlowScanTimeOut = Convert.ToByte((sender as TextBox).Text);
                    }                   
                }    
            } 
        }

        private void tbx_SigMarkTimeOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_SigMarkTimeOut_Leave(object sender, EventArgs e)
        {
            // Same pattern with range 10 to 250. MaxLength 3 allows up to 999 to be typed, and the
            // range check rejects anything above 250.
            if (this.tbx_SigMarkTimeOut.Text == "")
            {
                this.tbx_SigMarkTimeOut.Focus();
                this.tbx_SigMarkTimeOut.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime);
            }
            else
            {
                int iTmp;
                int.TryParse(this.tbx_SigMarkTimeOut.Text, out iTmp);

                if (iTmp < 10 || iTmp > 250)
                {
                    this.tbx_SigMarkTimeOut.Focus();
                    this.tbx_SigMarkTimeOut.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime);
                }
                else
                {
                    this.tbx_SigMarkTimeOut.Text = Convert.ToString(iTmp);

                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime != Convert.ToByte((sender as TextBox).Text))
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.HoldSigMarkTime = Convert.ToByte((sender as TextBox).Text);
                    }                                      
                }
            }
        }

        private void tbx_LimitBanDail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_LimitBanDail_Leave(object sender, EventArgs e)
        {
            // Same pattern with range 30 to 180; for example, "29" reverts and "090" is stored as
            // 90.
            if (this.tbx_LimitBanDail.Text == "")
            {
                this.tbx_LimitBanDail.Focus();
                this.tbx_LimitBanDail.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial);
            }
            else
            {
                int iTmp;
                int.TryParse(this.tbx_LimitBanDail.Text, out iTmp);

                if (iTmp < 30 || iTmp > 180)
                {
                    this.tbx_LimitBanDail.Focus();
                    this.tbx_LimitBanDail.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial);
                }
                else
                {
                    this.tbx_LimitBanDail.Text = Convert.ToString(iTmp);

                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial != Convert.ToByte((sender as TextBox).Text))
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.LimitBanDial = Convert.ToByte((sender as TextBox).Text);
                    }                                      
                }
            }
        }
        //越区
        private void ckbx_isHOEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 1 for checked and 0 for unchecked, only when different, so Init_TM_D_Base's
            // own Checked assignment changes nothing.
            if (xmlTMDBase.D_TM_DMR_Base_Structs.isHoEnable != (((sender as CheckBox).Checked == true) ? 1 : 0))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.isHoEnable = Convert.ToByte(((sender as CheckBox).Checked == true) ? 1 : 0);
            }
        }
        //扫描时保持上次站点
        private void ckbx_isUseLastStation_CheckedChanged(object sender, EventArgs e)
        {
            // Same one-byte 0 or 1 mapping as the handover flag, stored into isUseLastStation.
            if (xmlTMDBase.D_TM_DMR_Base_Structs.isUseLastStation != (((sender as CheckBox).Checked == true) ? 1 : 0))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.isUseLastStation = Convert.ToByte(((sender as CheckBox).Checked == true) ? 1 : 0);
            }
        }

        private void tbx_Rx_RefFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Also allows 46 ('.') so MHz values with decimals can be typed.
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8) && (e.KeyChar != 46))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_Rx_RefFreq_Leave(object sender, EventArgs e)
        {
            // The previous stored frequency in MHz, used to restore the box on each rejection
            // path.
            double dTmp = xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz / (double)(1000 * 1000.0);
            if (this.tbx_Rx_RefFreq.Text == "")
            {
                this.tbx_Rx_RefFreq.Focus();
                this.tbx_Rx_RefFreq.Text = dTmp.ToString("#0.000000");
            }
            else
            {
                // MHz text is converted to whole Hz, rounded to the nearest Hz. For example,
                // "400.00625" becomes 400006250.
                double dIn;
                double.TryParse(this.tbx_Rx_RefFreq.Text, out dIn);
                int iTmp = (int)Math.Round(dIn * (1000 * 1000.0));

                // Two checks in order: band range first, then the 6.25 kHz step through
                // isFreqIntervalValid. Either failure shows a message in the current language,
                // keeps focus and restores the old text.
                if (this.cmn_DailingRule.isFreqValid(iTmp, this.xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range, this.xmlTMDBase.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收基频超出范围，请重新输入!");
                    }  

                    this.tbx_Rx_RefFreq.Focus();
                    this.tbx_Rx_RefFreq.Text = dTmp.ToString("#0.000000");
                }
                else if (this.cmn_DailingRule.isFreqIntervalValid(iTmp, "6.25") == false)
                {
                    if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    
                    this.tbx_Rx_RefFreq.Focus();
                    this.tbx_Rx_RefFreq.Text = dTmp.ToString("#0.000000");
                }
                else
                {

                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz != iTmp)
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz = iTmp;
                    }

                    // The box is rewritten from the stored Hz so the text always has six decimals;
                    // "400.00625" shows afterward as "400.006250".
                    dTmp = xmlTMDBase.D_TM_DMR_Base_Structs.BaiscRxFreqz / (double)(1000 * 1000.0);
                    this.tbx_Rx_RefFreq.Text = dTmp.ToString("#0.000000");
                }
            }
        }

        private void tbx_Tx_RefFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8) && (e.KeyChar != 46))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_Tx_RefFreq_Leave(object sender, EventArgs e)
        {
            // Mirror of the receive handler for BaiscTxFreqz, with its own range message and the
            // same step check.
            double dTmp = xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz / (double)(1000 * 1000.0);
            if (this.tbx_Tx_RefFreq.Text == "")
            {
                this.tbx_Tx_RefFreq.Focus();
                this.tbx_Tx_RefFreq.Text = dTmp.ToString("#0.000000");
            }
            else
            {
                double dIn;
                double.TryParse(this.tbx_Tx_RefFreq.Text, out dIn);
                // Same conversion as for receive; "410.0125" becomes 410012500 Hz before the
                // checks.
                int iTmp = (int)Math.Round(dIn * (1000 * 1000.0));
                if (this.cmn_DailingRule.isFreqValid(iTmp, this.xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range, this.xmlTMDBase.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The transmitting frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("发射基频超出范围，请重新输入!");
                    }  

                    this.tbx_Tx_RefFreq.Focus();
                    this.tbx_Tx_RefFreq.Text = dTmp.ToString("#0.000000");
                }
                else if (this.cmn_DailingRule.isFreqIntervalValid(iTmp, "6.25") == false)
                {
                    if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }                   

                    this.tbx_Tx_RefFreq.Focus();
                    this.tbx_Tx_RefFreq.Text = dTmp.ToString("#0.000000");
                }
                else
                {
                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz != iTmp)
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz = iTmp;
                    }

                    dTmp = xmlTMDBase.D_TM_DMR_Base_Structs.BaiscTxFreqz / (double)(1000 * 1000.0);
                    this.tbx_Tx_RefFreq.Text = dTmp.ToString("#0.000000");
                }
            }
        }

        private void tbx_HOStartRssi_KeyPress(object sender, KeyPressEventArgs e)
        {
           if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_HOStartRssi_Leave(object sender, EventArgs e)
        {
            // Same empty, parse and range pattern as the timeouts, with range 75 to 120 for the
            // start level.
            if (this.tbx_HOStartRssi.Text == "")
            {
                this.tbx_HOStartRssi.Focus();
                this.tbx_HOStartRssi.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI);
            }
            else
            {
                int iTmp;
                int.TryParse(this.tbx_HOStartRssi.Text, out iTmp);

                if (iTmp < 75 || iTmp > 120)
                {
                    this.tbx_HOStartRssi.Focus();
                    this.tbx_HOStartRssi.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI);
                }
                else
                {
                    this.tbx_HOStartRssi.Text = Convert.ToString(iTmp);

                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI != Convert.ToByte((sender as TextBox).Text))
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.HOStartRSSI = Convert.ToByte((sender as TextBox).Text);
                    }                                      
                }
            }
        }

        private void tbx_HOJudgeRssi_KeyPress(object sender, KeyPressEventArgs e)
        {          
            if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_HOJudgeRssi_Leave(object sender, EventArgs e)
        {
            // Same as the start-level handler, with the same range, storing HOJudgeRSSI.
            if (this.tbx_HOJudgeRssi.Text == "")
            {
                this.tbx_HOJudgeRssi.Focus();
                this.tbx_HOJudgeRssi.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI);
            }
            else
            {
                int iTmp;
                int.TryParse(this.tbx_HOJudgeRssi.Text, out iTmp);

                if (iTmp < 75 || iTmp > 120)
                {
                    this.tbx_HOJudgeRssi.Focus();
                    this.tbx_HOJudgeRssi.Text = Convert.ToString(xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI);
                }
                else
                {
                    this.tbx_HOJudgeRssi.Text = Convert.ToString(iTmp);

                    //数据更新
                    if (xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI != Convert.ToByte((sender as TextBox).Text))
                    {
                        xmlTMDBase.D_TM_DMR_Base_Structs.HOJudgeRSSI = Convert.ToByte((sender as TextBox).Text);
                    }                                      
                }
            }
        }

        private void cbx_EncryptKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected key position. With no keys the only item is at 0, matching the
            // EncryptList 0 that Init_TM_D_Base sets.
            if (xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList != (sender as ComboBox).SelectedIndex)
            {
                xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = Convert.ToByte((sender as ComboBox).SelectedIndex);
            }
        }

        private void ckbx_isEncrypt_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when s_Ptl_Mode is "D". In any other mode the box can change state while
            // the model and the key box stay as they were.
            if (this.xmlTMDBase.D_Dev_MEI_Structs.s_Ptl_Mode == "D")
            {
                if (xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt != Convert.ToByte(((sender as CheckBox).Checked == true) ? 1 : 0))
                {
                    xmlTMDBase.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = Convert.ToByte(((sender as CheckBox).Checked == true) ? 1 : 0);

                    if (this.ckbx_isEncrypt.Checked == true)
                    {
                        this.cbx_EncryptKey.Enabled = true;
                    }
                    else
                    {
                        this.cbx_EncryptKey.Enabled = false;
                    }
                }
            }
        }

        private void ckbx_isGrpAttatch_CheckedChanged(object sender, EventArgs e)
        {
            // Same 0 or 1 mapping as the other check boxes, stored into isGrpAttach.
            if (xmlTMDBase.D_TM_DMR_Base_Structs.isGrpAttach != (((sender as CheckBox).Checked == true) ? 1 : 0))
            {
                xmlTMDBase.D_TM_DMR_Base_Structs.isGrpAttach = Convert.ToByte(((sender as CheckBox).Checked == true) ? 1 : 0);
            }
        }


        #region 归属组号码事件

        private void 添加归属组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refuses once the grid holds TM_DMR_GROUP_LEN rows. Otherwise it clears highlights,
            // appends a default row (which also rebuilds the model list) and scrolls that row into
            // view.
            if (this.dgv_GroupID.Rows.Count >= MidaVel.XmlDal.TM_DMR_GROUP_LEN)
            {
                if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show(string.Format("The attribution group has been added to the upper limit ({0})!", MidaVel.XmlDal.TM_DMR_GROUP_LEN));
                }
                else
                {
                    MessageBox.Show(string.Format("归属组添加已到上限({0})!", MidaVel.XmlDal.TM_DMR_GROUP_LEN));
                }
            }
            else
            {
                ClearAllRowsHightLight_GroupID();

                AddNewRowByDefault_GroupID();

                this.dgv_GroupID.FirstDisplayedScrollingRowIndex = this.dgv_GroupID.RowCount - 1;
            }
        }

        private void 删除归属组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the row last right-clicked, or the first row if none was.
            ClearAllRowsHightLight_GroupID();

            DeleteRow_GroupID(RightClickIndex_GroupID);
        }

        private void 删除全部归属组ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On Yes, clears everything and adds one default group, so the list never stays empty
            // after this action. On No, only the highlights cleared beforehand change.
            ClearAllRowsHightLight_GroupID();

            DialogResult result;
            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all attribution groups? \n (Will automatically add a default attribution group)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部归属组吗? \n（会自动添加一个默认归属组）", "客户端管理软件", MessageBoxButtons.YesNo);
            }            
            if (result == DialogResult.Yes)
            {
                DeleteAllRow_GroupID();

                AddNewRowByDefault_GroupID();
            }

        }
        
        private void dgv_GroupID_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs on every move but acts once per right-click: the first move after CellMouseDown
            // clears the shared flag and paints the row under the pointer LightSkyBlue.
            if (this.RightClickFlg)
            {
                this.RightClickFlg = false;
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
            // When the flag is clear, sets it and repaints the row being left. The WhiteSmoke
            // assignment is overwritten by White at once, so the row ends up white.
            if (!this.RightClickFlg)
            {
                this.RightClickFlg = true;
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
            // A right press on a data row marks it LightSkyBlue, sets the shared flag and records
            // the row for the context menu's delete.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_GroupID.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        this.RightClickFlg = true;

                        RightClickIndex_GroupID = e.RowIndex;
                    }
                }
            }
        }

        private void dgv_GroupID_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // For column 1, the text editor is kept in CellEdit and its text selected so that
            // typing replaces it, and the key filter is attached.
            if (this.dgv_GroupID.CurrentCellAddress.X == 1)//归属组联系人ID
            {
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_GrpID_KeyPress);
            }
        }

        private void dgv_GroupID_MouseClick(object sender, MouseEventArgs e)
        {
            // A click below the last row counts as empty space and selects the first cell. The
            // bound assumes 23-pixel rows plus one row's height for the header, so with 3 rows any
            // click lower than 92 px counts.
            if (this.dgv_GroupID.Rows.Count != 0)
            {
                int y = e.Y;

                if (y > (this.dgv_GroupID.RowCount + 1) * 23)//超过显示空白区域
                {
                    this.dgv_GroupID.Rows[0].Cells[0].Selected = true;
                }
            }           
        }

        private void dgv_GroupID_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only when GridEdit.WasEditing reports an edit. Column 1 is then checked with
            // the native IDR conversion, and the whole model list is rebuilt from the grid.
            bool fg = GridEdit.WasEditing(this.dgv_GroupID);

            if (fg)
            {
                char[] tmpCharByChar = new char[100];
                byte[] pTypetmp = new byte[1];
                byte[] pIGtmp = new byte[1];
                byte[] tmpNum_Hex = new byte[100];

                //如果修改的是新行的数据，则不理会
                if (this.dgv_GroupID.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }

                // Clearing ErrorText and then copying EditedFormattedValue into Value commits the
                // pending text before the checks below read it.
                this.dgv_GroupID.Rows[e.RowIndex].ErrorText = "";

                //解决mark32中，如果下拉框选中第1行的值与修改之前的值一样，则下拉框中的第1行的值反写到表格中去
                this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1:  //归属组号码
                        // A null edit or a rejected number falls back to a fixed group number, and
                        // a rejection also shows a message. Accepted text stays as typed and is
                        // converted again during the rebuild.
                        if (this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 21188901;
                        }
                        else
                        {
                            string tmp = Convert.ToString(this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue);
                            tmpCharByChar = (tmp + "\0").ToCharArray();

                            int bTmp = DailingRule_IDR_Str_Hex_Dll(tmpCharByChar, pTypetmp, pIGtmp);
                            if (bTmp == 0)
                            {
                                if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show("Home group ID is out of range!");
                                }
                                else
                                {
                                    MessageBox.Show("归属组联系人ID超出范围!");
                                }                                

                                this.dgv_GroupID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 21188901;
                            }
                        }
                        break;
                }
                // RefreshEdit redraws the editor from the cell value, so a substituted fallback
                // shows at once.
                this.dgv_GroupID.RefreshEdit();//解决mark32中，如果CURD过程中，数据是错误的，还是可以更新该数据

                // The rebuild runs after any edited column, so the model reflects the committed
                // grid values.
                UpdateToxmlTMDBase_GroupID();
            }
        }
        #endregion

        #region 扫描列表事件

        private void 添加扫描信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refuses at TM_DMR_SCAN_LEN rows with a message in the current language. Otherwise it
            // appends a default channel, which rebuilds the scan list, and scrolls to it.
            if (this.dgv_ScanList.Rows.Count >= MidaVel.XmlDal.TM_DMR_SCAN_LEN)
            {

                if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show(string.Format("Scan channel list added has reached the upper limit ({0})！", MidaVel.XmlDal.TM_DMR_SCAN_LEN));
                }
                else
                {
                    MessageBox.Show(string.Format("扫描信道列表添加已到上限({0})！", MidaVel.XmlDal.TM_DMR_SCAN_LEN));
                }                
            }
            else
            {
                ClearAllRowsHightLight_ScanList();

                AddNewRowByDefault_ScanList();

                this.dgv_ScanList.FirstDisplayedScrollingRowIndex = this.dgv_ScanList.RowCount - 1;
            }
        }

        private void 删除扫描信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the row last right-clicked in this grid, or the first row when
            // RightClickIndex is still 0.
            ClearAllRowsHightLight_ScanList();

            DeleteRow_ScanList(RightClickIndex);
        }

        private void 删除全部扫描信道ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // On Yes, empties the scan list and adds one default channel, whose number becomes 1
            // because it is the first row.
            ClearAllRowsHightLight_ScanList();

            DialogResult result;
            if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
            {
                result = MessageBox.Show("Are you sure to delete all scan channels? \n (Will automatically add a default scan channel)", "Client management software", MessageBoxButtons.YesNo);
            }
            else
            {
                result = MessageBox.Show("您确认删除全部扫描信道吗? \n（会自动添加一个默认扫描信道）", "客户端管理软件", MessageBoxButtons.YesNo);
            }       
 
            if (result == DialogResult.Yes)
            {
                DeleteAllRow_ScanList();

                AddNewRowByDefault_ScanList();
            }
        }

        private void dgv_ScanList_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same as the group grid's handler, and it shares RightClickFlg with it, so a right
            // press in one grid also affects the next move over the other.
            if (this.RightClickFlg)
            {
                this.RightClickFlg = false;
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
            // Same as the group grid: the row being left ends up white and the shared flag is set.
            if (!this.RightClickFlg)
            {
                this.RightClickFlg = true;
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

        private void dgv_ScanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Records the right-pressed row in RightClickIndex and marks it for the delete menu.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    if (e.RowIndex != -1)
                    {
                        this.dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                        this.RightClickFlg = true;

                        RightClickIndex = e.RowIndex;
                    }
                }
            }
        }

        private void dgv_ScanList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Same as the group grid: column 1 gets the digit-only filter and has its text
            // selected.
            if (this.dgv_ScanList.CurrentCellAddress.X == 1)//扫描信道号
            {
                CellEdit = e.Control as DataGridViewTextBoxEditingControl;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_ScanList_KeyPress);
            }
        }

        private void dgv_ScanList_MouseClick(object sender, MouseEventArgs e)
        {
            // Same empty-space rule as the group grid, using the 23-pixel row height.
            if (this.dgv_ScanList.Rows.Count != 0)
            {
                int y = e.Y;

                if (y > (this.dgv_ScanList.RowCount + 1) * 23)//超过显示空白区域
                {
                    this.dgv_ScanList.Rows[0].Cells[0].Selected = true;
                }
            }
           
        }

        private void dgv_ScanList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 1 is validated; edits in the type and switch columns are committed and
            // picked up by the rebuild.
            bool fg = GridEdit.WasEditing(this.dgv_ScanList);

            if (fg)
            {
                int tmp;

                byte[] tmpNum_Hex = new byte[100];

                //如果修改的是新行的数据，则不理会
                if (this.dgv_ScanList.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }

                this.dgv_ScanList.Rows[e.RowIndex].ErrorText = "";

                //解决mark32中，如果下拉框选中第1行的值与修改之前的值一样，则下拉框中的第1行的值反写到表格中去
                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                switch (e.ColumnIndex)
                {
                    case 1:  //扫描信道号
                        if (this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                        {
                            this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                        }
                        else
                        {
                            bool right = true;
                            int maxRangeValue = 3199;
                            // A failed parse sets right to false, so non-numeric text takes the
                            // error path and the message shows the initial 3199.
                            right = int.TryParse(this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out tmp);

                            string freqRnage = this.xmlTMDBase.D_Dev_MEI_Structs.s_Freq_Range;
                            // Here U1H joins U1 and U2 with a limit of 6399, V and U3 have 3199,
                            // and other ranges have no upper limit. For example, 6400 under U2
                            // shows "out of range (6399)" and reverts.
                            switch (freqRnage)
                            {                             
                                case "U1":
                                case "U1H":
                                case "U2":
                                    if (tmp >= 6400)
                                    {
                                        maxRangeValue = 6399;
                                        right = false;
                                    }
                                    break;
                                case "V":
                                case "U3":
                                    if (tmp >= 3200)
                                    {
                                        maxRangeValue = 3199;
                                        right = false;
                                    }                                    
                                    break;
                            }

                            if (right == false)
                            {
                                if (xmlTMDBase.e_LangType == XmlDal.DalLangType.english)
                                {
                                    MessageBox.Show(string.Format("Scan channel number out of range ({0})！", maxRangeValue));
                                }
                                else
                                {
                                    MessageBox.Show(string.Format("扫描信道编号超出范围({0})！", maxRangeValue));
                                }                                
                                
                                // Reverting reads the model entry at the same row index, which
                                // relies on the full rebuild keeping list order equal to grid
                                // order.
                                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this.xmlTMDBase.D_TM_DMR_Base_Structs.D_TM_Scan_Structs[e.RowIndex].ScanNum;
                            }
                            else
                            {
                                this.dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tmp;
                            }
                        }
                        break;
                }
                this.dgv_ScanList.RefreshEdit();//解决mark32中，如果CURD过程中，数据是错误的，还是可以更新该数据

                // The scan list is rebuilt from every row, so ScanListChnNum and all entries match
                // the grid after each edit.
                UpdateToxmlTMDBase_ScanList();
            }
        }

        #endregion


    }
}
