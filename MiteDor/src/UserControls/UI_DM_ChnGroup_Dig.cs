/*
 * Edits one digital channel record inside the shared XmlDal data through a WinForms user control.
 * InitDMChnGroupDig stores a 1-based channel ID in m_ChnID and hands off to one of four
 * device-type initializers. Each initializer repairs out-of-range fields in the record at index
 * m_ChnID - 1, loads the controls, hides or collapses the rows its device type does not use, and
 * finally calls UpdateChnCount to rebuild the navigation list and button states. Leave,
 * SelectedIndexChanged and CheckedChanged handlers write edits back into that same record, mostly
 * by masking bits in packed bytes, and in most cases raise commit_dm_chn_group_all only when the
 * stored value actually changes. Adding, deleting and renaming also raise init_tree_node and
 * expand_digchn_node, and deleting renumbers the channel references held in zones and scan lists.
 * All three events are invoked without a null check, so the host has to subscribe before the user
 * can edit anything.
 */
using MidaVel;
using MiteDor.Common;
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MiteDor.UserControls
{
    public partial class UI_DM_ChnGroup_Dig : UserControl
    {
        #region 事件定义
        /// <summary>
        /// Raised after a change has been written into the shared channel data. Every write path in
        /// this control calls it directly, so an unsubscribed event throws as soon as the user
        /// edits a field.
        /// </summary>
        public delegate void CommitDMChnGroupAllHandler();          //定义
        public event CommitDMChnGroupAllHandler commit_dm_chn_group_all;
        /// <summary>
        /// Raised with false after a channel is added, deleted or renamed, so the host can rebuild
        /// its tree.
        /// </summary>
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);          //定义
        public event InitTreeNodeHandler init_tree_node;
        /// <summary>
        /// Raised right after init_tree_node in the add, delete and rename paths. The host uses it
        /// to re-open the digital channel branch that was just rebuilt.
        /// </summary>
        public delegate void ExpandDigChnNodeHandler();          //定义
        public event ExpandDigChnNodeHandler expand_digchn_node;
        #endregion

        #region 变量定义
        /// <summary>
        /// The data store shared with the host. The constructor that takes an XmlDal, or
        /// SetDMChnGroupDig, replaces the empty default instance. Every read and write in this
        /// control goes through the channel list D_DM_ChnGroup_Structs_0 and the device records on
        /// this object.
        /// </summary>
        private XmlDal xmlDMChnGroupDig = new XmlDal();         //设置文件变量

        /// <summary>
        /// Supplies the validity checks for frequencies, frequency steps, offsets, local IDs and
        /// group IDs that the Leave handlers use.
        /// </summary>
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();
        /// <summary>
        /// Supplies the device-type test that selects the initializer, and the power-level index
        /// mapping that XDG and XNG devices use.
        /// </summary>
        private Cmn_Common cmn_Common = new Cmn_Common();
        /// <summary>
        /// It is 1-based: every record access uses D_DM_Chn_Structs[m_ChnID - 1], so a value of 0
        /// or one above ChnNum throws when that record is read.
        /// </summary>
        private int m_ChnID;                                    //当前信道ID（真实信道ID）
        /// <summary>
        /// A 1-based position inside m_Chn_Lists, so the first digital channel is position 1. It
        /// stays 0 when UpdateChnIndex finds no match for the current channel.
        /// </summary>
        private int m_Chn_Index;                                //当前信道指针（非真实信道ID）
        private int m_Chn_Max;                                  //某类型信道的总数
        /// <summary>
        /// Holds the ChnID of each digital channel in list order. UpdateChnIndex rebuilds it from
        /// scratch, while DeletePointChn patches it in place so the neighbouring channel can be
        /// returned.
        /// </summary>
        private List<int> m_Chn_Lists = new List<int>();        //某类型信道的列表
        #endregion

        #region 引入dll函数
        /// <summary>
        /// Native conversion from group-number text to a number. The char array has to be
        /// zero-terminated, which is why tbx_GroupID_Leave appends "\0". A return of 0 is treated
        /// as a conversion failure.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Str_Hex_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int DailingRule_PDT_Str_Hex_Dll(char[] pInNumbe, byte[] pType, byte[] pIG);

        /// <summary>
        /// Native conversion from a stored group number back to text. The second argument is passed
        /// as 3 at both call sites. The text is written into the caller's byte buffer and read back
        /// with Encoding.Default. InitDMChnGroupDig_XDG treats a return of 0 as failure.
        /// </summary>
        [DllImport("PDT_DailingRule_Dll_vc.dll", EntryPoint = "DailingRule_PDT_Hex_Str_Dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        #endregion

        #region 窗体函数
        /// <summary>
        /// Builds the controls only. It keeps the empty default XmlDal and does not apply a UI
        /// language, so SetDMChnGroupDig has to supply real data before InitDMChnGroupDig is
        /// called.
        /// </summary>
        public UI_DM_ChnGroup_Dig()
        {
			InitializeComponent();
        }
        /// <summary>
        /// Stores the data before setting the language, because InterLanguageSet reads e_LangType
        /// from the store to choose the UI culture.
        /// </summary>
        public UI_DM_ChnGroup_Dig(XmlDal xmlDal)
        {
			InitializeComponent();
            xmlDMChnGroupDig = xmlDal;
			InterLanguageSet();
		}
        /// <summary>
        /// Swaps the data store without refreshing any control. Call InitDMChnGroupDig afterwards
        /// so the fields show records from the new store.
        /// </summary>
        public void SetDMChnGroupDig(XmlDal xmlDal)
        {
            xmlDMChnGroupDig = xmlDal;
        }
        #endregion

        #region 初始化信道函数
        /// <summary>
        /// Capacity check on the whole channel list, analog channels included. The limit is
        /// XmlDal.DM_SINGLE_CHN_LEN times 40 when the device reports external flash and times 10
        /// otherwise. Both false branches depend only on ChnNum equalling that limit, so the method
        /// returns false exactly when ChnNum == countMax. The extra m_Chn_Max test does not change
        /// the result.
        /// </summary>
        public bool CheckIsAddChn()
        {
            int countMax = 0;
            if (xmlDMChnGroupDig.D_Dal_MEIDetail_Structs.isExFlash)
            {
                countMax = XmlDal.DM_SINGLE_CHN_LEN * 40;
            }
            else
            {
                countMax = XmlDal.DM_SINGLE_CHN_LEN * 10;
            }
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum == countMax && m_Chn_Max == 1)
            {
                return false;
            }
            else if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum == countMax)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Rebuilds the digital-channel navigation state by walking all ChnNum records and keeping
        /// only those whose ChnMode is Chn_Dig. Because Add and Delete keep each record's ChnID
        /// equal to its index + 1, the test below marks the loop entry where i + 1 equals the
        /// current channel's ID. Example: records 1 (digital), 2 (analog), 3 (digital) with m_ChnID
        /// = 3 give m_Chn_Lists [1, 3], m_Chn_Max 2 and m_Chn_Index 2.
        /// </summary>
        private void UpdateChnIndex()
        {
            m_Chn_Index = 0;
            m_Chn_Max = 0;
            m_Chn_Lists.Clear();
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == (int)XmlDal.DalChnMode.Chn_Dig)
                {
                    m_Chn_Max++;
                    m_Chn_Lists.Add(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);
                    // Reads the record at m_ChnID - 1, so m_ChnID must already point inside the
                    // list. If the current channel is not digital, no entry matches and
                    // m_Chn_Index stays 0.
                    if ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnID) == (i + 1))//记录指针
                    {
                        m_Chn_Index = m_Chn_Max;
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes the "position / total" label and the button states after the list is rebuilt.
        /// For example, the third of five digital channels shows "3 / 5" and enables all four
        /// navigation buttons.
        /// </summary>
        private void UpdateChnCount()
        {
            //更新信道组计数
            UpdateChnIndex();
            lbl_Ctrl_Count.Text = m_Chn_Index.ToString() + " / " + m_Chn_Max.ToString();
            // With one digital channel there is nowhere to move, so all four navigation buttons
            // are disabled. This case is tested before the first and last tests because position 1
            // is also the last position.
            if (m_Chn_Max == 1)
            {
                btn_Ctrl_First.Enabled = false;
                btn_Ctrl_Left.Enabled = false;
                btn_Ctrl_Right.Enabled = false;
                btn_Ctrl_Last.Enabled = false;
            }
            else if (m_Chn_Index == 1)
            {
                btn_Ctrl_First.Enabled = false;
                btn_Ctrl_Left.Enabled = false;
                btn_Ctrl_Right.Enabled = true;
                btn_Ctrl_Last.Enabled = true;
            }
            else if (m_Chn_Index == m_Chn_Max)
            {
                btn_Ctrl_First.Enabled = true;
                btn_Ctrl_Left.Enabled = true;
                btn_Ctrl_Right.Enabled = false;
                btn_Ctrl_Last.Enabled = false;
            }
            else
            {
                btn_Ctrl_First.Enabled = true;
                btn_Ctrl_Left.Enabled = true;
                btn_Ctrl_Right.Enabled = true;
                btn_Ctrl_Last.Enabled = true;
            }

            // Uses the same capacity limit as CheckIsAddChn, counted over all channels, so Add is
            // disabled once the whole list is full, even if few of its channels are digital.
            int countMax = 0;
            if (xmlDMChnGroupDig.D_Dal_MEIDetail_Structs.isExFlash)
            {
                countMax = XmlDal.DM_SINGLE_CHN_LEN * 40;
            }
            else
            {
                countMax = XmlDal.DM_SINGLE_CHN_LEN * 10;
            }

            // The Delete rule: it is disabled whenever only one digital channel is left, so
            // DeletePointChn is never asked to remove the last one from here. Add is disabled
            // whenever ChnNum has reached the limit.
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum == countMax && m_Chn_Max == 1)
            {
                btn_Ctrl_Delete.Enabled = false;
                btn_Ctrl_Add.Enabled = false;
            }
            else if (m_Chn_Max == 1)
            {
                btn_Ctrl_Delete.Enabled = false;
                btn_Ctrl_Add.Enabled = true;
            }
            else if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum == countMax)
            {
                btn_Ctrl_Delete.Enabled = true;
                btn_Ctrl_Add.Enabled = false;
            }
            else
            {
                btn_Ctrl_Delete.Enabled = true;
                btn_Ctrl_Add.Enabled = true;
            }
        }

        /// <summary>
        /// 查找是否有相同的名称
        /// </summary>
        /// <param name="index">信道ID</param>
        /// <param name="name">信道名称</param>
        /// <param name="chnmode">信道模式</param>
        /// <returns></returns>
        private string FindIsEqualName(int index, string name, XmlDal.DalChnMode chnmode)
        {
            // Works recursively. When a record already uses the name, the method builds the
            // default name with the number index + 1 and calls itself with that number, so each
            // collision moves one number higher. Example with Chinese names: called with (1, "数字
            // 1") while "数字 1" and "数字 2" exist, it tries "数字 2", then "数字 3", and returns "数字 3".
            // Any language other than english gets the Chinese pattern.
            string newName = name;
            int newIndex = index + 1;
            XmlDal.DalChnMode newChnMode = chnmode;

            for (int i = 0; i < xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_chn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                dm_chn = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i];
                if (dm_chn.ChnName == newName)                                  //检查是否存在相同的命名
                {
                    if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                    {
                        if (newChnMode == XmlDal.DalChnMode.Chn_Dig)
                        {
                            newName = string.Format("Digital Channel {0}", newIndex);
                        }
                        else
                        {
                            newName = string.Format("Analog Channel {0}", newIndex);
                        }
                    }
                    else
                    {
                        if (newChnMode == XmlDal.DalChnMode.Chn_Dig)
                        {
                            newName = string.Format("数字 {0}", newIndex);
                        }
                        else
                        {
                            newName = string.Format("模拟 {0}", newIndex);
                        }
                    }
                    // The recursive call has already checked the new name against all records. The
                    // outer loop then keeps going with that name, so the remaining records are
                    // compared against it once more.
                    newName = FindIsEqualName(newIndex, newName, newChnMode);   //递归查询
                }
            }
            return newName;
        }
        /// <summary>
        /// Appends a new digital channel with default settings at the end of the list, raises
        /// commit_dm_chn_group_all and returns the new ID. It does not check capacity itself; the
        /// Add button relies on UpdateChnCount disabling it at the limit.
        /// </summary>
        public int AddDefaultChn()
        {
            XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_chn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                dm_chn.ChnName = FindIsEqualName(1, "Digital Channel 1", XmlDal.DalChnMode.Chn_Dig);
            }
            else
            {
                dm_chn.ChnName = FindIsEqualName(1, "数字 1", XmlDal.DalChnMode.Chn_Dig);
            }
            // ChnNum is incremented first, so the new ID equals the new count. That is its 1-based
            // position after the Add below, which keeps the invariant ChnID == index + 1.
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum += 1;
            dm_chn.ChnID = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum;
            dm_chn.ChnMode = (int)XmlDal.DalChnMode.Chn_Dig;
            // Default frequencies are in Hz, as the divide by 1000000 at display time shows:
            // 155012500 is shown as 155.012500. For an s_Type of "R" the send frequency is set 10
            // MHz above the receive one; for other types the two are equal. A range matched by
            // none of these branches, such as "U3", gets no frequencies here. The device
            // initializers later replace any frequency that isFreqValid rejects, and they do
            // handle "U3".
            if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                {
                    dm_chn.RcvFreq = 155012500;
                    dm_chn.SendFreq = 165012500;
                }
                else
                {
                    dm_chn.RcvFreq = 155012500;
                    dm_chn.SendFreq = 155012500;
                }
            }
            else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                {
                    dm_chn.RcvFreq = 410012500;
                    dm_chn.SendFreq = 420012500;
                }
                else
                {
                    dm_chn.RcvFreq = 410012500;
                    dm_chn.SendFreq = 410012500;
                }
            }
            else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                {
                    dm_chn.RcvFreq = 470012500;
                    dm_chn.SendFreq = 480012500;
                }
                else
                {
                    dm_chn.RcvFreq = 470012500;
                    dm_chn.SendFreq = 470012500;
                }
            }
            // 0x20 >> 5 is 1, so the power field in bits 5 to 7 starts at 1 and all lower bits
            // start clear.
            dm_chn.BitCtrl = 0x20;  //功率中低
            // The new channel inherits the local ID from the base setup rather than from any other
            // channel.
            dm_chn.Dig_Local_ID = xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID;
            // The same s_Ptl_Mode "T" plus DMDialRule 0 test decides, in InitDMChnGroupDig_XDG and
            // tbx_GroupID_Leave, whether the group ID goes through the native text conversion. The
            // default number here is chosen to match that mode.
            if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
            {
                dm_chn.Dig_Group_ID = 10454393;
            }
            else
            {
                dm_chn.Dig_Group_ID = 7001;
            }
            // A default of 1 sits inside both the 15 limit used by XDG and RD devices and the 63
            // limit used by RN and XNG devices, so the initializers keep it unchanged.
            dm_chn.Dig_RxCC = 1;
            dm_chn.Dig_TxCC = 1;
            dm_chn.Dig_BitTimeZone = 0;
            dm_chn.Dig_isBitCtrl_1 = 0;
            dm_chn.Dig_isBitCtrl_2 = 0;
            dm_chn.Dig_isBitCtrl_3 = 0;
            dm_chn.Dig_isBitCtrl_4 = 0;
            dm_chn.Dig_RoamList = 0;
            dm_chn.Dig_RcvGroupList = 0;
            dm_chn.Dig_CallList = 10;
            dm_chn.Dig_GpsJumpChnList = 0;
            dm_chn.Dig_RRSJumpChnList = 0;
            dm_chn.Dig_AlarmList = 0;
            // 4 is binary 0100: send authority in bits 2 and 3 starts at index 1, and receive send
            // authority in bits 0 and 1 starts at 0. These are the fields read by
            // cbx_SendAuthority and cbx_RxSendAuthority.
            dm_chn.Dig_BitTxPara_1 = 4;
            dm_chn.Dig_BitTxPara_2 = 0;
            dm_chn.Dig_BitEncrypt_Base = 0;
            dm_chn.Dig_BitEncrypt_Time1 = 0;
            dm_chn.Dig_BitEncrypt_Time2 = 0;
            dm_chn.Ana_BitAnaPara_1 = 0;
            dm_chn.Ana_BitCmdType = 0;
            dm_chn.Ana_isBitCtrl_1 = 0;
            dm_chn.Ana_isBitCtrl_2 = 0;
            dm_chn.Ana_BitTRToneType = 0;
            dm_chn.Ana_RxToneCTCSS = 0;
            dm_chn.Ana_RxToneDCS = 0;
            dm_chn.Ana_TxToneCTCSS = 0;
            dm_chn.Ana_TxToneDCS = 0;
            dm_chn.Ana_BitRcvPara_1 = 0;
            dm_chn.Ana_BitRcvPara_2 = 16;
            dm_chn.Ana_RcvAutoResetTime = 0;
            dm_chn.Ana_BitTxPara = 0;
            dm_chn.Ana_AlarmList = 0;
            dm_chn.ScanList = 0;
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(dm_chn);
            // The new record is committed before the ID is returned. btn_Ctrl_Add_Click then loads
            // the record and refreshes the tree.
            commit_dm_chn_group_all();
            return dm_chn.ChnID;
        }
        /// <summary>
        /// Removes channel ChnID (1-based) and keeps every stored reference consistent. Zone and
        /// scan-list entries that point at it are removed, and entries pointing higher are shifted
        /// down by one. The channel records are then renumbered and the navigation list is patched.
        /// The return value is the ID of the digital channel now at the same navigation position,
        /// or of the last one when the deleted channel was last.
        /// </summary>
        public int DeletePointChn(int ChnID)
        {
            //更新所有的分区信道号
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
            {
                // Zones are split over two groups: indexes 0 to 31 live in
                // D_DM_ZoneGroup_Structs_1, and later ones in D_DM_ZoneGroup_Structs_2 at index i
                // - 32. The loop bound is ZoneNum from the first group in both cases.
                if (i < 32)
                {
                    for (int j = 0; j < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum; j++)
                    {
                        // Only the first matching entry is removed in each zone, then the break
                        // leaves the search loop. ZoneChnNum is decremented in step with the list.
                        if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] == ChnID)
                        {
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum -= 1;
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.RemoveAt(j);
                            break;
                        }
                    }
                    for (int j = 0; j < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum; j++)
                    { 
                        // Every remaining ID above the deleted one moves down to follow the
                        // renumbering. Example: deleting 3 from zone [2, 3, 5] first gives [2, 5],
                        // then [2, 4].
                        if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] -= 1;
                        }
                    }
                    // A zone left with no channels is given channel 1, so ZoneChnNum is never left
                    // at 0 by this method.
                    if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum == 0)
                    {
                        xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                        xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                        xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                    }
                }
                else
                {
                    // Same removal, shift and empty-zone fallback as the first group, applied to
                    // the second group at the offset index.
                    for (int j = 0; j < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists[j] == ChnID)
                        {
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnNum -= 1;
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists.RemoveAt(j);
                            break;
                        }
                    }
                    for (int j = 0; j < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists[j] -= 1;
                        }
                    }
                    if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnNum == 0)
                    {
                        xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnNum = 1;
                        xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists.Clear();
                        xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists.Add(1);
                    }
                }
            }
            //更新所有的扫描表信道号
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                //首先移除信道列表中的ID
                for (int j = 0; j < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum; j++)
                {
                    // A matching entry is removed and the scan list's ChnNum is reduced by one
                    // along with it. Unlike the zone loop there is no break, so the scan continues
                    // from the same index after the removal.
                    if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] == ChnID)
                    {
                        xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum -= 1;
                        xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists.RemoveAt(j);
                    }
                }
                //其次更新信道列表名单
                for (int j = 0; j < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum; j++)
                {
                    // Shifts higher channel IDs down by one, as in the zones.
                    if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] > ChnID)
                    {
                        xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] -= 1;
                    }
                }
                //最后更新常规信道/优先信道1/优先信道2
                if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn == ChnID)
                {
                    // A scan list whose AppointChn was the deleted channel is pointed at channel
                    // 1, and bits 2 to 4 (mask 0x1C) of its BitScanMode are set at the same time.
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].BitScanMode |= 0x1C;
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn = 1; //常规信道默认设置为1
                }
                else if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn > ChnID)
                {
                    // An appointed channel above the deleted one follows the renumbering down by
                    // one.
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn -= 1;
                }
                // A priority channel that was the deleted one is cleared to 0 rather than moved to
                // 1, unlike AppointChn. Priority channels above it move down by one.
                if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 == ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 = 0;  //优先信道1默认设置为0
                }
                else if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 > ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 -= 1;
                }
                if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 == ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 = 0;  //优先信道2默认设置为0
                }
                else if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 > ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 -= 1;
                }
            }
            //更新所有的信道列表信道号
            for (int i = ChnID; i < xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                // Starting at index ChnID, each record gets the ID it will have once the RemoveAt
                // below shifts it down one slot. Example: deleting 2 of 4 renumbers the records at
                // indexes 2 and 3 (IDs 3 and 4) to 2 and 3, then removes index 1.
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID = i;
            }
            // Removal comes after the renumbering loop, so that loop's index still addresses the
            // records before the shift. ChnNum is then brought back in line with the list count.
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.RemoveAt(ChnID - 1);
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum -= 1;
            // The shared data is committed before the control's own navigation state is patched.
            commit_dm_chn_group_all();

            //更新控件索引
            for (int i = m_Chn_Index; i < m_Chn_Max; i++)
            {
                // This assumes the deleted channel is the current one, at m_Chn_Lists[m_Chn_Index
                // - 1], as btn_Ctrl_Delete_Click arranges. Entries after it hold higher IDs and
                // move down by one. Example: list [1, 3, 6] at position 2, deleting 3, becomes [1,
                // 5]; the method returns 5, the channel that used to be 6.
                m_Chn_Lists[i] = m_Chn_Lists[i] - 1;
            }
            m_Chn_Lists.RemoveAt(m_Chn_Index - 1);
            m_Chn_Max -= 1;

            // When the last entry was deleted the position is clamped to the new end. Example: [1,
            // 3] at position 2, deleting 3, leaves [1] at position 1 and returns 1. If no digital
            // channel were left the index would be 0 and the read below would throw; the Delete
            // button is disabled before that point.
            if (m_Chn_Index > m_Chn_Max)
            {
                m_Chn_Index = m_Chn_Max;
            }
            return m_Chn_Lists[m_Chn_Index - 1];
        }
        /// <summary>
        /// Inserts a default digital channel directly after channel ChnID, shifting every later
        /// channel and every reference to them up by one. It returns ChnID unchanged, not the new
        /// channel's ID, which is ChnID + 1.
        /// </summary>
        public int AddPointChn(int ChnID)
        {
            //更新所有分区信道ID
            int point = ChnID;
            // References above ChnID shift up by one, because the new channel
            // takes ID ChnID+1 and every later channel moves up.
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
            {
                // Uses the same 32-zone split between the two zone groups as DeletePointChn.
                if (i < 32)
                {
                    for (int j = 0; j < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] += 1;
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupDig.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i - 32].ZoneChnLists[j] += 1;
                        }
                    }
                }
            }
            //遍历扫描表中信道编号，如果大于ChnID需要加1
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                for (int j = 0; j < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum; j++)
                {
                    if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] > ChnID)
                    {
                        xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] += 1;
                    }
                }
                // The appointed and priority channels shift the same way as the list entries. No
                // fallback is needed here, because no channel disappears.
                if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn > ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn += 1;
                }
                if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 > ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 += 1;
                }
                if (xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 > ChnID)
                {
                    xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 += 1;
                }
            }
            //更新控件ID
            XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_chn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
            // The field defaults below repeat AddDefaultChn value for value, so a default changed
            // in one of the two methods has to be changed in the other as well.
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                dm_chn.ChnName = FindIsEqualName(1, "Digital Channel 1", XmlDal.DalChnMode.Chn_Dig);
            }
            else
            {
                dm_chn.ChnName = FindIsEqualName(1, "数字 1", XmlDal.DalChnMode.Chn_Dig);
            }
            // The new channel takes the slot right after ChnID, so its ID is one above it.
            dm_chn.ChnID = ChnID+1;
            dm_chn.ChnMode = (int)XmlDal.DalChnMode.Chn_Dig;
            if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                {
                    dm_chn.RcvFreq = 155012500;
                    dm_chn.SendFreq = 165012500;
                }
                else
                {
                    dm_chn.RcvFreq = 155012500;
                    dm_chn.SendFreq = 155012500;
                }
            }
            else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                {
                    dm_chn.RcvFreq = 410012500;
                    dm_chn.SendFreq = 420012500;
                }
                else
                {
                    dm_chn.RcvFreq = 410012500;
                    dm_chn.SendFreq = 410012500;
                }
            }
            else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                {
                    dm_chn.RcvFreq = 470012500;
                    dm_chn.SendFreq = 480012500;
                }
                else
                {
                    dm_chn.RcvFreq = 470012500;
                    dm_chn.SendFreq = 470012500;
                }
            }
            dm_chn.BitCtrl = 0x20;  //功率中低
            dm_chn.Dig_Local_ID = xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID;
            if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
            {
                dm_chn.Dig_Group_ID = 10454393;
            }
            else
            {
                dm_chn.Dig_Group_ID = 7001;
            }
            dm_chn.Dig_RxCC = 1;
            dm_chn.Dig_TxCC = 1;
            dm_chn.Dig_BitTimeZone = 0;
            dm_chn.Dig_isBitCtrl_1 = 0;
            dm_chn.Dig_isBitCtrl_2 = 0;
            dm_chn.Dig_isBitCtrl_3 = 0;
            dm_chn.Dig_isBitCtrl_4 = 0;
            dm_chn.Dig_RoamList = 0;
            dm_chn.Dig_RcvGroupList = 0;
            dm_chn.Dig_CallList = 10;
            dm_chn.Dig_GpsJumpChnList = 0;
            dm_chn.Dig_RRSJumpChnList = 0;
            dm_chn.Dig_AlarmList = 0;
            dm_chn.Dig_BitTxPara_1 = 4;
            dm_chn.Dig_BitTxPara_2 = 0;
            dm_chn.Dig_BitEncrypt_Base = 0;
            dm_chn.Dig_BitEncrypt_Time1 = 0;
            dm_chn.Dig_BitEncrypt_Time2 = 0;
            dm_chn.Ana_BitAnaPara_1 = 0;
            dm_chn.Ana_BitCmdType = 0;
            dm_chn.Ana_isBitCtrl_1 = 0;
            dm_chn.Ana_isBitCtrl_2 = 0;
            dm_chn.Ana_BitTRToneType = 0;
            dm_chn.Ana_RxToneCTCSS = 0;
            dm_chn.Ana_RxToneDCS = 0;
            dm_chn.Ana_TxToneCTCSS = 0;
            dm_chn.Ana_TxToneDCS = 0;
            dm_chn.Ana_BitRcvPara_1 = 0;
            dm_chn.Ana_BitRcvPara_2 = 16;
            dm_chn.Ana_RcvAutoResetTime = 0;
            dm_chn.Ana_BitTxPara = 0;
            dm_chn.Ana_AlarmList = 0;
            dm_chn.ScanList = 0;
            // Insert at list index ChnID puts the new record at 1-based position ChnID + 1. The
            // loop after the count update renumbers the records behind it. Example: ChnID 2 among
            // 4 channels puts the new record at index 2 with ID 3; the old IDs 3 and 4 now sit at
            // indexes 3 and 4 and become 4 and 5.
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Insert(ChnID, dm_chn);
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum += 1;
            for (int i = ChnID+1; i < xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID = i + 1;
            }
            commit_dm_chn_group_all();
            // Returns the channel the insertion was made after, not the inserted one.
            return point;
        }
        #endregion
        #region 初始化信道组界面
        /// <summary>
        /// Entry point for showing a channel. It sets m_ChnID first, because every initializer
        /// reads the record at m_ChnID - 1, then calls JudgeDevType once per test to pick the
        /// initializer. If none of the four types matches, no initializer runs: the controls keep
        /// their previous values, UpdateChnCount is not called, and only the title below is
        /// updated.
        /// </summary>
        public void InitDMChnGroupDig(int ChnID)
        {
            m_ChnID = ChnID;
            if (cmn_Common.JudgeDevType(xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XNG)
            {
                InitDMChnGroupDig_XNG();
            }
            else if (cmn_Common.JudgeDevType(xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RD)
            {
                InitDMChnGroupDig_RD();
            }
            else if (cmn_Common.JudgeDevType(xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RN)
            {
                InitDMChnGroupDig_RN();
            }
            else if (cmn_Common.JudgeDevType(xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XDG)
            {
                InitDMChnGroupDig_XDG();
            }


            // The title is set after the initializer has run. English shows a fixed caption; any
            // other language adds the current channel's name, and tbx_ChnName_Leave repeats this
            // after a rename.
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                gbx_DM_ChnGroup_Dig.Text = "Digital Channel";
            }
            else
            {
                gbx_DM_ChnGroup_Dig.Text ="信道组参数设置 " +  xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            }
        }
        /// <summary>
        /// The most complete layout. Each stored value outside what the controls accept is
        /// corrected in the shared record before it is shown, but nothing in this method raises
        /// commit_dm_chn_group_all, so the corrections stay in memory until a later change is
        /// committed. Setting SelectedIndex or Checked during loading fires the change handlers,
        /// which compare against the stored value and write nothing when the two agree.
        /// </summary>
        private void InitDMChnGroupDig_XDG()
        {
            //信道名称
            tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            //接收CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC > 15)
            {
                // Values above 15 fall back to 1 before display.
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC = 1;
            }
            // Value is assigned before Maximum is narrowed to 15. The clamp above keeps the value
            // at or below 15, so narrowing Maximum cannot alter it even when a previous RN or XNG
            // load left Maximum at 63.
            numUD_RxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC;
            numUD_RxRan.Maximum = 15;
            //发射CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC > 15)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC = 1;
            }
            numUD_TxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC;
            numUD_TxRan.Maximum = 15;
            //本机ID
            tbx_LocalID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID);
            // Row 4 of the table holds the local ID label and box in the layout, so setting its
            // height to 0 collapses it. All four initializers do this, so the local ID editor is
            // never shown by this control.
            tlPanel.RowStyles[4].Height = 0;
            //组呼ID
            tbx_GroupID.MaxLength = 8;
            // valueType is sent as the second native argument, and valueI_G receives the text form
            // of the group number.
            byte valueType = 3;    //返回为数字      
            byte[] valueI_G = new byte[100];
            byte status = 0;
            if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
            {

                // A return of 0 means the stored number could not be converted. The record is then
                // reset to the default group number used by AddDefaultChn in this mode, and a
                // fixed text is shown in the box.
                status = DailingRule_PDT_Hex_Str_Dll(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID, valueType, valueI_G);
                if (status == 0)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID = 10454393;
                    tbx_GroupID.Text = "61534900";
                }
                else
                {
                    tbx_GroupID.Text = Encoding.Default.GetString(valueI_G);
                }
            }
            else
            {
                tbx_GroupID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID);
            }
            //时区
            if (((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone & 0x0C) >> 2) > 1)
            {
                // Bits 2 and 3 hold the time-zone index, but the combo offers only two entries.
                // Masking with 0xF3 clears a value above 1 to 0; for example a byte of 0x0C, whose
                // field is 3, becomes 0x00.
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone &= 0xF3;
            }
            cbx_TimeZoneSel.SelectedIndex = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone & 0x0C) >> 2);
            //检查频率是否合法
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // isFreqValid returns 0 for a valid frequency. For any other result the receive
                // frequency is reset to the default of its band, for example 370012500 Hz for
                // "U3". A range matched by none of these branches keeps its invalid value.
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                    xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            // Stored Hz are shown as MHz with six decimals: 410012500 / 1000000 gives
            // "410.012500".
            double freqtmp = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq) / 1000000;//接收频率
            tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");

            // Index 0 of the list is the "None" entry, and the named lists follow at 1 to
            // GIDListNum. The stored Dig_RcvGroupList is used directly as the combo index.
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_Rcv_GID.Items.Clear();
                cbx_Rcv_GID.Items.Add("None");
            }
            else
            {
                cbx_Rcv_GID.Items.Clear();
                cbx_Rcv_GID.Items.Add("无");
            }
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
            {
                cbx_Rcv_GID.Items.Add(xmlDMChnGroupDig.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name);
            }
            cbx_Rcv_GID.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RcvGroupList;

            // The send-frequency fallback mirrors the receive one, except that for an s_Type of
            // "R" the default sits 10 MHz higher.
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            double freqtmp_2 = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq) / 1000000;//发送频率
            tbx_Send_Freq.Text = freqtmp_2.ToString("#0.000000");
            // The offset is a single string on the XmlDal object, not a per-channel field, so
            // every channel shows the same offset.
            tbx_Freq_Offset.Text = xmlDMChnGroupDig.Freq_Offset;        //收发频偏

            //发射功率
            if ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5 > 3)
            {
                // The power level lives in bits 5 to 7. A field above 3 is replaced: masking with
                // 0x1F keeps bits 0 to 4, then OR-ing 0x3F sets bits 0 to 5. Example: 0xE4 becomes
                // 0x04 and then 0x3F, which gives a power field of 1 and sets all five lower bits.
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
            }
            // On this device type the stored field and the combo index are mapped through
            // PowerConvertIndex. cbx_PowerLevel_SelectedIndexChanged applies
            // PowerConvertIndex_Reverse for the same types, so the two directions stay paired.
            int Index = (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;
            cbx_PowerLevel.SelectedIndex = cmn_Common.PowerConvertIndex(Index);  

            //发射权限1
            if (((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x0C) >> 2) > 1)
            {
                // Send authority sits in bits 2 and 3 of Dig_BitTxPara_1 and has two choices, so a
                // value above 1 is cleared to 0 with 0xF3.
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 &= 0xF3;
            }
            cbx_SendAuthority.SelectedIndex = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x0C) >> 2);

            // Receive send authority sits in bits 0 and 1 of the same byte and is limited to 0 or
            // 1 the same way, using mask 0xFC.
            if (((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x03) ) > 1)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 &= 0xFC;
            }
            cbx_RxSendAuthority.SelectedIndex = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x03));     //发射权限2

            //单操确认
            ckbx_SingleConfirm.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 &
                0x10) >> 4) == 1 ? true : false;

            // Scan index 0 is "None" and scan lists 1 to ScanListNum follow it, so a stored value
            // equal to ScanListNum is still valid. Only values above it are reset to 0.
            if (xmlDMChnGroupDig.D_Dal_MEIDetail_Structs.isScan_Enable)
            {
                cbx_ScanList.Enabled = true;
                ckbx_isAutoScan.Enabled = true;

                //扫描列表
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_ScanList.Items.Clear();
                    cbx_ScanList.Items.Add("None");
                }
                else
                {
                    cbx_ScanList.Items.Clear();
                    cbx_ScanList.Items.Add("无");
                }
                for (int i = 0; i < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.ScanListNum; i++)
                {
                    cbx_ScanList.Items.Add(xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name);
                }
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList > xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.ScanListNum)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList = 0;
                }
                cbx_ScanList.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList;

                //扫描列表为无时，自动扫描禁止 
                if (cbx_ScanList.SelectedIndex == 0)
                {
                    // Unchecking here fires ckbx_isAutoScan_CheckedChanged. If bit 3 of
                    // Dig_isBitCtrl_1 was still set, that handler clears it and raises
                    // commit_dm_chn_group_all, so this is one load step that can commit.
                    ckbx_isAutoScan.Checked = false;
                    ckbx_isAutoScan.Enabled = false;
                }
                else
                {
                    ckbx_isAutoScan.Enabled = true;
                    ckbx_isAutoScan.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 &
                        0x08) >> 3) == 1 ? true : false;
                }
            }
            else
            {
                cbx_ScanList.Enabled = false;
                ckbx_isAutoScan.Enabled = false;
            }

            //TDMA
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq == xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq)
            {
                // The TDMA flag, bit 3 of Dig_isBitCtrl_2, is only kept when receive and send
                // frequencies are equal; otherwise mask 0xF7 clears it in the record.
                ckbx_TDMA.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                    0x08) >> 3) == 1 ? true : false;
            }
            else
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xF7;
                ckbx_TDMA.Checked = false;
            }

            //同频直放-tx
            if (xmlDMChnGroupDig.D_Dal_MEIDetail_Structs.isReapter_Enable)
            {
                // Row 14 holds the transmit-side same-frequency repeat option. A height of 33
                // reopens it when the device reports isReapter_Enable.
                tlPanel.RowStyles[14].Height = 33;
                lbl_SameFreqTran.Visible = true;
                ckbx_SameFreqTran.Visible = true;

                ckbx_SameFreqTran.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                    0x04) >> 2) == 1 ? true : false;
            }
            else
            {
                tlPanel.RowStyles[14].Height = 0;
                lbl_SameFreqTran.Visible = false;
                ckbx_SameFreqTran.Visible = false;
                // Clearing the box fires ckbx_SameFreqTran_CheckedChanged. If bit 2 was set in the
                // record, that handler clears it and commits.
                ckbx_SameFreqTran.Checked = false;
            }
            //同频直放-rx
            ckbx_SameFreqTranRcv.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                0x02) >> 1) == 1 ? true : false;

            //加密类型
            if (xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 0)
            {
                // The base setup's EncryptType decides which combos are enabled: 0 disables all
                // four; 2 enables only the type; 3 adds the ARC4 key; 4 adds the AES key; any
                // other value enables the type and the base key. A key combo can still be disabled
                // below when its key list is empty.
                cbx_EncryptType.Enabled = false;     //加密类型
                cbx_EncryptKey.Enabled = false;      //加密KEY
                cbx_EncryptKey_AES.Enabled = false;  //加密KEY_AES
                cbx_EncryptKey_ARC4.Enabled = false; //加密KEY_ARC4
            }
            else if (xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 2)
            {
                cbx_EncryptType.Enabled = true;
                cbx_EncryptKey.Enabled = false;
                cbx_EncryptKey_AES.Enabled = false;
                cbx_EncryptKey_ARC4.Enabled = false;
            }
            else if (xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 3)
            {
                cbx_EncryptType.Enabled = true;
                cbx_EncryptKey.Enabled = false;
                cbx_EncryptKey_AES.Enabled = false;
                cbx_EncryptKey_ARC4.Enabled = true;
            }
            else if (xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 4)
            {
                cbx_EncryptType.Enabled = true;
                cbx_EncryptKey.Enabled = false;
                cbx_EncryptKey_AES.Enabled = true;
                cbx_EncryptKey_ARC4.Enabled = false;
            }
            else
            {
                cbx_EncryptType.Enabled = true;
                cbx_EncryptKey.Enabled = true;
                cbx_EncryptKey_AES.Enabled = false;
                cbx_EncryptKey_ARC4.Enabled = false;
            }
            // The channel's encryption mode is bits 6 and 7 of Dig_isBitCtrl_3, so tempValue
            // ranges from 0 to 3.
            int tempValue = (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_3 & (0x03 << 6)) >> 6;
            cbx_EncryptType.Items.Clear();
            // EncryptType 1 offers only two modes. A stored 2 or 3 is shown as index 1, and
            // because the items were just cleared that assignment fires
            // cbx_EncryptType_SelectedIndexChanged, which writes 01 into bits 6 and 7 and commits.
            // The two record lines that follow repeat that write: for example 0xC0 becomes 0x00
            // and then 0x40.
            if (xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 1)
            {
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_EncryptType.Items.Add("Close");           //关闭
                    cbx_EncryptType.Items.Add("Only Voice");        //仅语音
                }
                else
                {
                    cbx_EncryptType.Items.Add("关闭");           //关闭
                    cbx_EncryptType.Items.Add("仅语音");        //仅语音
                }

                if (tempValue > 1)
                {
                    cbx_EncryptType.SelectedIndex = 1;
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_3 &= 0x3F;
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_3 |= 0x01 << 6;
                }
                else
                {
                    cbx_EncryptType.SelectedIndex = tempValue;
                }
            }
            else if (xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 2 ||
                xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 3 ||
                xmlDMChnGroupDig.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType == 4)
            {
                // EncryptType 2, 3 and 4 offer all four modes, so every 2-bit value maps straight
                // to an index.
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_EncryptType.Items.Add("Close");                 //关闭
                    cbx_EncryptType.Items.Add("Only Voice");              //仅语音
                    cbx_EncryptType.Items.Add("Only Data");              //仅数据
                    cbx_EncryptType.Items.Add("Voice+Data");             //语音+数据
                }
                else
                {
                    cbx_EncryptType.Items.Add("关闭");                 //关闭
                    cbx_EncryptType.Items.Add("仅语音");              //仅语音
                    cbx_EncryptType.Items.Add("仅数据");              //仅数据
                    cbx_EncryptType.Items.Add("语音+数据");             //语音+数据
                }

                if (tempValue > 3)
                {
                    cbx_EncryptType.SelectedIndex = 0;
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_3 &= 0x3F;
                }
                else
                {
                    cbx_EncryptType.SelectedIndex = tempValue;
                }

            }
            else
            {
                // For EncryptType 0 or any unlisted value only "Close" is offered. Selecting index
                // 0 fires cbx_EncryptType_SelectedIndexChanged, which clears bits 6 and 7 and
                // commits whenever they were not already 0.
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_EncryptType.Items.Add("Close");                 //关闭
                }
                else
                {
                    cbx_EncryptType.Items.Add("关闭");                 //关闭
                }
                cbx_EncryptType.SelectedIndex = 0;
            }
            //加密KEY
            cbx_EncryptKey.Items.Clear();
            // The base key index counts from 0 over the device's key list, unlike the scan list,
            // which has "None" at 0. An empty list shows a single "None" entry, zeroes the stored
            // index and disables the combo whatever the enabling table above chose.
            if (xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum == 0)
            {
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_EncryptKey.Items.Add("None");
                }
                else
                {
                    cbx_EncryptKey.Items.Add("无");
                }
                cbx_EncryptKey.SelectedIndex = 0;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Base = 0;
                cbx_EncryptKey.Enabled = false;
            }
            else
            {
                for (int i = 0; i < xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum; i++)
                {
                    cbx_EncryptKey.Items.Add(xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.D_Dev_EP_Encrypt_Structs[i].Name);
                }
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Base >= xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Base = 0;
                }
                cbx_EncryptKey.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Base;
            }
            //加密KEY_ARC4
            cbx_EncryptKey_ARC4.Items.Clear();
            // ARC4 key selection is stored in Dig_BitEncrypt_Time1, as
            // cbx_EncryptKey_ARC4_SelectedIndexChanged shows. The empty-list and out-of-range
            // rules match the base key.
            if (xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum == 0)
            {
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_EncryptKey_ARC4.Items.Add("None");
                }
                else
                {
                    cbx_EncryptKey_ARC4.Items.Add("无");
                }
                cbx_EncryptKey_ARC4.SelectedIndex = 0;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time1 = 0;
                cbx_EncryptKey_ARC4.Enabled = false;
            }
            else
            {
                for (int i = 0; i < xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum; i++)
                {
                    cbx_EncryptKey_ARC4.Items.Add(xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.D_Dev_EP_Encrypt_ARC4_Structs[i].Name);
                }
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time1 >= xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_ARC4.ListNum)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time1 = 0;
                }
                cbx_EncryptKey_ARC4.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time1;
            }
            //加密KEY_AES
            cbx_EncryptKey_AES.Items.Clear();
            // AES key selection is stored in Dig_BitEncrypt_Time2, with the same empty-list and
            // range rules.
            if (xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum == 0)
            {
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_EncryptKey_AES.Items.Add("None");
                }
                else
                {
                    cbx_EncryptKey_AES.Items.Add("无");
                }
                cbx_EncryptKey_AES.SelectedIndex = 0;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time2 = 0;
                cbx_EncryptKey_AES.Enabled = false;
            }
            else
            {
                for (int i = 0; i < xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum; i++)
                {
                    cbx_EncryptKey_AES.Items.Add(xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.D_Dev_EP_Encrypt_AES_Structs[i].Name);
                }
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time2 >= xmlDMChnGroupDig.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup_AES.ListNum)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time2 = 0;
                }
                cbx_EncryptKey_AES.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time2;
            }
            //是否支持语音激活
            string baseType = xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType;
            // VOX, bit 2 of BitCtrl, is shown only for the base types listed here. For other types
            // the controls are hidden and the stored bit is left as it is.
            if (baseType == "X580D" || baseType == "X560D" || baseType == "X550D" || baseType == "X550T" ||
                baseType == "X560T" || baseType == "X580T" || baseType == "X350T" || baseType == "X360T" ||
                baseType == "X380T" || baseType == "X750T" || baseType == "X150T" || baseType == "X160T" ||
                baseType == "X180T" || baseType == "M350D" || baseType == "M360D" || baseType == "M380D" ||
                baseType == "M380T" || baseType == "M360T" || baseType == "M350T" || baseType == "X150D" ||
                baseType == "X160D" || baseType == "X180D" || baseType == "X380D" || baseType == "M550T")
            {
                lbl_isVox.Visible = true;
                ckbx_isVox.Visible = true;
                ckbx_isVox.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0x04) >> 2) == 1 ? true : false;
            }
            else
            {
                lbl_isVox.Visible = false;
                ckbx_isVox.Visible = false;
            }
            //R命令支持OJH
            ckbx_isRMOJH.Checked = (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 & 0x01) == 1 ? true : false;

            //更新控件是否使能
            UpdateChnCount();
            // Focus is parked on the table panel after loading, so no input box stays focused on
            // the freshly loaded values.
            tlPanel.Focus();
        }
        /// <summary>
        /// A reduced layout. The group ID is plain decimal, the power combo index equals the stored
        /// bit field, and many options are hidden. Time zone, frequencies and CC limits follow the
        /// same rules as the XDG initializer.
        /// </summary>
        private void InitDMChnGroupDig_RD()
        {
            //信道名称
            tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            //接收CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC > 15)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC = 1;
            }
            numUD_RxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC;
            numUD_RxRan.Maximum = 15;
            //发射CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC > 15)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC = 1;
            }
            numUD_TxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC;
            numUD_TxRan.Maximum = 15;
            //本机ID
            tbx_LocalID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID);
            tlPanel.RowStyles[4].Height = 0;
            //组呼ID
            tbx_GroupID.MaxLength = 8;
            // No dial-rule conversion is applied on this device type; the number is shown as
            // stored.
            tbx_GroupID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID);
            //时区
            if (((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone & 0x0C) >> 2) > 1)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone &= 0xF3;
            }
            cbx_TimeZoneSel.SelectedIndex = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone & 0x0C) >> 2);
            //检查频率是否合法
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                    xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            double freqtmp = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq) / 1000000;//接收频率
            tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            double freqtmp_2 = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq) / 1000000;//发送频率
            tbx_Send_Freq.Text = freqtmp_2.ToString("#0.000000");
            tbx_Freq_Offset.Text = xmlDMChnGroupDig.Freq_Offset;        //收发频偏
                                                                        //发射功率
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                // The power list is rebuilt with four fixed labels, because on RD and RN devices
                // cbx_PowerLevel_SelectedIndexChanged writes the combo index straight into bits 5
                // to 7 without PowerConvertIndex.
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("Low");
                cbx_PowerLevel.Items.Add("Medium and Low");
                cbx_PowerLevel.Items.Add("Medium and High");
                cbx_PowerLevel.Items.Add("High");
            }
            else
            {
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("低功率");
                cbx_PowerLevel.Items.Add("中低功率");
                cbx_PowerLevel.Items.Add("中高功率");
                cbx_PowerLevel.Items.Add("高功率");
            }
            if ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5 > 3)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
            }
            cbx_PowerLevel.SelectedIndex = (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;       //发射功率

            // Hiding a control does not remove its table row. Row 7, which holds the encryption
            // type, is the only row collapsed here.
            lbl_Rcv_GID.Visible = false;
            cbx_Rcv_GID.Visible = false;
            cbx_SendAuthority.Visible = false;
            lbl_SendAuthority.Visible = false;
            cbx_RxSendAuthority.Visible = false;
            lbl_RxSendAuthority.Visible = false;
            ckbx_SingleConfirm.Visible = false;
            lbl_TDMA.Visible = false;
            ckbx_TDMA.Visible = false;
            lbl_SameFreqTran.Visible = false;
            ckbx_SameFreqTran.Visible = false;
            lbl_SameFreqTranRcv.Visible = false;
            ckbx_SameFreqTranRcv.Visible = false;
            tlPanel.RowStyles[7].Height = 0;

            lbl_ScanList.Visible = false;
            cbx_ScanList.Visible = false;
            lbl_isAutoScan.Visible = false;
            ckbx_isAutoScan.Visible = false;
            lbl_EncryptType.Visible = false;
            cbx_EncryptType.Visible = false;
            lbl_EncryptKey.Visible = false;
            cbx_EncryptKey.Visible = false;
            lbl_EncryptKey_ARC4.Visible = false;
            cbx_EncryptKey_ARC4.Visible = false;
            lbl_EncryptKey_AES.Visible = false;
            cbx_EncryptKey_AES.Visible = false;
            lbl_isVox.Visible = false;
            ckbx_isVox.Visible = false;
            lbl_isRMOJH.Visible = false;
            ckbx_isRMOJH.Visible = false;
            //更新控件是否使能
            UpdateChnCount();
            tlPanel.Focus();
        }
        /// <summary>
        /// Like the RD layout, but with a CC limit of 63 and the time zone hidden as well. The
        /// time-zone bits are not checked or corrected on this device type.
        /// </summary>
        private void InitDMChnGroupDig_RN()
        {
            //信道名称
            tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            //接收CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC > 63)
            {
                // Values above 63 fall back to 1, and Maximum is raised to 63 after the value is
                // set.
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC = 1;
            }
            numUD_RxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC;
            numUD_RxRan.Maximum = 63;
            //发射CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC > 63)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC = 1;
            }
            numUD_TxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC;
            numUD_TxRan.Maximum = 63;
            //本机ID
            tbx_LocalID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID);
            tlPanel.RowStyles[4].Height = 0;
            //组呼ID
            tbx_GroupID.MaxLength = 8;
            tbx_GroupID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID);
            //检查频率是否合法
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                    xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            double freqtmp = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq) / 1000000;//接收频率
            tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            double freqtmp_2 = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq) / 1000000;//发送频率
            tbx_Send_Freq.Text = freqtmp_2.ToString("#0.000000");
            tbx_Freq_Offset.Text = xmlDMChnGroupDig.Freq_Offset;        //收发频偏

            //发射功率
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("Low");
                cbx_PowerLevel.Items.Add("Medium and Low");
                cbx_PowerLevel.Items.Add("Medium and High");
                cbx_PowerLevel.Items.Add("High");
            }
            else
            {
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("低功率");
                cbx_PowerLevel.Items.Add("中低功率");
                cbx_PowerLevel.Items.Add("中高功率");
                cbx_PowerLevel.Items.Add("高功率");
            }
            if ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5 > 3)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
            }
            cbx_PowerLevel.SelectedIndex = (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;       //发射功率

            // The time-zone label and combo are hidden, but row 6 keeps its height on this device
            // type.
            lbl_TimeZoneSel.Visible = false;
            cbx_TimeZoneSel.Visible = false;
            lbl_Rcv_GID.Visible = false;
            cbx_Rcv_GID.Visible = false;
            cbx_SendAuthority.Visible = false;
            lbl_SendAuthority.Visible = false;
            cbx_RxSendAuthority.Visible = false;
            lbl_RxSendAuthority.Visible = false;
            ckbx_SingleConfirm.Visible = false;
            lbl_TDMA.Visible = false;
            ckbx_TDMA.Visible = false;
            lbl_SameFreqTran.Visible = false;
            ckbx_SameFreqTran.Visible = false;
            lbl_SameFreqTranRcv.Visible = false;
            ckbx_SameFreqTranRcv.Visible = false;
            tlPanel.RowStyles[7].Height = 0;

            lbl_ScanList.Visible = false;
            cbx_ScanList.Visible = false;
            lbl_isAutoScan.Visible = false;
            ckbx_isAutoScan.Visible = false;
            lbl_EncryptType.Visible = false;
            cbx_EncryptType.Visible = false;
            lbl_EncryptKey.Visible = false;
            cbx_EncryptKey.Visible = false;
            lbl_EncryptKey_ARC4.Visible = false;
            cbx_EncryptKey_ARC4.Visible = false;
            lbl_EncryptKey_AES.Visible = false;
            cbx_EncryptKey_AES.Visible = false;
            lbl_isVox.Visible = false;
            ckbx_isVox.Visible = false;
            lbl_isRMOJH.Visible = false;
            ckbx_isRMOJH.Visible = false;
            //更新控件是否使能
            UpdateChnCount();
            tlPanel.Focus();
        }
        /// <summary>
        /// Combines the CC limit of 63 with a five-character group ID, scan-list support, converted
        /// power indexes and the send-authority combo. Time zone and encryption rows 6 to 10 are
        /// collapsed.
        /// </summary>
        private void InitDMChnGroupDig_XNG()
        {
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                // Only the English UI overrides these two captions; other languages keep the text
                // loaded by UpDataFormUILanguage.
                lbl_RxRan.Text = "Rx Ran";
                lbl_TxRan.Text = "Tx Ran";
            }
            //信道名称
            tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            //接收CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC > 63)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC = 1;
            }
            numUD_RxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC;
            numUD_RxRan.Maximum = 63;
            //发射CC
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC > 63)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC = 1;
            }
            numUD_TxRan.Value = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC;
            numUD_TxRan.Maximum = 63;
            //本机ID
            tbx_LocalID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID);
            tlPanel.RowStyles[4].Height = 0;
            //组呼ID
            tbx_GroupID.MaxLength = 5;
            // MaxLength 5 limits typing only. The text shown here comes straight from the stored
            // number.
            tbx_GroupID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID);

            // With DailingRuleType 1 both CC editors are disabled. Nothing in this control sets
            // them back to enabled.
            if (xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == 1)
            {
                numUD_RxRan.Enabled = false;
                numUD_TxRan.Enabled = false;
            }

            if (xmlDMChnGroupDig.D_Dal_MEIDetail_Structs.isScan_Enable)
            {
                cbx_ScanList.Enabled = true;
                ckbx_isAutoScan.Enabled = true;

                //扫描列表
                if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                {
                    cbx_ScanList.Items.Clear();
                    cbx_ScanList.Items.Add("None");
                }
                else
                {
                    cbx_ScanList.Items.Clear();
                    cbx_ScanList.Items.Add("无");
                }
                for (int i = 0; i < xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.ScanListNum; i++)
                {
                    cbx_ScanList.Items.Add(xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name);
                }
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList > xmlDMChnGroupDig.D_DM_ScanListGroup_Structs.ScanListNum)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList = 0;
                }
                cbx_ScanList.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList;

                //扫描列表为无时，自动扫描禁止 
                if (cbx_ScanList.SelectedIndex == 0)
                {
                    ckbx_isAutoScan.Checked = false;
                    ckbx_isAutoScan.Enabled = false;
                }
                else
                {
                    ckbx_isAutoScan.Enabled = true;
                    ckbx_isAutoScan.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 &
                        0x08) >> 3) == 1 ? true : false;
                }
            }
            else
            {
                cbx_ScanList.Enabled = false;
                ckbx_isAutoScan.Enabled = false;
            }

            //检查频率是否合法 //接收频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                    xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            double freqtmp = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq) / 1000000;//接收频率
            tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq,
                xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            double freqtmp_2 = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq) / 1000000;//发送频率
            tbx_Send_Freq.Text = freqtmp_2.ToString("#0.000000");
            tbx_Freq_Offset.Text = xmlDMChnGroupDig.Freq_Offset;        //收发频偏

            //发射功率
            if ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5 > 3)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
            }
            int Index = (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;
            // Same power mapping as XDG, paired with PowerConvertIndex_Reverse in the power
            // handler.
            cbx_PowerLevel.SelectedIndex = cmn_Common.PowerConvertIndex(Index);

            //发射权限1
            if (((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x0C) >> 2) > 1)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 &= 0xF3;
            }
            // Send authority is shown on this device type. The receive send authority is loaded
            // too but hidden just below.
            cbx_SendAuthority.SelectedIndex = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x0C) >> 2);

            if (((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x03)) > 1)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 &= 0xFC;
            }
            cbx_RxSendAuthority.SelectedIndex = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 & 0x03));     //发射权限2

            lbl_TimeZoneSel.Visible = false;
            cbx_TimeZoneSel.Visible = false;
            lbl_Rcv_GID.Visible = false;
            cbx_Rcv_GID.Visible = false;
            cbx_RxSendAuthority.Visible = false;
            lbl_RxSendAuthority.Visible = false;
            ckbx_SingleConfirm.Visible = false;
            lbl_TDMA.Visible = false;
            ckbx_TDMA.Visible = false;
            lbl_SameFreqTran.Visible = false;
            ckbx_SameFreqTran.Visible = false;
            lbl_SameFreqTranRcv.Visible = false;
            ckbx_SameFreqTranRcv.Visible = false;
            // Rows 6 to 10 hold the time zone and the four encryption rows in the table layout, so
            // setting all their heights to 0 collapses that block.
            tlPanel.RowStyles[6].Height = 0;

            tlPanel.RowStyles[7].Height = 0;
            tlPanel.RowStyles[8].Height = 0;
            tlPanel.RowStyles[9].Height = 0;
            tlPanel.RowStyles[10].Height = 0;

            lbl_EncryptType.Visible = false;
            cbx_EncryptType.Visible = false;
            lbl_EncryptKey.Visible = false;
            cbx_EncryptKey.Visible = false;
            lbl_EncryptKey_ARC4.Visible = false;
            cbx_EncryptKey_ARC4.Visible = false;
            lbl_EncryptKey_AES.Visible = false;
            cbx_EncryptKey_AES.Visible = false;
            lbl_isVox.Visible = false;
            ckbx_isVox.Visible = false;
            lbl_isRMOJH.Visible = false;
            ckbx_isRMOJH.Visible = false;
            //更新控件是否使能
            UpdateChnCount();
            tlPanel.Focus();
        }
        #endregion
        #region 多语言支持

        #region 点击标签显示焦点
        /// <summary>
        /// Clicking empty table space asks for focus on the panel itself.
        /// </summary>
        private void tlPanel_Click(object sender, EventArgs e)
        {
            tlPanel.Focus();
        }
        private void lbl_Ctrl_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Ctrl_BackGround.Focus();
        }
        private void lbl_Rcv_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Rcv_BackGround.Focus();
        }
        private void lbl_Send_BackGround_Click(object sender, EventArgs e)
        {
            lbl_Send_BackGround.Focus();
        }
        private void lbl_ChnName_Click(object sender, EventArgs e)
        {
            lbl_ChnName.Focus();
        }
        private void lbl_RxRan_Click(object sender, EventArgs e)
        {
            lbl_RxRan.Focus();
        }
        private void lbl_TxRan_Click(object sender, EventArgs e)
        {
            lbl_TxRan.Focus();
        }
        private void lbl_LocalID_Click(object sender, EventArgs e)
        {
            lbl_LocalID.Focus();
        }
        private void lbl_GroupID_Click(object sender, EventArgs e)
        {
            lbl_GroupID.Focus();
        }
        /// <summary>
        /// This handler is also attached to lbl_ScanList and lbl_isAutoScan in InitializeComponent,
        /// so clicking any of the three asks for focus on lbl_TimeZoneSel.
        /// </summary>
        private void lbl_TimeZoneSel_Click(object sender, EventArgs e)
        {
            lbl_TimeZoneSel.Focus();
        }
        /// <summary>
        /// Also attached to lbl_SameFreqTran, so both labels ask for focus on lbl_TDMA.
        /// </summary>
        private void lbl_TDMA_Click(object sender, EventArgs e)
        {
            lbl_TDMA.Focus();
        }
        private void lbl_Rcv_Freq_Click(object sender, EventArgs e)
        {
            lbl_Rcv_Freq.Focus();
        }
        private void lbl_Rcv_GID_Click(object sender, EventArgs e)
        {
            lbl_Rcv_GID.Focus();
        }
        private void lbl_Freq_Offset_Click(object sender, EventArgs e)
        {
            lbl_Freq_Offset.Focus();
        }
        private void lbl_Send_Freq_Click(object sender, EventArgs e)
        {
            lbl_Send_Freq.Focus();
        }
        private void lbl_PowerLevel_Click(object sender, EventArgs e)
        {
            lbl_PowerLevel.Focus();
        }
        /// <summary>
        /// Also attached to lbl_RxSendAuthority.
        /// </summary>
        private void lbl_SendAuthority_Click(object sender, EventArgs e)
        {
            lbl_SendAuthority.Focus();
        }
        private void lbl_EncryptKey_Click(object sender, EventArgs e)
        {
            lbl_EncryptKey.Focus();
        }
        /// <summary>
        /// Also attached to lbl_isVox.
        /// </summary>
        private void lbl_SameFreqTranRcv_Click(object sender, EventArgs e)
        {
            lbl_SameFreqTranRcv.Focus();
        }
        #endregion
        /// <summary>
        /// Sets the UI culture of the current thread, which affects every later resource lookup on
        /// this thread and not just this control. Chinese and any unlisted language both map to
        /// "zh-CHS".
        /// </summary>
        private void InterLanguageSet()
        {
            //切换界面显示语言
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.chinese)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            UpDataFormUILanguage();
        }

        /// <summary>
        /// Reloads captions from this control's resources for the culture set by InterLanguageSet.
        /// The combo items are overwritten by index, so the lists must still hold the items added
        /// in InitializeComponent: four power levels and two each for send authority, receive send
        /// authority and time zone. Only the constructor that takes an XmlDal calls it, before any
        /// initializer rebuilds the power list.
        /// </summary>
        private void UpDataFormUILanguage()
        {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(UserControls.UI_DM_ChnGroup_Dig));
            this.btn_Freq_Copy.Text = rm.GetString("btn_Freq_Copy");
            this.btn_Freq_Reverse.Text = rm.GetString("btn_Freq_Reverse");
            this.cbx_PowerLevel.Items[0] = ((object)(rm.GetString("cbx_PowerLevel.Items")));
            this.cbx_PowerLevel.Items[1] = ((object)(rm.GetString("cbx_PowerLevel.Items1")));
            this.cbx_PowerLevel.Items[2] = ((object)(rm.GetString("cbx_PowerLevel.Items2")));
            this.cbx_PowerLevel.Items[3] = ((object)(rm.GetString("cbx_PowerLevel.Items3")));
            this.cbx_SendAuthority.Items[0] = ((object)(rm.GetString("cbx_SendAuthority.Items")));
            this.cbx_SendAuthority.Items[1] = ((object)(rm.GetString("cbx_SendAuthority.Items1")));
            this.cbx_RxSendAuthority.Items[0] = ((object)(rm.GetString("cbx_RxSendAuthority.Items")));
            this.cbx_RxSendAuthority.Items[1] = ((object)(rm.GetString("cbx_RxSendAuthority.Items1")));
            this.cbx_TimeZoneSel.Items[0] = ((object)(rm.GetString("cbx_TimeZoneSel.Items")));
            this.cbx_TimeZoneSel.Items[1] = ((object)(rm.GetString("cbx_TimeZoneSel.Items1")));
            this.ckbx_SingleConfirm.Text = rm.GetString("ckbx_SingleConfirm");
            this.gbx_DM_ChnGroup_Dig.Text = rm.GetString("gbx_DM_ChnGroup_Dig");
            this.gbx_Rcv.Text = rm.GetString("gbx_Rcv");
            this.gbx_Send.Text = rm.GetString("gbx_Send");
            this.lbl_ChnName.Text = rm.GetString("lbl_ChnName");
            this.lbl_Freq_Offset.Text = rm.GetString("lbl_Freq_Offset");
            this.lbl_GroupID.Text = rm.GetString("lbl_GroupID");
            this.lbl_LocalID.Text = rm.GetString("lbl_LocalID");
            this.lbl_PowerLevel.Text = rm.GetString("lbl_PowerLevel");
            this.lbl_Rcv_Freq.Text = rm.GetString("lbl_Rcv_Freq");
            this.lbl_Rcv_GID.Text = rm.GetString("lbl_Rcv_GID");
            this.lbl_RxRan.Text = rm.GetString("lbl_RxRan");
            this.lbl_Send_Freq.Text = rm.GetString("lbl_Send_Freq");
            this.lbl_SendAuthority.Text = rm.GetString("lbl_SendAuthority");
            this.lbl_RxSendAuthority.Text = rm.GetString("lbl_RxSendAuthority");
            this.lbl_TDMA.Text = rm.GetString("lbl_TDMA");
            this.lbl_SameFreqTran.Text = rm.GetString("lbl_SameFreqTran");
            this.lbl_TimeZoneSel.Text = rm.GetString("lbl_TimeZoneSel");
            this.lbl_TxRan.Text = rm.GetString("lbl_TxRan");
            this.lbl_EncryptKey.Text = rm.GetString("lbl_EncryptKey");
            this.lbl_EncryptKey_AES.Text = rm.GetString("lbl_EncryptKey_AES");
            this.lbl_EncryptKey_ARC4.Text = rm.GetString("lbl_EncryptKey_ARC4");
            this.lbl_EncryptType.Text = rm.GetString("lbl_EncryptType");
            this.lbl_ScanList.Text = rm.GetString("lbl_ScanList");
            this.lbl_isAutoScan.Text = rm.GetString("lbl_isAutoScan");
            this.lbl_SameFreqTranRcv.Text = rm.GetString("lbl_SameFreqTranRcv");
            this.lbl_isRMOJH.Text = rm.GetString("lbl_isRMOJH");
        }
        #endregion
        #region 事件触发函数
        /// <summary>
        /// Validates a rename when the box loses focus. An empty name, a name over the byte limit,
        /// or a name already used by another record puts the stored name back without a message. An
        /// accepted change is written, committed, reflected in the tree and the title.
        /// </summary>
        private void tbx_ChnName_Leave(object sender, EventArgs e)
        {
            byte[] name = new byte[40];
            if (tbx_ChnName.Text == "")
            {
                tbx_ChnName.Focus();
                tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                return;
            }
            else
            {
                name = Encoding.Default.GetBytes(tbx_ChnName.Text);
                // Length is measured in bytes of the system default encoding, so a character can
                // count as more than one byte against DM_CHN_NAME_LEN.
                if (name.Length > XmlDal.DM_CHN_NAME_LEN)
                {
                    tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                }
                else
                {
                    // Compares against every other record, analog channels included, and skips
                    // only the current one.
                    for (int i = 0; i < xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                    {
                        if (tbx_ChnName.Text == xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName && i != (m_ChnID - 1)) //检查是否命名冲突
                        {
                            tbx_ChnName.Text = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                            return;
                        }
                    }
                    if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName != ((TextBox)sender).Text)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName = ((TextBox)sender).Text; //同步信道组名称
                        commit_dm_chn_group_all();
                        // The tree is rebuilt with false and the digital branch re-expanded, so
                        // the new name shows up in the host.
                        init_tree_node(false);
                        expand_digchn_node();

                        if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                        {
                            gbx_DM_ChnGroup_Dig.Text = "Digital Channel";
                        }
                        else
                        {
                            gbx_DM_ChnGroup_Dig.Text = "信道组参数设置 " + xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty text stores 0 and shows 0 without raising commit_dm_chn_group_all. Otherwise the
        /// decimal value, already capped by the Maximum set during loading (15 or 63), is written
        /// as a byte only when it differs from the stored one.
        /// </summary>
        private void numUD_RxRan_Leave(object sender, EventArgs e)
        {
            if (numUD_RxRan.Text == "")
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC = 0;
                numUD_RxRan.Value = 0;
                numUD_RxRan.Text = numUD_RxRan.Value.ToString();
            }
            else
            {
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC != numUD_RxRan.Value)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RxCC = (byte)numUD_RxRan.Value;
                    commit_dm_chn_group_all();
                }
            }
        }

        /// <summary>
        /// Same rules as the receive CC handler, applied to Dig_TxCC.
        /// </summary>
        private void numUD_TxRan_Leave(object sender, EventArgs e)
        {
            if (numUD_TxRan.Text == "")
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC = 0;
                numUD_TxRan.Value = 0;
                numUD_TxRan.Text = numUD_TxRan.Value.ToString();
            }
            else
            {
                if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC != numUD_TxRan.Value)
                {
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_TxCC = (byte)numUD_TxRan.Value;
                    commit_dm_chn_group_all();
                }
            }
        }

        /// <summary>
        /// Accepts characters that Char.IsNumber treats as numeric, plus backspace (code 8). Pasted
        /// text bypasses this filter and is handled by the TryParse fallback in the Leave handler.
        /// </summary>
        private void tbx_LocalID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Empty text restores the stored ID. Text that int.TryParse rejects, such as an
        /// overflowing number, becomes 0 and is then range-checked by isLocalNumberValid under the
        /// current dialing rule and s_Ptl_Mode.
        /// </summary>
        private void tbx_LocalID_Leave(object sender, EventArgs e)
        {
            if (tbx_LocalID.Text == "")
            {
                tbx_LocalID.Focus();
                tbx_LocalID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID);
                return;
            }
            else
            {
                int num;
                if (!int.TryParse(tbx_LocalID.Text, out num)) num = 0;
                if (!cmn_DailingRule.isLocalNumberValid(num, xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType,
                    xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode))
                {
                    if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The local ID is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("本机号码超出范围，请重新输入!");
                    }
                    tbx_LocalID.Focus();
                    tbx_LocalID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID);
                    return;
                }
                else
                {
                    // Rewriting the box with the parsed number normalizes it, for example "007"
                    // becomes "7", before the comparison reads the text back.
                    tbx_LocalID.Text = Convert.ToString(num);
                    if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID != Convert.ToInt32(((TextBox)sender).Text))
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Local_ID = Convert.ToInt32(((TextBox)sender).Text); //写入本地设置
                        commit_dm_chn_group_all();
                    }
                }
            }
        }

        private void tbx_GroupID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Restores or accepts the group ID. In s_Ptl_Mode "T" with DMDialRule 0 the text goes
        /// through the native converter; otherwise it is parsed as decimal and range-checked. A
        /// rejected value shows a message and puts back the previous text.
        /// </summary>
        private void tbx_GroupID_Leave(object sender, EventArgs e)
        {
            byte[] strTemp = new byte[100];
            char[] strD = new char[100];
            byte[] valueType = new byte[1];
            byte[] valueI_G = new byte[1];
            // Converts the stored number to text first, so both failure paths can restore it. The
            // return value is not checked.
            DailingRule_PDT_Hex_Str_Dll(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID, 3, strTemp);
            if (tbx_GroupID.Text == "")
            {

                tbx_GroupID.Focus();
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    tbx_GroupID.Text = Encoding.Default.GetString(strTemp);
                }
                else
                {
                    tbx_GroupID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID);
                }
                return;
            }
            else
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode == "T" && xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule == 0)
                {
                    // The trailing "\0" gives the native function a zero-terminated string inside
                    // the char array.
                    strD = (tbx_GroupID.Text + "\0").ToCharArray();
                    int num = DailingRule_PDT_Str_Hex_Dll(strD, valueType, valueI_G);//重新转换结果
                    // A result of 0 is treated as a failed conversion, so a group number that
                    // converts to 0 cannot be stored on this path.
                    if (num == 0)//不成功则回复上一次正确
                    {
                        if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("The unit number is out of range, please re-enter!");
                        }
                        else
                        {
                            MessageBox.Show("本机组号码超出范围，请重新输入!");
                        }

                        tbx_GroupID.Focus();
                        tbx_GroupID.Text= Encoding.Default.GetString(strTemp);
                        return;
                    }
                    else
                    {
                        if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID != num)
                        {
                            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID = num; //写入本地设置
                            commit_dm_chn_group_all();
                        }
                    }
                }
                else
                {
                    // The decimal path: text that int.TryParse rejects becomes 0 and is
                    // range-checked by isGroupNumberValid, then normalized and written as in
                    // tbx_LocalID_Leave.
                    int num;
                    if (!int.TryParse(tbx_GroupID.Text, out num)) num = 0;
                    if (!cmn_DailingRule.isGroupNumberValid(num, xmlDMChnGroupDig.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Ptl_Mode))
                    {
                        if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("The unit number is out of range, please re-enter!");
                        }
                        else
                        {
                            MessageBox.Show("本机组号码超出范围，请重新输入!");
                        }
                        tbx_GroupID.Focus();
                        tbx_GroupID.Text = Convert.ToString(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID);
                        return;
                    }
                    else
                    {
                        tbx_GroupID.Text = Convert.ToString(num);
                        if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID != Convert.ToInt32(((TextBox)sender).Text))
                        {
                            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_Group_ID = Convert.ToInt32(((TextBox)sender).Text); //写入本地设置
                            commit_dm_chn_group_all();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allows numeric characters, backspace and '.'; text with more than one dot is caught by
        /// TryParse when the box is left.
        /// </summary>
        private void tbx_Rcv_Freq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Converts the MHz text to Hz by rounding, so "410.0125" gives 410012500. It then needs
        /// isFreqValid to return 0 and the frequency to lie on a 6.25 kHz step: 410012500 / 6250 is
        /// exactly 65602. Any failure shows a message and restores the stored frequency.
        /// </summary>
        private void tbx_Rcv_Freq_Leave(object sender, EventArgs e)
        {
            double freqtmp = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq) / 1000000;//意外输入处理
            double dinput;
            if (!double.TryParse(tbx_Rcv_Freq.Text, out dinput))
            {
                tbx_Rcv_Freq.Focus();
                tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
            }
            else
            {
                //检查频率是否合法
                int temp = (int)Math.Round(dinput * 1000000);
                if (cmn_DailingRule.isFreqValid(temp, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range,//判断接收发射频率是否合法
                    xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    tbx_Rcv_Freq.Focus();
                    tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
                }
                else if (!cmn_DailingRule.isFreqIntervalValid(temp, "6.25"))//检查频率间隔
                {
                    if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_Rcv_Freq.Focus();
                    tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
                }
                else
                {
                    // For an s_Type of "R", a receive frequency equal to the current send text is
                    // rejected silently, without a message.
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")//中继机发射频率与接收频率必须不同
                    {
                        if ((int)(Convert.ToDouble(((TextBox)sender).Text) * 1000000) == (int)(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000))
                        {
                            tbx_Rcv_Freq.Focus();
                            tbx_Rcv_Freq.Text = freqtmp.ToString("#0.000000");
                            return;
                        }
                    }
                    // Reformats the accepted text to six decimals before the stored value is
                    // compared.
                    double temp1 = Convert.ToDouble(((TextBox)sender).Text);
                    tbx_Rcv_Freq.Text = temp1.ToString("#0.000000");
                    if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq != temp)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = temp; //接收频率写入
                        // lbl_TDMA is only left visible by the XDG initializer, so TDMA is
                        // re-evaluated only there. Equal frequencies show the stored TDMA bit;
                        // unequal ones clear bit 3 and uncheck the box, whose handler then finds
                        // nothing left to change.
                        if (lbl_TDMA.Visible == true)
                        {
                            if ((int)(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000) == (int)(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000))
                            {//TDMA使能
                                ckbx_TDMA.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                                0x08) >> 3) == 1 ? true : false;
                            }
                            else
                            {
                                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xF7;
                                ckbx_TDMA.Checked = false;  //TDMA禁止
                            }
                        }
                        // Same-frequency repeat boxes are refreshed from the record only while
                        // their labels are visible.
                        if (lbl_SameFreqTran.Visible == true)
                        {
                            ckbx_SameFreqTran.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                0x04) >> 2) == 1 ? true : false;
                        }
                        if (lbl_SameFreqTranRcv.Visible == true)
                        {
                            ckbx_SameFreqTranRcv.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                            0x02) >> 1) == 1 ? true : false;
                        }
                        // One commit covers the frequency and any TDMA bit cleared above.
                        commit_dm_chn_group_all();
                    }
                }
            }
        }

        private void tbx_Send_Freq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Mirrors tbx_Rcv_Freq_Leave for the send frequency: same rounding, band check, 6.25 kHz
        /// step check, silent rejection of equal frequencies for "R" types, and TDMA re-evaluation.
        /// </summary>
        private void tbx_Send_Freq_Leave(object sender, EventArgs e)
        {
            double freqtmp = Convert.ToDouble(xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq) / 1000000;//意外输入处理
            double dinput;
            if (!double.TryParse(tbx_Send_Freq.Text, out dinput))
            {
                tbx_Send_Freq.Focus();
                tbx_Send_Freq.Text = freqtmp.ToString("#0.000000");
            }
            else
            {
                int temp = (int)Math.Round(dinput * 1000000);
                //检查频率是否合法
                if (cmn_DailingRule.isFreqValid(temp, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    tbx_Send_Freq.Focus();
                    tbx_Send_Freq.Text = freqtmp.ToString("#0.000000");
                }
                else if (!cmn_DailingRule.isFreqIntervalValid(temp, "6.25"))//检查频率间隔
                {
                    if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_Send_Freq.Focus();
                    tbx_Send_Freq.Text = freqtmp.ToString("#0.000000");
                }
                else
                {
                    if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")//中继机发射频率与接收频率必须不同
                    {
                        if ((int)(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000) == (int)(Convert.ToDouble(((TextBox)sender).Text) * 1000000))
                        {
                            tbx_Send_Freq.Focus();
                            tbx_Send_Freq.Text = freqtmp.ToString("#0.000000");
                            return;
                        }
                    }
                    double temp1 = Convert.ToDouble(((TextBox)sender).Text);
                    tbx_Send_Freq.Text = temp1.ToString("#0.000000");
                    if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq != temp)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = temp; //发送频率写入
                        if (lbl_TDMA.Visible == true)
                        {
                            if ((int)(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000) == (int)(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000))
                            {//TDMA使能
                                ckbx_TDMA.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                                0x08) >> 3) == 1 ? true : false;
                            }
                            else
                            {
                                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xF7;
                                ckbx_TDMA.Checked = false;  //TDMA禁止
                            }
                        }
                        if (lbl_SameFreqTran.Visible == true)
                        {
                            ckbx_SameFreqTran.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                0x04) >> 2) == 1 ? true : false;
                        }
                        if (lbl_SameFreqTranRcv.Visible == true)
                        {
                            ckbx_SameFreqTranRcv.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &
                            0x02) >> 1) == 1 ? true : false;
                        }
                        commit_dm_chn_group_all();
                    }
                }
            }
        }

        /// <summary>
        /// Also allows '-', so the offset can be negative.
        /// </summary>
        private void tbx_Freq_Offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// The offset is read once into temp, and both checks below use that original value even
        /// after the text has been reset. Example: "0.001" gives 1000, which is not a multiple of
        /// 6250, so the text becomes "0.000000". The text is then saved to the shared Freq_Offset
        /// without raising commit_dm_chn_group_all.
        /// </summary>
        private void tbx_Freq_Offset_Leave(object sender, EventArgs e)
        {
            double dinput;
            if (!double.TryParse(tbx_Freq_Offset.Text, out dinput))
            {
                tbx_Freq_Offset.Focus();
                tbx_Freq_Offset.Text = "0.000000";
            }
            // Truncates instead of rounding when converting to Hz.
            int temp = (int)(Convert.ToDouble(tbx_Freq_Offset.Text) * 1000000);
            if (!cmn_DailingRule.isFreqOffsetValid(temp))
            {
                tbx_Freq_Offset.Focus();
                tbx_Freq_Offset.Text = "70.000000";
            }
            if (!cmn_DailingRule.isFreqIntervalValid(temp, "6.25"))
            {
                tbx_Freq_Offset.Focus();
                tbx_Freq_Offset.Text = "0.000000";
            }
            xmlDMChnGroupDig.Freq_Offset = tbx_Freq_Offset.Text;
        }

        /// <summary>
        /// Sets the send frequency to receive plus offset, in MHz: 410.0125 + 10 gives 420.012500,
        /// stored as 420012500 Hz. An out-of-band result is pinned to one edge of the band, and the
        /// offset is recalculated so that the two boxes agree.
        /// </summary>
        private void btn_Freq_Copy_Click(object sender, EventArgs e)
        {
            double tempFreq = Convert.ToDouble(tbx_Rcv_Freq.Text) + Convert.ToDouble(tbx_Freq_Offset.Text);
            int offset = (int)Math.Round(tempFreq * 1000000);
            int freqtmp = (int)Math.Round(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000);
            // For an s_Type of "R", a zero offset would make the two frequencies equal, so the
            // button does nothing in that case.
            if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Type == "R")
            {
                if (offset == freqtmp)//中继机发射频率与接收频率必须不同
                {
                    return;
                }
            }

            // Unchecking fires ckbx_TDMA_CheckedChanged, which clears bit 3 and commits; the two
            // lines after it clear the same bit again.
            if (offset != freqtmp && ckbx_TDMA.Checked)//发射频率相比之前会改变，TDMA会失效
            {
                ckbx_TDMA.Checked = false;   //TDMA禁止
                int D_Tmp = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xF7;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 = (byte)D_Tmp;
            }
            // A result of 1 from isFreqValid selects the lower edge listed for the band, and any
            // other nonzero result selects the upper one. Example for "V": receive 170 plus offset
            // 10 gives 180; if that falls on the upper side, send becomes 174.000000 and the
            // offset 4.000000. A band not listed here keeps its send text.
            if (cmn_DailingRule.isFreqValid(offset, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (cmn_DailingRule.isFreqValid(offset, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range,
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) == 1)
                    {
                        tbx_Send_Freq.Text = "136.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "174.000000";
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1")
                {
                    if (cmn_DailingRule.isFreqValid(offset, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range,
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) == 1)
                    {
                        tbx_Send_Freq.Text = "400.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "470.000000";
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (cmn_DailingRule.isFreqValid(offset, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range,
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) == 1)
                    {
                        tbx_Send_Freq.Text = "400.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "480.000000";
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (cmn_DailingRule.isFreqValid(offset, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range,
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) == 1)
                    {
                        tbx_Send_Freq.Text = "450.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "520.000000";
                    }
                }
                else if (xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (cmn_DailingRule.isFreqValid(offset, xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Freq_Range,
                        xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType) == 1)
                    {
                        tbx_Send_Freq.Text = "350.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "400.000000";
                    }
                }
                double temp1 = Convert.ToDouble(tbx_Send_Freq.Text) - Convert.ToDouble(tbx_Rcv_Freq.Text);
                tbx_Freq_Offset.Text = temp1.ToString("#0.000000");
            }
            else
            {
                tbx_Send_Freq.Text = tempFreq.ToString("#0.000000");
            }
            // The offset is stored as text, shared with every channel, and is not committed by
            // itself.
            xmlDMChnGroupDig.Freq_Offset = tbx_Freq_Offset.Text;
            // The send frequency is taken from the box after any edge clamp and committed only
            // when it changed.
            int tempsend = (int)Math.Round(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000);
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq != tempsend)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = tempsend; //发送频率写入
                commit_dm_chn_group_all();
            }

        }

        /// <summary>
        /// Swaps the two frequency texts, writes both to the record and commits without validation.
        /// Swapping cannot change whether the frequencies are equal, so the TDMA state stays
        /// consistent.
        /// </summary>
        private void btn_Freq_Reverse_Click(object sender, EventArgs e)
        {
            string temp = tbx_Rcv_Freq.Text;
            tbx_Rcv_Freq.Text = tbx_Send_Freq.Text;
            tbx_Send_Freq.Text = temp;
            int tempRcv = (int)Math.Round(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000);
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = tempRcv;
            int tempSend = (int)Math.Round(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000);
            xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = tempSend;
            commit_dm_chn_group_all();
        }

        /// <summary>
        /// Replaces bits 5 to 7 of BitCtrl and keeps the lower five bits. On RD and RN devices the
        /// combo index is the stored field itself; on other types it is mapped through
        /// PowerConvertIndex and PowerConvertIndex_Reverse. Example on RD: choosing index 3 with
        /// BitCtrl 0x24 gives 0x04 | 0x60 = 0x64.
        /// </summary>
        private void cbx_PowerLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl;
            int tempValue = (tempFra & 0xE0) >> 5;
            tempFra &= 0x1F;
            if (cmn_Common.JudgeDevType(xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType,
            xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RD
            || cmn_Common.JudgeDevType(xmlDMChnGroupDig.D_Dev_MEI_Structs.BaseType,
            xmlDMChnGroupDig.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RN)
            {
                if (tempValue != ((ComboBox)sender).SelectedIndex)
                {
                    tempValue = ((ComboBox)sender).SelectedIndex;
                    tempValue <<= 5;
                    tempFra |= tempValue;
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl = (byte)tempFra;
                    commit_dm_chn_group_all();
                }
            }
            else
            {
                if (cmn_Common.PowerConvertIndex(tempValue) != ((ComboBox)sender).SelectedIndex)
                {
                    tempValue = cmn_Common.PowerConvertIndex_Reverse(((ComboBox)sender).SelectedIndex);
                    tempValue <<= 5;
                    tempFra |= tempValue;
                    xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl = (byte)tempFra;
                    commit_dm_chn_group_all();
                }
            }
        }

        /// <summary>
        /// Writes the combo index into bits 2 and 3 of Dig_BitTxPara_1. Example: the default 0x04
        /// with index 0 selected becomes 0x00.
        /// </summary>
        private void cbx_SendAuthority_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1;
            int tempValue = (tempFra & 0x0C) >> 2;
            tempFra &= 0xF3;
            if (tempValue != ((ComboBox)sender).SelectedIndex)
            {
                tempValue = ((ComboBox)sender).SelectedIndex;
                tempValue <<= 2;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Writes the combo index into bits 0 and 1. The 0x03 mask keeps it from spilling into the
        /// send-authority bits.
        /// </summary>
        private void cbx_RxSendAuthority_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1;
            int tempValue = (tempFra & 0x03);
            tempFra &= 0xFC;
            if (tempValue != ((ComboBox)sender).SelectedIndex)
            {
                tempValue = ((ComboBox)sender).SelectedIndex;
                tempValue &= 0x03;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTxPara_1 = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Same bits 2 and 3 pattern as send authority, but in Dig_BitTimeZone.
        /// </summary>
        private void cbx_TimeZoneSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone;
            int tempValue = (tempFra & 0x0C) >> 2;
            tempFra &= 0xF3;
            if (tempValue != ((ComboBox)sender).SelectedIndex)
            {
                tempValue = ((ComboBox)sender).SelectedIndex;
                tempValue <<= 2;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitTimeZone = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// InitDMChnGroupDig runs UpdateChnCount, which already sets the buttons; the explicit
        /// states set here afterwards override them.
        /// </summary>
        private void btn_Ctrl_First_Click(object sender, EventArgs e)
        {
            m_ChnID = m_Chn_Lists[0];
            InitDMChnGroupDig(m_ChnID);
            this.btn_Ctrl_First.Enabled = false;
            this.btn_Ctrl_Left.Enabled = false;
            this.btn_Ctrl_Right.Enabled = true;
            this.btn_Ctrl_Last.Enabled = true;
        }

        /// <summary>
        /// Moves one position back and loads that channel. UpdateChnCount inside the reload
        /// recomputes m_Chn_Index from the list before the button states below are applied.
        /// </summary>
        private void btn_Ctrl_Left_Click(object sender, EventArgs e)
        {
            if (m_Chn_Index > 1)
            {
                m_Chn_Index -= 1;
                m_ChnID = m_Chn_Lists[m_Chn_Index - 1];
                InitDMChnGroupDig(m_ChnID);
            }
            if (m_Chn_Index == 1)
            {
                this.btn_Ctrl_First.Enabled = false;
                this.btn_Ctrl_Left.Enabled = false;
            }
            if (m_Chn_Index != m_Chn_Max)
            {
                this.btn_Ctrl_Last.Enabled = true;
                this.btn_Ctrl_Right.Enabled = true;
            }
        }

        /// <summary>
        /// Moves one position forward, mirroring the Left button.
        /// </summary>
        private void btn_Ctrl_Right_Click(object sender, EventArgs e)
        {
            if (m_Chn_Index < m_Chn_Max)
            {
                m_Chn_Index += 1;
                m_ChnID = m_Chn_Lists[m_Chn_Index - 1];
                InitDMChnGroupDig(m_ChnID);
            }
            if (m_Chn_Index == m_Chn_Max)
            {
                this.btn_Ctrl_Last.Enabled = false;
                this.btn_Ctrl_Right.Enabled = false;
            }
            if (m_Chn_Index != 1)
            {
                this.btn_Ctrl_First.Enabled = true;
                this.btn_Ctrl_Left.Enabled = true;
            }
        }

        /// <summary>
        /// Jumps to the last digital channel in the list.
        /// </summary>
        private void btn_Ctrl_Last_Click(object sender, EventArgs e)
        {
            m_ChnID = m_Chn_Lists[m_Chn_Max - 1];
            InitDMChnGroupDig(m_ChnID);
            this.btn_Ctrl_First.Enabled = true;
            this.btn_Ctrl_Left.Enabled = true;
            this.btn_Ctrl_Right.Enabled = false;
            this.btn_Ctrl_Last.Enabled = false;
        }

        /// <summary>
        /// Appends a default channel, shows it and refreshes the host tree. At capacity the button
        /// is already disabled by UpdateChnCount.
        /// </summary>
        private void btn_Ctrl_Add_Click(object sender, EventArgs e)
        {
            m_ChnID = this.AddDefaultChn();
            InitDMChnGroupDig(m_ChnID);
            init_tree_node(false);
            expand_digchn_node();
        }

        /// <summary>
        /// Deletes the current channel and shows the neighbour that DeletePointChn returns. The
        /// button is disabled when only one digital channel remains.
        /// </summary>
        private void btn_Ctrl_Delete_Click(object sender, EventArgs e)
        {
            m_ChnID = DeletePointChn(m_ChnID);
            InitDMChnGroupDig(m_ChnID);
            init_tree_node(false);
            expand_digchn_node();
        }

        /// <summary>
        /// Stores the combo index directly: 0 means "None", and n means the n-th receive group
        /// list.
        /// </summary>
        private void cbx_Rcv_GID_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempValue = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RcvGroupList;
            if (tempValue != ((ComboBox)sender).SelectedIndex)
            {
                tempValue = ((ComboBox)sender).SelectedIndex;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RcvGroupList = (byte)tempValue;
                commit_dm_chn_group_all();
            }
        }
        /// <summary>
        /// The list is rebuilt every time the combo opens, so lists renamed or added elsewhere
        /// appear. Restoring SelectedIndex fires the change handler, which finds the stored value
        /// unchanged and does not commit.
        /// </summary>
        private void cbx_Rcv_GID_DropDown(object sender, EventArgs e)
        {
            if (xmlDMChnGroupDig.e_LangType == XmlDal.DalLangType.english)
            {
                cbx_Rcv_GID.Items.Clear();
                cbx_Rcv_GID.Items.Add("None");
            }
            else
            {
                cbx_Rcv_GID.Items.Clear();
                cbx_Rcv_GID.Items.Add("无");
            }
            for (int i = 0; i < xmlDMChnGroupDig.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
            {
                cbx_Rcv_GID.Items.Add(xmlDMChnGroupDig.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[i].Name);
            }
            cbx_Rcv_GID.SelectedIndex = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_RcvGroupList;
        }

        /// <summary>
        /// The pattern used by every checkbox handler: read the byte, extract the flag, clear it,
        /// and write plus commit only when the box disagrees with the stored bit. That comparison
        /// keeps loading code and cross-unchecking between boxes from writing twice. Here the flag
        /// is bit 4 of Dig_isBitCtrl_1.
        /// </summary>
        private void ckbx_SingleConfirm_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1;
            int tempValue = (tempFra & 0x10) >> 4;
            tempFra &= 0xEF;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue <<= 4;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// TDMA is bit 3 of Dig_isBitCtrl_2. Turning it on forces the send frequency to match the
        /// receive one and turns off both same-frequency repeat flags, bits 2 and 1, so at most one
        /// of the three stays set. Their boxes' handlers then find the bits already cleared and do
        /// not write. Turning TDMA off leaves the frequencies unchanged.
        /// </summary>
        private void ckbx_TDMA_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2;
            int tempValue = (tempFra & 0x08) >> 3;
            tempFra &= 0xF7;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue <<= 3;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 = (byte)tempFra;
                if (ckbx_TDMA.Checked == true)//TDMA使能
                {
                    if ((int)(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000) != (int)(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000))
                    {
                        // The receive text is copied as is, and the stored send frequency is
                        // recalculated from it in Hz by rounding.
                        tbx_Send_Freq.Text = tbx_Rcv_Freq.Text;
                        int temp = (int)Math.Round(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000);
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = temp;
                    }


                    if (ckbx_SameFreqTran.Checked == true)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xFB;//同频直放-tx使能关闭
                        ckbx_SameFreqTran.Checked = false;
                    }
                    if (ckbx_SameFreqTranRcv.Checked == true)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xFD;//同频直放-rx使能关闭
                        ckbx_SameFreqTranRcv.Checked = false;
                    }
                }
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Transmit-side same-frequency repeat is bit 2. Turning it on clears TDMA (bit 3) and the
        /// receive-side flag (bit 1).
        /// </summary>
        private void ckbx_SameFreqTran_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2;
            int tempValue = (tempFra & 0x04) >> 2;
            tempFra &= 0xFB;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue <<= 2;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 = (byte)tempFra;
                if (ckbx_SameFreqTran.Checked == true)
                {
                    if (ckbx_TDMA.Checked == true)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xF7;//TDMA使能关闭
                        ckbx_TDMA.Checked = false;
                    }
                    if (ckbx_SameFreqTranRcv.Checked == true)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xFD;//同频直放-rx使能关闭
                        ckbx_SameFreqTranRcv.Checked = false;
                    }
                }
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Receive-side same-frequency repeat is bit 1. Turning it on clears bits 2 and 3.
        /// </summary>
        private void ckbx_SameFreqTranRcv_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2;
            int tempValue = (tempFra & 0x02) >> 1;
            tempFra &= 0xFD;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue <<= 1;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 = (byte)tempFra;
                if (ckbx_SameFreqTranRcv.Checked == true)
                {
                    if (ckbx_SameFreqTran.Checked == true)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xFB;//同频直放-tx使能关闭
                        ckbx_SameFreqTran.Checked = false;
                    }
                    if (ckbx_TDMA.Checked == true)
                    {
                        xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 &= 0xF7;//TDMA使能关闭
                        ckbx_TDMA.Checked = false;
                    }
                }
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Stores the selected index, where 0 is "None", and commits before updating auto-scan.
        /// Choosing "None" unchecks auto-scan, and its handler clears bit 3 of Dig_isBitCtrl_1 and
        /// commits again if that bit was set.
        /// </summary>
        private void cbx_ScanList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList != ((ComboBox)sender).SelectedIndex)
            {
                int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
                if (cbx_ScanList.SelectedIndex == 0)
                {
                    ckbx_isAutoScan.Checked = false;
                    ckbx_isAutoScan.Enabled = false;
                }
                else
                {
                    tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1;
                    ckbx_isAutoScan.Enabled = true;
                    ckbx_isAutoScan.Checked = ((xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 &
                        0x08) >> 3) == 1 ? true : false;
                }
            }
        }

        /// <summary>
        /// Auto-scan is bit 3 of Dig_isBitCtrl_1, the same byte that holds the single-confirm flag
        /// in bit 4.
        /// </summary>
        private void ckbx_isAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1;
            int tempValue = (tempFra & 0x08) >> 3;
            tempFra &= 0xF7;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue <<= 3;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// The encryption mode is bits 6 and 7 of Dig_isBitCtrl_3. Example: index 3 gives 3
        /// &lt;&lt; 6 = 0xC0, and the lower six bits are kept.
        /// </summary>
        private void cbx_EncryptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_3;
            int tempValue = (tempFra & (0x03 << 6)) >> 6;
            tempFra &= 0x3F;
            if (tempValue != ((ComboBox)sender).SelectedIndex)
            {
                tempValue = ((ComboBox)sender).SelectedIndex;
                tempValue <<= 6;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_3 = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Stores the base key index counting from 0 over the device's key list.
        /// </summary>
        private void cbx_EncryptKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Base != ((ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Base = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// The AES key index is kept in Dig_BitEncrypt_Time2.
        /// </summary>
        private void cbx_EncryptKey_AES_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time2 != ((ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time2 = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// The ARC4 key index is kept in Dig_BitEncrypt_Time1.
        /// </summary>
        private void cbx_EncryptKey_ARC4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time1 != ((ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_BitEncrypt_Time1 = Convert.ToByte(((ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// VOX is bit 2 of BitCtrl, the same byte as the power field in bits 5 to 7; mask 0xFB
        /// leaves the power bits untouched.
        /// </summary>
        private void ckbx_isVox_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl;
            int tempValue = (tempFra & 0x04) >> 2;
            tempFra &= 0xFB;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue <<= 2;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Bit 0 of Dig_isBitCtrl_2. Together with bits 1 to 3, used by the same-frequency and TDMA
        /// flags, this byte holds four separate options, so each handler masks out only its own
        /// bit.
        /// </summary>
        private void ckbx_isRMOJH_CheckedChanged(object sender, EventArgs e)
        {
            int tempFra = xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2;
            int tempValue = (tempFra & 0x01);
            tempFra &= 0xFE;
            if (tempValue != Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0))
            {
                tempValue = Convert.ToByte(((CheckBox)sender).Checked == true ? 1 : 0);
                tempValue &= 0x01;
                tempFra |= tempValue;
                xmlDMChnGroupDig.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_2 = (byte)tempFra;
                commit_dm_chn_group_all();
            }
        }
        #endregion
    }
}
