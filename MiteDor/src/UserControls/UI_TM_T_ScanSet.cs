/*
 * Binds the scan settings in an XmlDal's D_TM_ScanSet to this control's three sections: background
 * scan (BS), home scan (HS) with two channel pickers, and hunt (HT) with separate receive and
 * transmit switch thresholds. Init_TM_T_ScanSet loads the data into the controls, first replacing
 * any flag above 1 with 0 and any out-of-range number with a fixed default, so both the data and
 * the controls end up in range. Edits then flow back through event handlers: check boxes on
 * CheckedChanged, numeric boxes on Leave, combo boxes on SelectedIndexChanged. Thresholds are kept
 * in the data as positive magnitudes and shown as negative dBm, so every transfer negates. The
 * second home-scan channel list omits the first channel, so its indexes are mapped back to channel
 * numbers by counting past that entry.
 */
using System;
using System.Text;
using System.Windows.Forms;

using MidaVel;

using System.Resources;
using System.Threading;
using System.Globalization;



namespace MiteDor.UserControls
{
    public partial class UI_TM_T_ScanSet : UserControl
    {
        /// <summary>
        /// Every handler reads and writes the scan settings through this field; a fresh XmlDal is
        /// used until one of the constructors or SetTMTScanSetPara replaces it.
        /// </summary>
        private XmlDal xmlTMTScanSet = new XmlDal();
        /// <summary>
        /// Builds the controls only: no settings are loaded and the language is not applied, so the
        /// controls keep their designer defaults and Chinese captions.
        /// </summary>
        public UI_TM_T_ScanSet()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Takes the XmlDal whose settings are edited, loads them into the controls, then applies
        /// the UI language chosen by its e_LangType.
        /// </summary>
        public UI_TM_T_ScanSet(XmlDal xmlDal)
        {
            this.InitializeComponent();
            this.xmlTMTScanSet = xmlDal;
            // Init must come after the field assignment, since it reads and normalizes values in
            // xmlTMTScanSet.
            this.Init_TM_T_ScanSet();

            // Done last so the resource texts replace the designer captions; the "None" entries of
            // the channel lists are picked separately from e_LangType inside Init.
            InterLanguageSet();
        }

        /// <summary>
        /// Swaps in another settings object and reloads every control from it; unlike the
        /// constructor it does not reapply the UI language.
        /// </summary>
        public void SetTMTScanSetPara(XmlDal xmlDal)
        {
            this.xmlTMTScanSet = xmlDal;
            this.Init_TM_T_ScanSet();
        }

        #region 添加回望检前信道
        /// <summary>
        /// Fills the first home-scan channel box with a "None" entry at index 0 followed by every
        /// fixed channel in list order, then selects the entry matching HSChn_1; when HSChn_1 is
        /// not in the list, both home-scan channels are reset to 0.
        /// </summary>
        private void AddHomeScanChn_1_List()
        {
            // Clearing also leaves no item selected, so the later SelectedIndex assignment counts
            // as a change and raises cbx_HSChn_1_SelectedIndexChanged, which stores the channel
            // again and rebuilds the second list.
            cbx_HSChn_1.Items.Clear();
            if (this.xmlTMTScanSet.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_HSChn_1.Items.Add("None");
            }
            else
            {
                cbx_HSChn_1.Items.Add("无");
            }

            // Item index n + 1 corresponds to fixed-list entry n, because index 0 is taken by
            // "None"; cbx_HSChn_1_SelectedIndexChanged relies on this offset when it reads entry
            // Break - 1.
            for (int n = 0; n < this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; n++)
            {
                cbx_HSChn_1.Items.Add(string.Format("{0}", this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum));
            }


            // HSChn_1 equal to 0 means no channel is chosen and is handled in the else branch.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 != 0)
            {
                bool IndexFlag = false;
                for (int n = 0; n < this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; n++)
                {
                    if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 == this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum)
                    {
                        IndexFlag = true;
                        // The loop does not stop at a match, so if a channel number appears twice
                        // the later position is selected. Example: channels 5, 7, 9 with HSChn_1 =
                        // 7 select index 2.
                        cbx_HSChn_1.SelectedIndex = n + 1;
                    }
                }
                // A stored first channel that is no longer in the fixed list is dropped, and the
                // second channel with it, since the second list is built relative to the first.
                if (!IndexFlag)
                {
                    this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 = 0; 
                    cbx_HSChn_1.SelectedIndex = 0;
                    this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = 0;
                    // Setting SelectedIndex on an empty combo box throws, and the second box is
                    // still empty on the first Init call because its list is built afterwards.
                    if (cbx_HSChn_2.Items.Count != 0)
                    {
                        cbx_HSChn_2.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // Selecting "None" raises the selection handler, which zeroes both channels in the
                // data.
                cbx_HSChn_1.SelectedIndex = 0;
                // With no first channel the second box is reduced to just "None"; Init rebuilds it
                // in full right after this method returns.
                cbx_HSChn_2.Items.Clear();
                if (this.xmlTMTScanSet.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_HSChn_2.Items.Add("None");
                }
                else
                {
                    cbx_HSChn_2.Items.Add("无");
                }
                // The second channel is only meaningful together with a first one, so it is
                // cleared here as well.
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = 0;
                cbx_HSChn_2.SelectedIndex = 0;
            }
        }
        #endregion

        #region 添加回望检前信道2
        /// <summary>
        /// Fills the second home-scan channel box with "None" plus every fixed channel except the
        /// one stored in HSChn_1, then selects the entry for HSChn_2, or "None" when HSChn_2 is 0
        /// or no longer listed.
        /// </summary>
        private void AddHomeScanChn_2_List()
        {
            cbx_HSChn_2.Items.Clear();
            if (this.xmlTMTScanSet.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_HSChn_2.Items.Add("None");
            }
            else
            {
                cbx_HSChn_2.Items.Add("无");
            }

            // Entries equal to HSChn_1 are skipped, so item positions here no longer match
            // fixed-list indexes and must be mapped by counting.
            for (int n = 0; n < this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; n++)
            {
                if (this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum != this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1)
                {
                    cbx_HSChn_2.Items.Add(string.Format("{0}", this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum));
                }
            }

            // HSChn_2 equal to 0 means no second channel and simply selects "None".
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 != 0)
            {
                bool IndexFlag = false;
                int Pos = 0;
                // Pos counts only the entries that were added to the box, giving the combo index
                // of fixed-list entry n. Example: channels 5, 7, 9 with HSChn_1 = 7 give items
                // None, 5, 9; for HSChn_2 = 9, entry 5 makes Pos 1, entry 7 is skipped, and entry
                // 9 makes Pos 2, so index 2 is selected.
                for (int n = 0; n < this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; n++)
                {
                    if (this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum == this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1)
                    {
                        continue;
                    }
                    Pos++;
                    if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 == this.xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum)
                    {
                        IndexFlag = true;
                        // This raises cbx_HSChn_2_SelectedIndexChanged, which maps the index back
                        // with the same counting and stores the same channel.
                        cbx_HSChn_2.SelectedIndex = Pos;
                    }
                }
                // A stored second channel that is missing from the list, or equal to the first
                // channel, is reset to 0.
                if (!IndexFlag)
                {
                    this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = 0;
                    cbx_HSChn_2.SelectedIndex = 0;
                }
            }
            else
            {
                cbx_HSChn_2.SelectedIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// Loads the background, home-scan and hunt sections in turn. Each value is first forced
        /// into the range of its control, because assigning a NumericUpDown a Value outside
        /// Minimum..Maximum throws; the repaired value is written back to the data as well. Enabled
        /// states are set explicitly at the end of each section, since the CheckedChanged handlers
        /// change them only when the data differs from the box.
        /// </summary>
        public void Init_TM_T_ScanSet()
        {
            #region 背景扫描初始化
            // The flags act as booleans stored as numbers: 1 means on, 0 off, and anything above 1
            // is treated as corrupt and turned off.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan > 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan = 0;
            }
            // If this changes Checked, CheckedChanged fires, but the handler sees the data already
            // matches and does nothing.
            ckbx_isBackScan.Checked = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan == 1 ? true : false;

            // Stored as a magnitude of 70 to 120, matching the box range of -120 to -70 dBm.
            // Example: a stored 60 is out of range and becomes 95, which is shown as -95.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher > 120 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher < 70)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher = 95;
            }
            // The minus sign turns the stored magnitude into the negative dBm value the box
            // displays.
            numUD_BSTher.Value = -this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher;



            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift > 30 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift < 5)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift = 6;
            }
            numUD_BSShift.Value = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift;


            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime > 10 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime < 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime = 3;
            }
            numUD_BSInterTime.Value = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime;

            // Background editors are usable only while background scan is on.
            if (ckbx_isBackScan.Checked == true)
            {
                numUD_BSTher.Enabled = true;
                numUD_BSShift.Enabled = true;
                numUD_BSInterTime.Enabled = true;
            }
            else
            {
                numUD_BSTher.Enabled = false;
                numUD_BSShift.Enabled = false;
                numUD_BSInterTime.Enabled = false;
            }
            #endregion

            #region 回望扫描初始化
            // Same normalization as the background section, with its own defaults: threshold 105,
            // shift 6, interval 5.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan > 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan = 0;
            }
            ckbx_isHomeScan.Checked = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan == 1 ? true : false;

            // The home-scan threshold has the same 70 to 120 magnitude range as the background
            // one, matching its box range of -120 to -70.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher > 120 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher < 70)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher = 105;
            }
            numUD_HSTher.Value = -this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher;

            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift > 30 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift < 5)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift = 6;
            }
            numUD_HSShift.Value = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift;

            // The home-scan interval allows up to 60, wider than the other two intervals, which
            // stop at 10.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime > 60 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime < 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime = 5;
            }
            numUD_HSInterTime.Value = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime;

            // List 1 must be built first, because list 2 omits the channel stored in HSChn_1 and
            // building list 1 can reset that value.
            AddHomeScanChn_1_List();
            AddHomeScanChn_2_List();

            // Both channel boxes follow the home-scan check box together with the numeric editors.
            if (ckbx_isHomeScan.Checked == true)
            {
                numUD_HSTher.Enabled = true;
                numUD_HSShift.Enabled = true;
                numUD_HSInterTime.Enabled = true;

                cbx_HSChn_1.Enabled = true;
                cbx_HSChn_2.Enabled = true;
            }
            else
            {
                numUD_HSTher.Enabled = false;
                numUD_HSShift.Enabled = false;
                numUD_HSInterTime.Enabled = false;

                cbx_HSChn_1.Enabled = false;
                cbx_HSChn_2.Enabled = false;
            }
            #endregion

            #region 越区切换初始化
            // The hunt thresholds use a narrower magnitude range of 80 to 120, matching boxes
            // limited to -120..-80; defaults are 100 to start and 115 for both switch thresholds.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt > 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt = 0;
            }
            ckbx_isHunt.Checked = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt == 1 ? true : false;


            // Example: a stored 75 is below 80, so it becomes 100 and is shown as -100.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher > 120 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher < 80)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher = 100;
            }
            numUD_HTTher.Value = -this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher;

            if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift > 30 || xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift < 5)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift = 10;
            }
            numUD_HTShift.Value = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift;


            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime > 10 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime < 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime = 3;
            }
            numUD_HTInterTime.Value = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime;

            // The receive and transmit sub-flags are normalized the same way as the section flags.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx > 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx = 0;
            }
            ckbx_isHTRx.Checked = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx == 1 ? true : false;

            // Receive and transmit switch thresholds are checked and defaulted independently of
            // each other.
            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher > 120 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher < 80)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher = 115;
            }
            numUD_HTRxSwitchTher.Value = -this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher;


            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx > 1)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx = 0;
            }
            ckbx_isHTTx.Checked = this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx == 1 ? true : false;

            if (this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher > 120 || this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher < 80)
            {
                this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher = 115;
            }
            numUD_HTTxSwitchTher.Value = -this.xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher;

            // This block has to follow the assignments to ckbx_isHTRx and ckbx_isHTTx, because it
            // reads their final Checked states.
            if (ckbx_isHunt.Checked == true)
            {
                numUD_HTTher.Enabled = true;
                numUD_HTShift.Enabled = true;
                numUD_HTInterTime.Enabled = true;

                ckbx_isHTRx.Enabled = true;
                ckbx_isHTTx.Enabled = true;

                // A switch-threshold box is enabled only when hunt and its own sub-check box are
                // both on; with hunt off, the sub-check boxes and both threshold boxes are all
                // disabled.
                if (ckbx_isHTRx.Checked == true)
                {
                    numUD_HTRxSwitchTher.Enabled = true;
                }
                else
                {
                    numUD_HTRxSwitchTher.Enabled = false;
                }

                if (ckbx_isHTTx.Checked == true)
                {
                    numUD_HTTxSwitchTher.Enabled = true;
                }
                else
                {
                    numUD_HTTxSwitchTher.Enabled = false;
                }
            }
            else
            {
                numUD_HTTher.Enabled = false;
                numUD_HTShift.Enabled = false;
                numUD_HTInterTime.Enabled = false;

                ckbx_isHTRx.Enabled = false;
                numUD_HTRxSwitchTher.Enabled = false;

                ckbx_isHTTx.Enabled = false;
                numUD_HTTxSwitchTher.Enabled = false;
            }
            #endregion
        }

        #region 获取焦点
        
        /// <summary>
        /// Clicks on the empty, dock-filled background labels land in these handlers; because
        /// numeric edits reach the data only through their Leave handlers, each handler calls Focus
        /// on the background label it belongs to.
        /// </summary>
        private void lbl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BackGround.Focus();
        }

        private void lbl_BS_BackGround_Click(object sender, EventArgs e)
        {
            lbl_BS_BackGround.Focus();
        }

        private void lbl_HS_BackGround_Click(object sender, EventArgs e)
        {
            lbl_HS_BackGround.Focus();
        }

        private void lbl_HT_BackGround_Click(object sender, EventArgs e)
        {
            lbl_HT_BackGround.Focus();
        }

        #endregion
        #region 窗口语言转换函数

       
        /// <summary>
        /// Sets the UI culture of the current thread from e_LangType, falling back to Chinese for
        /// any other value, then reloads the captions; the culture change stays on the thread and
        /// affects later resource lookups made there.
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlTMTScanSet.e_LangType == XmlDal.DalLangType.chinese)
            {
                // The culture chosen here decides which localized resource set the ResourceManager
                // reads in UpDataFormUILanguage.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            else if (xmlTMTScanSet.e_LangType == XmlDal.DalLangType.english)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                //默认中文
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }
            // Must run after the culture is set, because GetString uses the current UI culture
            // when no culture is passed.
            UpDataFormUILanguage();
        }

        private void UpDataFormUILanguage()
        {
            // Looks up strings by control name in the resources compiled for this type, under the
            // current UI culture; only group, check box and label captions are replaced, not the
            // combo box "None" entries.
            ResourceManager resources = new ResourceManager(typeof(UI_TM_T_ScanSet));
            this.gbx_TM_T_ScanSet.Text = resources.GetString("gbx_TM_T_ScanSet");

            this.gbx_Sub_BackScan.Text = resources.GetString("gbx_Sub_BackScan");
            this.gbx_Sub_HomeScan.Text = resources.GetString("gbx_Sub_HomeScan");
            this.gbx_Sub_Hunt.Text = resources.GetString("gbx_Sub_Hunt");

             
            this.ckbx_isBackScan.Text = resources.GetString("ckbx_isBackScan");
            this.ckbx_isHomeScan.Text = resources.GetString("ckbx_isHomeScan");
            this.ckbx_isHunt.Text = resources.GetString("ckbx_isHunt");
 
            this.ckbx_isHTRx.Text = resources.GetString("ckbx_isHTRx");
            this.ckbx_isHTTx.Text = resources.GetString("ckbx_isHTTx");
             



            this.lbl_BSTher.Text = resources.GetString("lbl_BSTher");
            this.lbl_BSShift.Text = resources.GetString("lbl_BSShift");
            this.lbl_BSInterTime.Text = resources.GetString("lbl_BSInterTime");



            this.lbl_HSTher.Text = resources.GetString("lbl_HSTher");
            this.lbl_HSShift.Text = resources.GetString("lbl_HSShift");
            this.lbl_HSInterTime.Text = resources.GetString("lbl_HSInterTime");
            this.lbl_HSChn_1.Text = resources.GetString("lbl_HSChn_1");
            this.lbl_HSChn_2.Text = resources.GetString("lbl_HSChn_2");
           



            this.lbl_HTTher.Text = resources.GetString("lbl_HTTher");
            this.lbl_HTShift.Text = resources.GetString("lbl_HTShift");
            this.lbl_HTInterTime.Text = resources.GetString("lbl_HTInterTime");
            this.lbl_HTRxSwitchTher.Text = resources.GetString("lbl_HTRxSwitchTher");
            this.lbl_HTTxSwitchTher.Text = resources.GetString("lbl_HTTxSwitchTher");
        }

        #endregion

        #region 背景扫描

        /// <summary>
        /// Keeps isBackScan in step with the check box and enables or disables the background
        /// editors to match.
        /// </summary>
        private void ckbx_isBackScan_CheckedChanged(object sender, EventArgs e)
        {
            // The comparison makes the handler do nothing when Init sets Checked to the value
            // already stored, so Init sets the Enabled states itself.
            if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                if (ckbx_isBackScan.Checked == true)
                {
                    numUD_BSTher.Enabled = true;
                    numUD_BSShift.Enabled = true;
                    numUD_BSInterTime.Enabled = true;
                }
                else
                {
                    numUD_BSTher.Enabled = false;
                    numUD_BSShift.Enabled = false;
                    numUD_BSInterTime.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Saves the background threshold when focus leaves the box. An empty text means the entry
        /// was cleared, so both the data and the box go back to the default of 95 (-95 dBm);
        /// otherwise the magnitude is stored only if it changed.
        /// </summary>
        private void numUD_BSTher_Leave(object sender, EventArgs e)
        {
            // Checked through Text because a cleared box can still report its previous Value.
            if (numUD_BSTher.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher = 95;
                numUD_BSTher.Value = -95;
                // Rewrites the text so the box shows the restored value instead of staying blank.
                numUD_BSTher.Text = numUD_BSTher.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher != (byte)-numUD_BSTher.Value)
            {
                // Negating turns the displayed dBm back into the stored magnitude. Example: -95
                // gives 95.
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher = (byte)-numUD_BSTher.Value;
            }
        }

        /// <summary>
        /// Same pattern for the background shift, with a default of 6 dB and no sign change, since
        /// the shift is positive.
        /// </summary>
        private void numUD_BSShift_Leave(object sender, EventArgs e)
        {
            if (numUD_BSShift.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift = 6;
                numUD_BSShift.Value = 6;
                numUD_BSShift.Text = numUD_BSShift.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift != (byte)numUD_BSShift.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift = (byte)numUD_BSShift.Value;
            }
        }

        /// <summary>
        /// Same pattern for the background interval, with a default of 3 s.
        /// </summary>
        private void numUD_BSInterTime_Leave(object sender, EventArgs e)
        {
            if (numUD_BSInterTime.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime = 3;
                numUD_BSInterTime.Value = 3;
                numUD_BSInterTime.Text = numUD_BSInterTime.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime != (byte)numUD_BSInterTime.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime = (byte)numUD_BSInterTime.Value;
            }
        }

        #endregion

        #region 回望扫描

        /// <summary>
        /// Keeps isHomeScan in step with the check box and switches the home-scan editors and both
        /// channel boxes on or off together.
        /// </summary>
        private void ckbx_isHomeScan_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                if (ckbx_isHomeScan.Checked == true)
                {
                    numUD_HSTher.Enabled = true;
                    numUD_HSShift.Enabled = true;
                    numUD_HSInterTime.Enabled = true;

                    cbx_HSChn_1.Enabled = true;
                    cbx_HSChn_2.Enabled = true;
                }
                else
                {
                    numUD_HSTher.Enabled = false;
                    numUD_HSShift.Enabled = false;
                    numUD_HSInterTime.Enabled = false;

                    cbx_HSChn_1.Enabled = false;
                    cbx_HSChn_2.Enabled = false;
                }
            }
        }

       

        /// <summary>
        /// Saves the home-scan threshold on leaving: empty text restores 105 (-105 dBm); otherwise
        /// the negated box value is stored if it changed.
        /// </summary>
        private void numUD_HSTher_Leave(object sender, EventArgs e)
        {
            if (numUD_HSTher.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher = 105;
                numUD_HSTher.Value = -105;
                numUD_HSTher.Text = numUD_HSTher.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher != (byte)-numUD_HSTher.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher = (byte)-numUD_HSTher.Value;
            }
        }

        /// <summary>
        /// Saves the home-scan shift on leaving, restoring 6 dB when the box was cleared.
        /// </summary>
        private void numUD_HSShift_Leave(object sender, EventArgs e)
        {
            if (numUD_HSShift.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift = 6;
                numUD_HSShift.Value = 6;
                numUD_HSShift.Text = numUD_HSShift.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift != (byte)numUD_HSShift.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift = (byte)numUD_HSShift.Value;
            }
        }

        /// <summary>
        /// Saves the home-scan interval on leaving, restoring 5 s when the box was cleared.
        /// </summary>
        private void numUD_HSInterTime_Leave(object sender, EventArgs e)
        {
            if (numUD_HSInterTime.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime = 5;
                numUD_HSInterTime.Value = 5;
                numUD_HSInterTime.Text = numUD_HSInterTime.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime != (byte)numUD_HSInterTime.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime = (byte)numUD_HSInterTime.Value;
            }
        }

        /// <summary>
        /// Each click rebuilds the first list from the current fixed-channel data and reselects the
        /// stored channel, which in turn rebuilds the second list.
        /// </summary>
        private void cbx_HSChn_1_Click(object sender, EventArgs e)
        {
            AddHomeScanChn_1_List();
        }

        /// <summary>
        /// Stores the first channel chosen in the box. Index 0 ("None") clears both channels; any
        /// other index maps back to fixed-list entry Break - 1, after which the second list is
        /// rebuilt without that channel.
        /// </summary>
        private void cbx_HSChn_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Break = ((ComboBox)sender).SelectedIndex;
            if (Break == 0)
            {
                // The second channel is cleared with the first, because it is kept only alongside
                // a chosen first channel.
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 = 0;
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = 0;
                // Guards against assigning SelectedIndex on a still-empty second box, which would
                // throw.
                if (cbx_HSChn_2.Items.Count != 0)
                {
                    cbx_HSChn_2.SelectedIndex = 0;
                }
            }
            else
            {
                // Example: with channels 5, 7, 9, index 2 stores channel 7.
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 = xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[Break - 1].ChnNum;
                // Rebuilding drops the new first channel from the second list and reselects or
                // resets HSChn_2, so the two channels never end up equal.
                AddHomeScanChn_2_List();
            }
        }

        /// <summary>
        /// Rebuilds the second list on every click so it reflects the current first channel and
        /// fixed-channel data.
        /// </summary>
        private void cbx_HSChn_2_Click(object sender, EventArgs e)
        {
            AddHomeScanChn_2_List();
        }

        /// <summary>
        /// Stores the second channel chosen in the box. While the first box shows "None" the second
        /// is held at "None"; otherwise the combo index is mapped back to a channel number by
        /// skipping the first channel.
        /// </summary>
        private void cbx_HSChn_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forcing index 0 raises this handler again, but the second run changes nothing, so
            // there is no loop; HSChn_2 was already zeroed by the first box's handler.
            if (cbx_HSChn_1.SelectedIndex == 0)
            {
                cbx_HSChn_2.SelectedIndex = 0;
            }
            else
            {
                int Break = ((ComboBox)sender).SelectedIndex;
                if (Break == 0)
                {
                    xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = 0;
                }
                else
                {
                    // Uses the same count as AddHomeScanChn_2_List, so combo index Break matches
                    // the Break-th fixed channel other than HSChn_1. Example: channels 5, 7, 9
                    // with HSChn_1 = 7 and Break = 2 store 9.
                    int Pos = 0;
                    for (int n = 0; n < xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.FixChnListNum; n++)
                    {
                        if (xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum == xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1)
                        {
                            continue;
                        }
                        Pos++;
                        if (Pos == Break)
                        {
                            xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = xmlTMTScanSet.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs[n].ChnNum;
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region 越区切换

        /// <summary>
        /// Keeps isHunt in step with the check box; turning hunt on enables its editors and
        /// sub-check boxes, while each switch-threshold box still follows its own sub-check box.
        /// </summary>
        private void ckbx_isHunt_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                if (ckbx_isHunt.Checked == true)
                {
                    numUD_HTTher.Enabled = true;
                    numUD_HTShift.Enabled = true;
                    numUD_HTInterTime.Enabled = true;

                    ckbx_isHTRx.Enabled = true;
                    ckbx_isHTTx.Enabled = true;

                    // Re-evaluated here because the sub-check boxes may have been left checked
                    // while hunt was off.
                    if (ckbx_isHTRx.Checked == true)
                    {
                        numUD_HTRxSwitchTher.Enabled = true;
                    }
                    else
                    {
                        numUD_HTRxSwitchTher.Enabled = false;
                    }

                    if (ckbx_isHTTx.Checked == true)
                    {
                        numUD_HTTxSwitchTher.Enabled = true;
                    }
                    else
                    {
                        numUD_HTTxSwitchTher.Enabled = false;
                    }
                }
                else
                {
                    numUD_HTTher.Enabled = false;
                    numUD_HTShift.Enabled = false;
                    numUD_HTInterTime.Enabled = false;

                    ckbx_isHTRx.Enabled = false;
                    numUD_HTRxSwitchTher.Enabled = false;

                    ckbx_isHTTx.Enabled = false;
                    numUD_HTTxSwitchTher.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Saves the hunt start threshold on leaving: empty text restores 100 (-100 dBm); otherwise
        /// the negated value is stored if it changed.
        /// </summary>
        private void numUD_HTTher_Leave(object sender, EventArgs e)
        {
            if (numUD_HTTher.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher = 100;
                numUD_HTTher.Value = -100;
                numUD_HTTher.Text = numUD_HTTher.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher != (byte)-numUD_HTTher.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher = (byte)-numUD_HTTher.Value;
            }
        }

        /// <summary>
        /// Saves the hunt shift on leaving, restoring 10 dB, a different default from the 6 dB used
        /// by the other two sections.
        /// </summary>
        private void numUD_HTShift_Leave(object sender, EventArgs e)
        {
            if (numUD_HTShift.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift = 10;
                numUD_HTShift.Value = 10;
                numUD_HTShift.Text = numUD_HTShift.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift != (byte)numUD_HTShift.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift = (byte)numUD_HTShift.Value;
            }
        }

        /// <summary>
        /// Saves the hunt interval on leaving, restoring 3 s when the box was cleared.
        /// </summary>
        private void numUD_HTInterTime_Leave(object sender, EventArgs e)
        {
            if (numUD_HTInterTime.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime = 3;
                numUD_HTInterTime.Value = 3;
                numUD_HTInterTime.Text = numUD_HTInterTime.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime != (byte)numUD_HTInterTime.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime = (byte)numUD_HTInterTime.Value;
            }
        }

        /// <summary>
        /// Keeps isHTRx in step with its check box and enables the receive switch threshold only
        /// while it is checked; the box can be clicked only while hunt is on, since hunt being off
        /// disables it.
        /// </summary>
        private void ckbx_isHTRx_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                if (ckbx_isHTRx.Checked == true)
                {
                    numUD_HTRxSwitchTher.Enabled = true;
                }
                else
                {
                    numUD_HTRxSwitchTher.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Saves the receive switch threshold on leaving: empty text restores 115 (-115 dBm);
        /// otherwise the negated value is stored if it changed.
        /// </summary>
        private void numUD_HTRxSwitchTher_Leave(object sender, EventArgs e)
        {
            if (numUD_HTRxSwitchTher.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher = 115;
                numUD_HTRxSwitchTher.Value = -115;
                numUD_HTRxSwitchTher.Text = numUD_HTRxSwitchTher.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher != (byte)-numUD_HTRxSwitchTher.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher = (byte)-numUD_HTRxSwitchTher.Value;
            }
        }

        /// <summary>
        /// Transmit counterpart of the receive handler: stores isHTTx and enables the transmit
        /// switch threshold while it is checked.
        /// </summary>
        private void ckbx_isHTTx_CheckedChanged(object sender, EventArgs e)
        {
            if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                if (ckbx_isHTTx.Checked == true)
                {
                    numUD_HTTxSwitchTher.Enabled = true;
                }
                else
                {
                    numUD_HTTxSwitchTher.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Saves the transmit switch threshold on leaving, restoring 115 (-115 dBm) when the box
        /// was cleared.
        /// </summary>
        private void numUD_HTTxSwitchTher_Leave(object sender, EventArgs e)
        {
            if (numUD_HTTxSwitchTher.Text == "")
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher = 115;
                numUD_HTTxSwitchTher.Value = -115;
                numUD_HTTxSwitchTher.Text = numUD_HTTxSwitchTher.Value.ToString();
            }
            else if (xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher != (byte)-numUD_HTTxSwitchTher.Value)
            {
                xmlTMTScanSet.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher = (byte)-numUD_HTTxSwitchTher.Value;
            }
        }

        #endregion
    }
}
