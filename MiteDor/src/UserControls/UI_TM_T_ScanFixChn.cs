/*
 * Edits the fixed-channel scan settings held in a shared XmlDal: the scan mode, the start and stop
 * channels for mode 0, the receive and transmit base frequencies, and a grid of fixed channels.
 * Init_TM_T_ScanFixChn is the entry point. It repairs the stored values, fills the controls, and
 * then the grid is rebuilt from the data with AddScanList. Edits to the grid go the other way:
 * UpdateToxmlTMTBase_ScanList rebuilds the stored list from the rows, then drops home channels and
 * scan-team channels that are no longer in it. Each channel number is passed through
 * cmn_DailingRule.isChannelValid, and a row's frequency is the base frequency plus channel × 12500
 * Hz, shown in MHz. Changing a base frequency re-checks every channel and can reset the whole
 * list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MiteDor.Common;
using System.Threading;
using MidaVel;

namespace MiteDor.UserControls
{
    public partial class UI_TM_T_ScanFixChn : UserControl
    {

        //--------------------------------实例化数据类，实例化公用方法类--------------------
        XmlDal xmlTMTScanFixChn = new XmlDal();
        /// <summary>
        /// Set by dgv_ScanList_EditingControlShowing to the text editor of the channel column, so
        /// the digit-only key filter can be attached to it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        public DataGridViewComboBoxEditingControl CellCbxEdit = null;
        /// <summary>
        /// Supplies the frequency and channel checks (isFreqValid, isFreqIntervalValid,
        /// isChannelValid) that every edit path in this control runs through.
        /// </summary>
        Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        Cmn_Common cmn_Common = new Cmn_Common();

        //--------------------------------构造函数--------------------------------------
        public UI_TM_T_ScanFixChn()
        {
            // Designer-only path: no data source is attached, so none of the data-driven methods
            // can run until SetTMTScanFixChn supplies one.
            InitializeComponent();
        }

        public UI_TM_T_ScanFixChn(XmlDal xmlDal)
        {
            InitializeComponent();
            // Registers the grid with GridEdit; dgv_ScanList_CellLeave later asks
            // GridEdit.WasEditing before committing anything.
            GridEdit.Track(dgv_ScanList);
            //----------------------加载xml文件-------------------------
            xmlTMTScanFixChn = xmlDal;
            // The header height, and now the row header width, cannot be dragged, which keeps row
            // heights at the template's 23 px that dgv_ScanList_MouseClick relies on.
            dgv_ScanList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_ScanList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            //-------------------------初始化----------------------------
            Init_TM_T_ScanFixChn();
            //-------------------------多语言处理------------------------
            InterLanguageSet();
        }
        //------------------------------公开函数，设置数据源--------------------------------
        public void SetTMTScanFixChn(XmlDal xmlDal)
        {
            // Swaps in a new data source and repeats the data initialisation; the language set in
            // the constructor is not applied again.
            xmlTMTScanFixChn = xmlDal;
            Init_TM_T_ScanFixChn();
        }
        //------------------------------公开函数，刷新控件----------------------------------
        public void RefreshControl()
        {
            // Clearing the current cell ends an in-progress edit, so DataGridView raises CellLeave
            // and the typed channel is committed through dgv_ScanList_CellLeave before the caller
            // reads the data.
            if (dgv_ScanList.IsCurrentCellInEditMode == true)
                dgv_ScanList.CurrentCell = null;
        }
        //***********************************************************
        private void SetScanListStruct(int pos/*行数*/, ref XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_tm_pdt_scanfixchn_list_struct)
        {
            // Column cursor: the first post-increment reads column 0 (the row number column) into
            // StaNum, the second reads column 1 (the channel) into ChnNum.
            byte i = 0;
            // The name is built from the 1-based row position, so row 0 gets number 1; names are
            // regenerated on every rebuild and follow the row order.
            d_tm_pdt_scanfixchn_list_struct.StaName = string.Format("站点{0}", pos + 1);
            // EditedFormattedValue is read instead of Value, so a cell still being edited
            // contributes its typed text; text that Convert.ToInt32 cannot parse throws here.
            d_tm_pdt_scanfixchn_list_struct.StaNum = Convert.ToInt32(dgv_ScanList.Rows[pos].Cells[i++].EditedFormattedValue);
            d_tm_pdt_scanfixchn_list_struct.ChnNum = Convert.ToInt32(dgv_ScanList.Rows[pos].Cells[i++].EditedFormattedValue);
        }
        //***************************************************************
        public void HomeScanChnCheck()
        {
            #region 接收状态归位信道
            // Checks the first home channel (the receive-state region) against every stored fixed
            // channel; a match anywhere in the list keeps it.
            bool bExist = false;
            for (int k = 0; k < xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; k++)
            {
                if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 == xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[k].ChnNum)
                {
                    bExist = true;
                }
            }
            if (bExist == false)
            {
                // A home channel that is no longer in the fixed list is reset to 0 rather than
                // left pointing at a removed channel.
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 = 0;
            }
            #endregion
            #region 发射状态归位信道
            // Same membership test for the second home channel (the transmit-state region),
            // reusing the flag after resetting it.
            bExist = false;
            for (int k = 0; k < xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; k++)
            {
                if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 == xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[k].ChnNum)
                {
                    bExist = true;
                }
            }
            if (bExist == false)
            {
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = 0;
            }
            #endregion
        }
        //***********************************************************
        public void SegChnListCheck()
        {
            int chnNum;
            bool isExist;

            // Walks every scan team and removes each team channel that no longer appears in the
            // fixed-channel list, keeping ChnNum and ChnList the same length.
            for (int i = 0; i < xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
            {
                // The bound is re-read on every pass because ChnNum is decremented inside the loop
                // as entries are removed.
                for (int j = 0; j < xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum; j++)
                {
                    chnNum = xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList[j];
                    isExist = false;

                    for (int k = 0; k < xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; k++)
                    {
                        if (xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[k].ChnNum == chnNum)
                        {
                            isExist = true;
                        }
                    }

                    if (isExist == false)
                    {
                        // ChnNum acts as the team's count and must stay equal to ChnList.Count, so
                        // both are changed together.
                        xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum--;
                        xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList.RemoveAt(j);
                        // After RemoveAt the next entry moves down into index j, so j is stepped
                        // back to test that entry on the next pass instead of skipping it.
                        j--;
                    }

                    // A team is never left empty: once its last channel is removed, it gets one
                    // entry, the first fixed channel. This branch therefore needs at least one
                    // stored fixed channel. With j at -1 the loop then re-checks that entry, which
                    // passes because it comes from the fixed list.
                    if (xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum == 0)
                    {
                        xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnNum = 1;
                        xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList.Clear();
                        xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].ChnList.Add(xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[0].ChnNum);
                    }
                }
            }

        }
        //---------------------------------------------------------
        private void UpdateToxmlTMTBase_ScanList()
        {
            // Rebuilds the stored fixed-channel list from scratch out of the grid rows, so row
            // order, additions and deletions all land in the data in one pass.
            int rowCnt = dgv_ScanList.Rows.Count;

            xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs.Clear();
            xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum = 0;
            for (int i = 0; i < rowCnt; i++)
            {
                // Rows from index 198 onward are not stored, so FixChnListNum, which is written as
                // a byte, is at most 198.
                if (i < 198)
                {
                    XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_tm_pdt_scanfixchn_list_struct = new XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct();

                    SetScanListStruct(i, ref d_tm_pdt_scanfixchn_list_struct);
                    xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs.Add(d_tm_pdt_scanfixchn_list_struct);
                    // Rewritten on every kept row, so after the loop it equals the number of
                    // stored entries, for example 5 for a five-row grid.
                    xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum = Convert.ToByte(i + 1);
                }
            }

            // Order matters: the list must be complete before these checks, because both test
            // membership against it to drop home channels and team channels that no longer exist.
            HomeScanChnCheck();
            SegChnListCheck();
        }
        //-----------------------------------------------------
        private void AddNewRow_ScanList(int tmpNum, XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_tm_pdt_scanfixchn_list_struct)
        {
            // Writes one grid row from a stored entry: the 1-based row number, the checked
            // channel, then the receive and transmit frequencies. The caller must add rows in
            // index order, because the row is appended and then addressed by tmpNum.
            byte i = 0;

            dgv_ScanList.Rows.Add();
            dgv_ScanList.Rows[tmpNum].Cells[i++].Value = string.Format("{0}", tmpNum + 1);

            int chn_Min = 1;
            int chn_Max = 4095;
            // chn_Min and chn_Max are passed by ref and may be updated by the check; only the
            // returned channel is used here.
            dgv_ScanList.Rows[tmpNum].Cells[i++].Value = cmn_DailingRule.isChannelValid(d_tm_pdt_scanfixchn_list_struct.ChnNum, xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq, xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType, ref chn_Min, ref chn_Max);
            // Reads back the int just written to column 1, so both frequency columns are derived
            // from the checked channel and not from the stored one.
            d_tm_pdt_scanfixchn_list_struct.ChnNum = (int)dgv_ScanList.Rows[tmpNum].Cells[1].Value;
            // Frequency in Hz is base + channel × 12500, shown in MHz with six decimals; for
            // example 410000000 + 10 × 12500 = 410125000 Hz gives "410.125000".
            dgv_ScanList.Rows[tmpNum].Cells[i++].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq + d_tm_pdt_scanfixchn_list_struct.ChnNum * 12500) / 1000000.0).ToString("0.000000");
            dgv_ScanList.Rows[tmpNum].Cells[i++].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq + d_tm_pdt_scanfixchn_list_struct.ChnNum * 12500) / 1000000.0).ToString("0.000000");
        }
        //-----------------------------------------------------
        private void AddNewRowByDefault_ScanList(int row)
        {
            // Creates a row at index row whose default channel is row + 1, after the range check
            // and with any duplicate in the stored list moved aside, then renumbers the rows below
            // it and saves the whole grid.
            byte i = 0;

            int chn_Min = 1;
            int chn_Max = 4095;
            int chn = cmn_DailingRule.isChannelValid(row + 1, xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq, xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType, ref chn_Min, ref chn_Max);
            // pos is the current row count, which is never equal to a stored index, so every
            // stored entry counts as a possible duplicate. The check runs against the data before
            // the new row exists.
            chn = CheckSameChnInScanList(chn, dgv_ScanList.Rows.Count, chn_Min, chn_Max);

            if (dgv_ScanList.Rows.Count > 0)
            {
                // Inserting at an index equal to Count is the append case, so that case uses Add;
                // any smaller index shifts the rows below it down by one.
                if (row != dgv_ScanList.Rows.Count)
                    dgv_ScanList.Rows.Insert(row, new DataGridViewRow());
                else
                    dgv_ScanList.Rows.Add();
            }
            else
            {
                dgv_ScanList.Rows.Add();
            }

            dgv_ScanList.Rows[row].Cells[i++].Value = string.Format("{0}", row + 1);
            // The channel is stored as text here, whereas other paths store an int;
            // SetScanListStruct and RefreshScanList convert the cell value either way.
            dgv_ScanList.Rows[row].Cells[i++].Value = string.Format("{0}", chn);
            dgv_ScanList.Rows[row].Cells[i++].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq + chn * 12500) / 1000000.0).ToString("0.000000");
            dgv_ScanList.Rows[row].Cells[i++].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq + chn * 12500) / 1000000.0).ToString("0.000000");
            // Only rows after the new one need new numbers, because the rows above keep their
            // positions.
            for (int k = row + 1; k < dgv_ScanList.Rows.Count; k++)
            {
                dgv_ScanList.Rows[k].Cells[0].Value = string.Format("{0}", k + 1);
            }

            // Saves immediately, which also runs the home-channel and team-channel checks against
            // the new list.
            UpdateToxmlTMTBase_ScanList();
        }
        //-----------------------------------------------------
        private void DeleteRow_ScanList(int tmpNum)
        {
            int i;

            // The last remaining row is never removed; with one row this only moves the selection
            // back to it.
            if (dgv_ScanList.Rows.Count > 1)
            {
                dgv_ScanList.Rows.RemoveAt(tmpNum);
                for (i = tmpNum; i < dgv_ScanList.Rows.Count; i++)
                {
                    dgv_ScanList.Rows[i].Cells[0].Value = string.Format("{0}", i + 1);
                }

                // Saves only when a row was actually removed, so home channels or team channels
                // that used the deleted channel are cleared or reassigned.
                UpdateToxmlTMTBase_ScanList();
            }

            // Picks the row to select after deletion: past the end selects the new last row, a
            // middle index selects the row that moved up into the gap, and index 0 selects the
            // first cell.
            i = tmpNum;
            if (i >= dgv_ScanList.Rows.Count)
            {
                dgv_ScanList.Rows[i - 1].Selected = true;
                dgv_ScanList.CurrentCell = dgv_ScanList.Rows[i - 1].Cells[0];
            }
            else if (i > 0)
            {
                dgv_ScanList.Rows[i].Selected = true;
                dgv_ScanList.CurrentCell = dgv_ScanList.Rows[i].Cells[0];
            }
            else
            {
                dgv_ScanList.Rows[0].Cells[0].Selected = true;
            }
        }
        //-----------------------------------------------------------
        private void DeleteAllRow_ScanList()
        {
            dgv_ScanList.Rows.Clear();

            // The grid is never left empty: after clearing, one default row is created at index 0
            // (channel 1, after the range and duplicate checks) and saved, which replaces the
            // stored list.
            AddNewRowByDefault_ScanList(0);
        }
        //----------------------------------------------------------
        private void AddScanList()
        {
            int j = 0;

            // Rebuilds the grid from the stored list; the move buttons use this after swapping
            // entries in the data directly.
            dgv_ScanList.Rows.Clear();
            for (int i = 0; i < xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; i++)
            {
                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_tm_pdt_scanfixchn_list_struct = new XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct();
                // The freshly constructed entry is replaced at once by the stored one, so only the
                // stored values reach AddNewRow_ScanList.
                d_tm_pdt_scanfixchn_list_struct = xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i];
                AddNewRow_ScanList(j++, d_tm_pdt_scanfixchn_list_struct);

                // Uses the same 198-row cap as UpdateToxmlTMTBase_ScanList; j counts the rows
                // added.
                if (j >= 198)
                    break;
            }
            // If the cap cut the list short, the stored count is lowered to match the grid, for
            // example from 200 to 198, so the later loops over FixChnListNum stay in step with the
            // rows.
            if (j != xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum)
            {
                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum = Convert.ToByte(j);
            }
        }
        //-------------------------------------------------
        private void ClearAllRowsHightLight_ScanList()
        {
            for (int i = 0; i < dgv_ScanList.Rows.Count; i++)
            {
                // Resets every row's background to white, which clears the LightSkyBlue left by
                // mouse-down or hover before add, insert and delete.
                dgv_ScanList.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
        }
        //---------------------------------------------------
        private void Cells_ScanList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Attached to the channel column's editor, so only digits 0–9 (codes 48–57) and
            // backspace (code 8) get through. Any other key is marked handled and dropped.
            if (dgv_ScanList.CurrentCellAddress.X == 1)	//所在格为信道号，只能使用数字与back键
            {
                if (e.KeyChar < (char)48 || e.KeyChar > (char)57) e.Handled = true;
                if (e.KeyChar == (char)8) e.Handled = false;
            }
        }

        //--------------------------------重新刷新扫描信道号相关-------------------------------
        private void RefreshAllScanChn()
        {
            // Start values for the ref bounds that isChannelValid may rewrite. The limits set on
            // the two NumericUpDown controls come from whatever the calls leave in chn_Min and
            // chn_Max.
            int chn_Min = 1;
            int chn_Max = 255;

            //------------------起始信道-------------------
            xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn =
                cmn_DailingRule.isChannelValid(xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn,
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq,
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq,
                xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType,
                ref chn_Min, ref chn_Max);

            // The range is set before Value, because NumericUpDown throws when Value is assigned
            // outside [Minimum, Maximum].
            numUD_ScanStartChn.Minimum = (decimal)chn_Min;
            numUD_ScanStartChn.Maximum = (decimal)chn_Max;
            numUD_ScanStartChn.Value = (decimal)xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn;

            //------------------终止信道-------------------
            xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn =
                cmn_DailingRule.isChannelValid(xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn,
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq,
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq,
                xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType,
                ref chn_Min, ref chn_Max);

            // The stop channel must be above the start channel. When start + 1 still fits under
            // chn_Max, the stop range is [start + 1, chn_Max]. Otherwise both bounds are pinned to
            // start + 1; for example, start 4095 with max 4095 gives a stop range of exactly 4096.
            if (numUD_ScanStartChn.Value + 1 <= chn_Max)
            {
                numUD_ScanStopChn.Minimum = numUD_ScanStartChn.Value + 1;
                numUD_ScanStopChn.Maximum = chn_Max;
            }
            else
            {
                numUD_ScanStopChn.Minimum = numUD_ScanStartChn.Value + 1;
                numUD_ScanStopChn.Maximum = numUD_ScanStartChn.Value + 1;
            }

            // A stored stop channel that is not above the start channel is lifted to the new
            // minimum, for example start 50 and stop 40 gives stop 51, so the Value assignment
            // below stays in range.
            if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn <= xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn)
            {
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn = (int)numUD_ScanStopChn.Minimum;
            }

            numUD_ScanStopChn.Value = (decimal)xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn;
        }

        //-------------------------------重新刷新固定列表---------------------------------------------
        private void RefreshScanList()
        {
            // Re-checks every row's channel against the new base frequencies. Any change wipes the
            // whole list, and if none changes, only the frequency columns are recomputed.
            bool refreshAll = false;

            for (int i = 0; i < dgv_ScanList.Rows.Count; i++)
            {
                // The bounds are reset on each row because isChannelValid may rewrite them through
                // ref.
                int chn_Min = 1;
                int chn_Max = 4095;

                // The cell now holds the int returned by the check, which the (int) casts in the
                // second loop depend on.
                dgv_ScanList.Rows[i].Cells[1].Value = cmn_DailingRule.isChannelValid(
                       Convert.ToInt32(dgv_ScanList.Rows[i].Cells[1].Value),
                       xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq,
                        xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq,
                       xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType,
                       ref chn_Min, ref chn_Max);

                // Compares with the stored entry at the same index, so this expects the grid and
                // stored list to have the same length and order.
                if (Convert.ToInt32(dgv_ScanList.Rows[i].Cells[1].Value) !=
                    xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum)
                {
                    refreshAll = true;
                    // One changed channel is enough to replace the whole list with a single
                    // default row; the break stops the scan because the rows it was walking are
                    // gone.
                    DeleteAllRow_ScanList();
                    break;
                }
            }

            if (!refreshAll)
            {
                for (int i = 0; i < dgv_ScanList.Rows.Count; i++)
                {
                    // The channel did not change, so only the frequency text moves with the new
                    // base, for example channel 10 on a 460000000 Hz base becomes "460.125000".
                    dgv_ScanList.Rows[i].Cells[2].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq
                                                          + (int)dgv_ScanList.Rows[i].Cells[1].Value * 12500) / 1000000.0).ToString("0.000000");
                    dgv_ScanList.Rows[i].Cells[3].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq
                                                          + (int)dgv_ScanList.Rows[i].Cells[1].Value * 12500) / 1000000.0).ToString("0.000000");
                }

                UpdateToxmlTMTBase_ScanList();	//更新至xml文件
            }
        }
        //---------------------------------------------------------------------
        private int CheckSameChnInScanList(int chn, int pos, int chn_Min, int chn_Max)
        {
            // Returns chn, or a replacement when chn already appears in the stored list at an
            // index other than pos. j tracks the search stage: 0 means testing the given channel,
            // 1 means scanning upward from chn_Min, and 2 means the scan wrapped past chn_Max.
            int newChn = chn;

            //--------与扫描列表中信道相同时，依次变更-------
            bool isok = true;
            int j = 0;
            while (isok)
            {
                if (j != 2)
                {
                    bool isok1 = false;

                    for (int k = 0; k < xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; k++)
                    {
                        // Index pos is skipped so an entry being re-checked is not counted as its
                        // own duplicate; callers pass the row count when every stored entry should
                        // count.
                        if (chn == xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[k].ChnNum
                           && (pos != k))
                        {
                            isok1 = true;
                            // On the first duplicate the search restarts at chn_Min and then steps
                            // up by one. For example, stored {1, 2, 5}, chn 5 and min 1 give 5 → 1
                            // → 2 → 3, and 3 is returned.
                            if (j == 0)
                            {
                                chn = chn_Min;
                                j = 1;
                            }
                            else
                            {
                                chn++;
                                // Once the search passes chn_Max it returns chn_Min without
                                // checking it again, so the loop always ends even when every
                                // channel in the range is taken, and the result can then be a
                                // duplicate.
                                if (chn > chn_Max)
                                {
                                    chn = chn_Min;
                                    j = 2;
                                }
                            }
                            break;
                        }
                    }

                    if (!isok1)
                    {
                        newChn = chn;
                        isok = false;
                    }
                }
                else
                {
                    newChn = chn;
                    isok = false;
                }
            }

            return newChn;
        }
        //--------------------------------刷新扫描模式列表-------------------------------
        private void AddScanMode_List()
        {
            // The first two items are fixed modes, index 0 being the full-range scan and index 1
            // the fixed-channel scan; each scan team is then appended by name, so team k has index
            // k + 2.
            cbx_ScanMode.Items.Clear();
            if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_ScanMode.Items.Add("Comprehensive Hunt");
                cbx_ScanMode.Items.Add("Fix-channel Hunt");
            }
            else
            {
                cbx_ScanMode.Items.Add("全面扫描");
                cbx_ScanMode.Items.Add("固定信道扫描");
            }

            for (int i = 0; i < xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.TeamNum; i++)
            {
                cbx_ScanMode.Items.Add(string.Format("{0}", xmlTMTScanFixChn.D_TM_PDT_ScanTeam_Structs.D_TM_PDT_ScanTeam_List_Structs[i].Name));
            }

            // A stored mode that points past the rebuilt items, for example a team that has since
            // been deleted, falls back to mode 0.
            if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode >= cbx_ScanMode.Items.Count)
            {
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode = 0;
            }

            // Setting SelectedIndex can raise SelectedIndexChanged, whose handler writes the same
            // mode back and sets the same Enabled states.
            cbx_ScanMode.SelectedIndex = xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode;

            // The start and stop channel boxes apply only to mode 0, so they are disabled for the
            // fixed-channel and team modes.
            if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode == 0)
            {
                numUD_ScanStartChn.Enabled = true;
                numUD_ScanStopChn.Enabled = true;
            }
            else
            {
                numUD_ScanStartChn.Enabled = false;
                numUD_ScanStopChn.Enabled = false;
            }
        }

        //--------------------------------自定义函数，初始化---------------------------------
        public void Init_TM_T_ScanFixChn()
        {
            // Order matters: the mode list comes first, then both base frequencies, then the start
            // and stop channels and the fixed channels, because every channel check reads the base
            // frequencies fixed up here.
            AddScanMode_List();

            //------------------接收基频-------------------
            if (cmn_DailingRule.isFreqValid(xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // A non-zero result from isFreqValid is treated as out of range. In that case a
                // default receive base, in Hz, is chosen by the device's frequency-range code; for
                // any code not listed, the invalid value is kept.
                if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq = 146000000;
                }
                else if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq = 410000000;
                }
                else if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq = 460000000;
                }
                else if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq = 360000000;
                }
            }

            // Hz to MHz with six decimals; for example 146000000 becomes "146.000000".
            double Rx_BaseFreq = xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq / 1000000.00;
            tbx_Rx_RefFreq.Text = Rx_BaseFreq.ToString("#0.000000");

            //------------------发射基频-------------------
            if (cmn_DailingRule.isFreqValid(xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // Same fallback for the transmit base, with its own default for each range code.
                if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq = 136000000;
                }
                else if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq = 400000000;
                }
                else if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq = 450000000;
                }
                else if (xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq = 350000000;
                }
            }

            double Tx_BaseFreq = xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq / 1000000.00;
            tbx_Tx_RefFreq.Text = Tx_BaseFreq.ToString("#0.000000");
            //---------------扫描信道起始信道---------------------
            RefreshAllScanChn();
            //----------------扫描信道列表--------------
            int chn_Min = 1;
            // Set once before the loop and then carried from one call to the next through ref;
            // CheckSameChnInScanList uses whatever bounds the preceding range check left.
            int chn_Max = 4095;

            for (int i = 0; i < xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; i++)
            {
                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum =
                    cmn_DailingRule.isChannelValid(xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum,
                                                   xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq,
                                                   xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq,
                                                   xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType,
                                                   ref chn_Min, ref chn_Max);

                // Each stored channel is de-duplicated against the others (its own index is
                // skipped), so the grid built next holds distinct channels, unless the range is
                // exhausted.
                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum =
                    CheckSameChnInScanList(xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[i].ChnNum, i,
                                                          chn_Min, chn_Max);
            }

            // Only now is the grid filled, from the repaired data.
            AddScanList();
        }

        //*************************************************************************
        //   UI界面通用代码
        //*************************************************************************
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            // Clicking the empty area of the panel asks this label for focus, so focus can be
            // taken off a text box or grid cell being edited.
            lbl_BackGround.Focus();
        }

        private void lbl_FixChnMode_BackGround_Click(object sender, EventArgs e)
        {
            lbl_FixChnMode_BackGround.Focus();
        }

        private void lbl_FixChnPara_BackGround_Click(object sender, EventArgs e)
        {
            lbl_FixChnPara_BackGround.Focus();
        }

        private void lbl_FixChnList_BackGround_Click(object sender, EventArgs e)
        {
            lbl_FixChnList_BackGround.Focus();
        }

        //*****************************************************************
        // 多语言处理
        //*****************************************************************
        private void InterLanguageSet()
        {
            // Sets the UI culture of the current thread, which affects any later resource lookup
            // on this thread as well as the one that follows; unknown language values fall back to
            // Chinese.
            switch (xmlTMTScanFixChn.e_LangType)
            {
                case XmlDal.DalLangType.chinese:
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
                        break;
                    }
                case XmlDal.DalLangType.english:
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
                        break;
                    }
                default:
                    {
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
                        break;
                    }
            }
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // ResourceManager.GetString uses the thread's CurrentUICulture set just above, so the
            // headers, group titles, labels and buttons follow the selected language.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_TM_T_ScanFixChn));
            dgv_ScanList.Columns[0].HeaderText = resources.GetString("dataGridViewTextBoxColumn.HeaderText");
            dgv_ScanList.Columns[1].HeaderText = resources.GetString("clm_ScanNum.HeaderText");
            dgv_ScanList.Columns[2].HeaderText = resources.GetString("clm_RcvFreq.HeaderText");
            dgv_ScanList.Columns[3].HeaderText = resources.GetString("clm_SendFreq.HeaderText");
            gbx_TM_T_ScanFixChn.Text = resources.GetString("gbx_TM_T_ScanFixChn");
            gbx_Sub_FixChnMode.Text = resources.GetString("gbx_Sub_FixChnMode");
            gbx_Sub_FixChnPara.Text = resources.GetString("gbx_Sub_FixChnPara");
            gbx_Sub_FixChnList.Text = resources.GetString("gbx_Sub_FixChnList");
            lbl_ScanMode.Text = resources.GetString("lbl_ScanMode");
            lbl_ScanStartChn.Text = resources.GetString("lbl_ScanStartChn");
            lbl_ScanStopChn.Text = resources.GetString("lbl_ScanStopChn");
            lbl_Rx_RefFreq.Text = resources.GetString("lbl_Rx_RefFreq");
            lbl_Tx_RefFreq.Text = resources.GetString("lbl_Tx_RefFreq");
            btn_ChnUp.Text = resources.GetString("btn_ChnUp");
            btn_ChnDown.Text = resources.GetString("btn_ChnDown");
            btn_ChnAdd.Text = resources.GetString("btn_ChnAdd");
            btn_ChnInsert.Text = resources.GetString("btn_ChnInsert");
            btn_ChnDel.Text = resources.GetString("btn_ChnDel");

        }



        //*****************************************************************
        // 扫描模式
        //*****************************************************************
        private void cbx_ScanMode_Click(object sender, EventArgs e)
        {
            // Rebuilding on every click picks up scan teams renamed, added or removed elsewhere
            // since the last rebuild, and re-checks the stored mode index.
            AddScanMode_List();
        }

        private void cbx_ScanMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored mode is written only when it differs, so re-selecting the same item
            // changes nothing in the data.
            if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode != ((ComboBox)sender).SelectedIndex)
            {
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode = Convert.ToByte(((ComboBox)sender).SelectedIndex);
            }

            if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode == 0)
            {
                numUD_ScanStartChn.Enabled = true;
                numUD_ScanStopChn.Enabled = true;
            }
            else
            {
                numUD_ScanStartChn.Enabled = false;
                numUD_ScanStopChn.Enabled = false;
            }
        }

        //*****************************************************************
        // 全面扫描起始信道
        //*****************************************************************
        private void numUD_ScanStartChn_Leave(object sender, EventArgs e)
        {
            // An empty box restores the stored start channel after a range check; both Value and
            // Text are set, because clearing the text alone leaves the old Value in place.
            if (numUD_ScanStartChn.Text == "")
            {
                int chn_Min = 1;
                int chn_Max = 4095;

                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn =
                                   cmn_DailingRule.isChannelValid(xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn,
                                   xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq,
                                   xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq,
                                   xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType,
                                   ref chn_Min, ref chn_Max);

                numUD_ScanStartChn.Value = (decimal)xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn;

                numUD_ScanStartChn.Text = numUD_ScanStartChn.Value.ToString();
            }
            else if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn != (int)numUD_ScanStartChn.Value)
            {
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn = (int)numUD_ScanStartChn.Value;

                if (numUD_ScanStartChn.Value + 1 <= numUD_ScanStopChn.Maximum)
                {
                    numUD_ScanStopChn.Minimum = numUD_ScanStartChn.Value + 1;
                }
                else
                {
                    numUD_ScanStopChn.Minimum = numUD_ScanStartChn.Value + 1;
                    numUD_ScanStopChn.Maximum = numUD_ScanStartChn.Value + 1;
                }

            }
        }

        //*****************************************************************
        // 全面扫描终止信道
        //*****************************************************************
        private void numUD_ScanStopChn_Leave(object sender, EventArgs e)
        {
            // Mirror of the start handler: an empty box restores the stored stop channel after a
            // range check.
            if (numUD_ScanStopChn.Text == "")
            {
                int chn_Min = 1;
                int chn_Max = 4095;

                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn =
                    cmn_DailingRule.isChannelValid(xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn,
                                                   xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq,
                                                   xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq,
                                                   xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType,
                                                   ref chn_Min, ref chn_Max);

                numUD_ScanStopChn.Value = (decimal)xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn;

                numUD_ScanStopChn.Text = numUD_ScanStopChn.Value.ToString();
            }
            else if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn != (int)numUD_ScanStopChn.Value)
            {
                xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn = (int)numUD_ScanStopChn.Value;

                // A new stop value caps the start box at stop − 1; for example, stop 200 gives a
                // start max of 199. If stop − 1 falls below the start minimum, both start bounds
                // are pinned to it.
                if (numUD_ScanStopChn.Value - 1 >= numUD_ScanStartChn.Minimum)
                {
                    numUD_ScanStartChn.Maximum = numUD_ScanStopChn.Value - 1;
                }
                else
                {
                    numUD_ScanStartChn.Minimum = numUD_ScanStopChn.Value - 1;
                    numUD_ScanStartChn.Maximum = numUD_ScanStopChn.Value - 1;
                }
            }
        }

        //*****************************************************************
        // 接收基频
        //*****************************************************************
        private void tbx_Rx_RefFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts digit characters beyond ASCII 0–9, plus backspace and '.';
            // whatever gets through is still checked by the parse on Leave.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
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
            double d;
            // The previous base frequency in MHz, used to refill the box whenever the input is
            // rejected.
            d = (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq / 1000000.0);

            // An empty box is refilled with the previous value, and focus is kept on the box.
            if (tbx_Rx_RefFreq.Text == "")
            {
                tbx_Rx_RefFreq.Focus();
                tbx_Rx_RefFreq.Text = d.ToString("#0.000000");
            }
            else
            {
                // MHz text is rounded to whole Hz. For example, "410.0125" becomes 410012500.
                double inFreq;
                int Freq = double.TryParse(tbx_Rx_RefFreq.Text, out inFreq) ? (int)Math.Round(inFreq * 1000000.00) : xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq;

                // Two checks in order: the device's frequency range first, then the 6.25 kHz grid.
                // On either failure a message is shown in the current language, focus stays in the
                // box and the old text comes back without touching the data.
                if (cmn_DailingRule.isFreqValid(Freq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收基频超出范围，请重新输入!");
                    }
                    tbx_Rx_RefFreq.Focus();
                    tbx_Rx_RefFreq.Text = d.ToString("#0.000000");
                }
                else if (!cmn_DailingRule.isFreqIntervalValid(Freq, "6.25"))
                {
                    if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_Rx_RefFreq.Focus();
                    tbx_Rx_RefFreq.Text = d.ToString("#0.000000");
                }
                else
                {
                    // Only a real change refreshes anything: the start and stop channels are
                    // re-checked first, then the fixed list, which either recomputes its
                    // frequencies or, if any channel no longer passes, collapses to one default
                    // row.
                    if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq != Freq)
                    {
                        xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq = Freq;

                        //---------------扫描信道起始信道---------------------
                        RefreshAllScanChn();
                        //-----------------扫描通道列表------------------
                        RefreshScanList();
                    }

                    d = (Freq / 1000000.0);

                    // The text is always rewritten in six-decimal form, for example "410.0125" is
                    // shown as "410.012500".
                    tbx_Rx_RefFreq.Text = d.ToString("#0.000000");
                }
            }
        }

        //*****************************************************************
        // 发射基频
        //*****************************************************************
        private void tbx_Tx_RefFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the receive box.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.')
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
            double d;
            // Previous transmit base in MHz, restored whenever the input is rejected.
            d = (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq / 1000000.0);

            if (tbx_Tx_RefFreq.Text == "")
            {
                tbx_Tx_RefFreq.Focus();
                tbx_Tx_RefFreq.Text = d.ToString("#0.000000");
            }
            else
            {
                // Transmit uses the same MHz-to-Hz rounding and the same checks as receive.
                double inFreq;
                int Freq = double.TryParse(tbx_Tx_RefFreq.Text, out inFreq) ? (int)Math.Round(inFreq * 1000000.00) : xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq;

                // Same two checks as for receive, range first and then the 6.25 kHz grid, with the
                // transmit message text.
                if (cmn_DailingRule.isFreqValid(Freq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The transmitting frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("发射基频超出范围，请重新输入!");
                    }
                    tbx_Tx_RefFreq.Focus();
                    tbx_Tx_RefFreq.Text = d.ToString("#0.000000");
                }
                else if (!cmn_DailingRule.isFreqIntervalValid(Freq, "6.25"))
                {
                    if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_Tx_RefFreq.Focus();
                    tbx_Tx_RefFreq.Text = d.ToString("#0.000000");
                }
                else
                {
                    // A changed transmit base triggers the same refresh of the start and stop
                    // channels and of the fixed list as a receive change.
                    if (xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq != Freq)
                    {
                        xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq = Freq;

                        //---------------扫描信道起始信道---------------------
                        RefreshAllScanChn();
                        //-----------------扫描通道列表------------------
                        RefreshScanList();
                    }

                    d = (Freq / 1000000.0);

                    tbx_Tx_RefFreq.Text = d.ToString("#0.000000");
                }
            }
        }


        //*************************************************************************
        // 扫描信道列表
        //*************************************************************************
        private void btn_ChnUp_Click(object sender, EventArgs e)
        {
            // Moves the current row up by swapping it with the row above in the stored list, then
            // rebuilding the grid from the data. The set of channels does not change, so no
            // home-channel or team check is needed.
            int tmpNum = dgv_ScanList.CurrentCell.RowIndex;
            if (tmpNum > 0)
            {
                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_tm_pdt_scanfixchn_list_struct = xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum - 1];

                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum - 1] = xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum];
                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum] = d_tm_pdt_scanfixchn_list_struct;

                AddScanList();

                // After the rebuild, the selection and current cell follow the moved entry to its
                // new index.
                dgv_ScanList.Rows[tmpNum - 1].Selected = true;
                dgv_ScanList.CurrentCell = dgv_ScanList.Rows[tmpNum - 1].Cells[0];
            }
        }

        private void btn_ChnDown_Click(object sender, EventArgs e)
        {
            // Moves the current row down by the same swap and rebuild; the last row stays where it
            // is.
            int tmpNum = dgv_ScanList.CurrentCell.RowIndex;
            if (tmpNum < dgv_ScanList.Rows.Count - 1)
            {
                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct d_tm_pdt_scanfixchn_list_struct = xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum];

                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum] = xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum + 1];
                xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[tmpNum + 1] = d_tm_pdt_scanfixchn_list_struct;

                AddScanList();

                dgv_ScanList.Rows[tmpNum + 1].Selected = true;
                dgv_ScanList.CurrentCell = dgv_ScanList.Rows[tmpNum + 1].Cells[0];
            }
        }

        private void btn_ChnAdd_Click(object sender, EventArgs e)
        {
            int maxCnt;
            // The row limit is the smaller of the stop box's maximum and TM_PDT_SCAN_FIXCHN_LEN,
            // so the list never has more rows than the highest channel the stop box allows.
            if ((int)numUD_ScanStopChn.Maximum < XmlDal.TM_PDT_SCAN_FIXCHN_LEN)
            {
                maxCnt = (int)numUD_ScanStopChn.Maximum;
            }
            else
            {
                maxCnt = XmlDal.TM_PDT_SCAN_FIXCHN_LEN;
            }
            if (dgv_ScanList.Rows.Count >= maxCnt)
            {
                if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show(string.Format("Scan channel list added has reached the upper limit ({0})！", maxCnt));
                }
                else
                {
                    MessageBox.Show(string.Format("扫描信道列表添加已到上限({0})！", maxCnt));
                }
                return;
            }
            ClearAllRowsHightLight_ScanList();
            // Appends at index Count with a default channel of Count + 1 (after the range and
            // duplicate checks), then selects the new last row.
            AddNewRowByDefault_ScanList(dgv_ScanList.Rows.Count);
            dgv_ScanList.Rows[dgv_ScanList.RowCount - 1].Selected = true;
            dgv_ScanList.CurrentCell = dgv_ScanList.Rows[dgv_ScanList.RowCount - 1].Cells[0];
        }

        private void btn_ChnInsert_Click(object sender, EventArgs e)
        {
            // Insert checks only TM_PDT_SCAN_FIXCHN_LEN, not the stop-box maximum that Add also
            // uses.
            if (dgv_ScanList.Rows.Count >= XmlDal.TM_PDT_SCAN_FIXCHN_LEN)
            {
                if (xmlTMTScanFixChn.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show(string.Format("Scan channel list added has reached the upper limit ({0})！", XmlDal.TM_PDT_SCAN_FIXCHN_LEN));
                }
                else
                {
                    MessageBox.Show(string.Format("扫描信道列表添加已到上限({0})！", XmlDal.TM_PDT_SCAN_FIXCHN_LEN));
                }
                return;
            }
            ClearAllRowsHightLight_ScanList();
            int tmpNum = dgv_ScanList.CurrentCell.RowIndex;
            // The new row goes just below the current one, and nothing happens when the current
            // row is the last. The selection returns to the original row.
            if (tmpNum != (dgv_ScanList.RowCount - 1))
            {
                AddNewRowByDefault_ScanList(tmpNum + 1);
                dgv_ScanList.Rows[tmpNum].Selected = true;
                dgv_ScanList.CurrentCell = dgv_ScanList.Rows[tmpNum].Cells[0];
            }
        }

        private void btn_ChnDel_Click(object sender, EventArgs e)
        {
            ClearAllRowsHightLight_ScanList();
            // Deletes the current row; DeleteRow_ScanList keeps at least one row and saves the
            // result.
            int tmpNum = dgv_ScanList.CurrentCell.RowIndex;
            DeleteRow_ScanList(tmpNum);
        }

        //-----------------------------------------------------
        private void dgv_ScanList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have RowIndex −1 and are ignored; clicking a data row highlights it
            // and moves the current cell to that row's number column.
            if (e.RowIndex >= 0 && e.RowIndex != -1)
            {
                dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                dgv_ScanList.Rows[e.RowIndex].Selected = true;
                dgv_ScanList.CurrentCell = dgv_ScanList.Rows[e.RowIndex].Cells[0];
            }

        }

        private void dgv_ScanList_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.RowIndex != -1)
                {
                    dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                }
                // Whatever happens above, a row the mouse leaves ends up white, which undoes the
                // hover colour from CellMouseMove.
                dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void dgv_ScanList_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex != -1)
            {
                // Hover highlight; CellMouseLeave resets it.
                dgv_ScanList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
        }

        private void dgv_ScanList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the channel column (index 1) gets this treatment: the editor's text is fully
            // selected and the digit-only filter is attached to it.
            if (dgv_ScanList.CurrentCellAddress.X == 1)		//所在格为信道列，信道全选
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                // The handler is added every time the editor is shown, and DataGridView can reuse
                // the same editing control from one edit to the next.
                this.CellEdit.KeyPress += new KeyPressEventHandler(Cells_ScanList_KeyPress);
            }
        }

        private void dgv_ScanList_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_ScanList.Rows.Count != 0)	//当前行数不为0时
            {
                int tmpY = e.Y;
                // Y is compared with (rows + 1) × 23 px, which takes the header as one row plus
                // the 23 px row template; for example, with 3 rows a click below y = 92 selects
                // the first cell.
                if (tmpY > (dgv_ScanList.RowCount + 1) * 23)  //空白处，选中第一行
                {
                    dgv_ScanList.Rows[0].Cells[0].Selected = true;
                    return;
                }
            }
        }

        private void dgv_ScanList_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when GridEdit reports an edit on the cell being left, so moving through
            // cells without typing changes nothing.
            bool Editting = GridEdit.WasEditing(this.dgv_ScanList);
            if (Editting == true)
            {
                int chn;

                if (dgv_ScanList.Rows[e.RowIndex].IsNewRow)
                    return;
                dgv_ScanList.Rows[e.RowIndex].ErrorText = "";
                // Copies the edited text into Value first, so even columns with no case below keep
                // what was typed.
                dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;

                int chn_Min, chn_Max;
                switch (e.ColumnIndex)
                {
                    case 1://扫描信道号
                        {
                            // A null value restores the stored channel for this row. Otherwise a
                            // parse failure leaves chn at 0, and the range check then decides the
                            // channel.
                            if (dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue == null)
                            {
                                dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[e.RowIndex].ChnNum;
                            }
                            else
                            {
                                Int32.TryParse(dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(), out chn);

                                chn_Min = 1;
                                chn_Max = 4095;
                                chn = cmn_DailingRule.isChannelValid(chn, xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq, xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq, xmlTMTScanFixChn.D_Dev_MEI_Structs.s_Freq_Range, xmlTMTScanFixChn.D_Dev_MEI_Structs.BaseType, ref chn_Min, ref chn_Max);

                                // The duplicate search runs only when the channel actually
                                // changed, so a row's own unchanged channel is never moved.
                                // Passing the row count as pos makes every stored entry count.
                                if (chn != xmlTMTScanFixChn.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[e.RowIndex].ChnNum)
                                {
                                    chn = CheckSameChnInScanList(chn, dgv_ScanList.Rows.Count, chn_Min, chn_Max);
                                }
                                dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = chn;
                                // The two frequency columns follow the channel column, so they are
                                // recomputed from the final channel, for example channel 3 on a
                                // 400000000 Hz base gives "400.037500".
                                dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq + chn * 12500) / 1000000.0).ToString("0.000000");
                                dgv_ScanList.Rows[e.RowIndex].Cells[e.ColumnIndex + 2].Value = ((xmlTMTScanFixChn.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq + chn * 12500) / 1000000.0).ToString("0.000000");
                            }

                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // RefreshEdit puts the cell values just set into the still-active editor, so the
                // editor does not show the raw typed text.
                dgv_ScanList.RefreshEdit();

                // Saves the whole grid once per committed edit; this is also where home channels
                // and team channels are rechecked against the edited list.
                UpdateToxmlTMTBase_ScanList();
            }
        }
    }
}
