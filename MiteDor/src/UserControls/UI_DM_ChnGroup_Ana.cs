/*
 * Edits one analog channel record held in a shared XmlDal model and keeps the channel numbers that
 * other tables store in step when channels are added or removed. InitDMChnGroupAna stores the
 * 1-based channel number in m_ChnID and picks one of three fillers by device type. The filler
 * copies the record's fields and bit fields into the controls, repairs out-of-range fields in the
 * model as it goes, and then calls UpdateChnCount to rebuild the analog-only navigation state
 * (m_Chn_Index, m_Chn_Max, m_Chn_Lists). Each control handler writes its change back into the same
 * record at index m_ChnID - 1 and raises commit_dm_chn_group_all. The add and delete paths also
 * renumber channel references in the zone tables and scan lists, then raise the tree events so the
 * outer view can rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MidaVel;
using MiteDor.Common;
namespace MiteDor.UserControls
{
    public partial class UI_DM_ChnGroup_Ana : UserControl
    {
        /// <summary>
        /// The model every method reads and writes. The constructor with an argument, or
        /// SetDMChnGroupAna, replaces this default instance with the caller's object, so every edit
        /// made here lands in that shared object.
        /// </summary>
        private XmlDal xmlDMChnGroupAna = new XmlDal();             //信道组参数XML文件处理类
       
        /// <summary>
        /// Used for the frequency range check, the 6.25 kHz step check and the offset range check
        /// in the text box handlers and the fillers.
        /// </summary>
        private Cmn_DailingRule cmn_DailingRule = new Cmn_DailingRule();//拨号方案参数检查类
        /// <summary>
        /// Used to classify the device from BaseType and s_Detail, and to convert the power bit
        /// field to a combo index and back on non-RD/RN devices.
        /// </summary>
        private Cmn_Common cmn_Common = new Cmn_Common();               //公共枚举类

        /// <summary>
        /// 1-based channel number of the record on screen. Every handler indexes
        /// D_DM_Chn_Structs[m_ChnID - 1], so InitDMChnGroupAna must set it before any control event
        /// can fire.
        /// </summary>
        private int m_ChnID;                                        //当前信道编号
        /// <summary>
        /// 1-based position of the current channel among the analog channels only, as shown in
        /// lbl_Ctrl_Count. It stays 0 when UpdateChnIndex finds no match.
        /// </summary>
        private int m_Chn_Index;                                    //当前模拟信道位置
        /// <summary>
        /// Number of analog records found by the last UpdateChnIndex call. It is also the last
        /// valid position in m_Chn_Lists.
        /// </summary>
        private int m_Chn_Max;                                      //最大模拟信道数量
        /// <summary>
        /// ChnIDs of the analog records in model order. The navigation buttons map a position p to
        /// m_Chn_Lists[p - 1], so position and list must stay in step, which DeletePointChn keeps
        /// by hand.
        /// </summary>
        private List<int> m_Chn_Lists = new List<int>();            //所有模拟信道编号

        #region 回调函数

        /// <summary>
        /// Builds the controls only. No model is stored and no language switch is done, so the
        /// default XmlDal instance is used until SetDMChnGroupAna is called.
        /// </summary>
        public UI_DM_ChnGroup_Ana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has to run first because InterLanguageSet overwrites combo items
        /// that it creates. The model is stored before the language switch because the switch reads
        /// e_LangType from it.
        /// </summary>
        public UI_DM_ChnGroup_Ana(XmlDal xmlDal)
        {
            InitializeComponent();
            xmlDMChnGroupAna = xmlDal;
            InterLanguageSet();
        }


        ///信道分组结构信息提交事件
        public delegate void CommitDMChnGroupAllHandler();            
        /// <summary>
        /// Raised after each change written into the model. The handlers invoke it directly, so a
        /// subscriber must be attached before the first edit, add or delete.
        /// </summary>
        public event CommitDMChnGroupAllHandler commit_dm_chn_group_all;

        ///信道树初始化事件
        public delegate void InitTreeNodeHandler(bool isRefreshPanel);
        /// <summary>
        /// Raised with false after a rename, an add and a delete, each time just before
        /// expand_anachn_node. The same direct-invocation precondition applies.
        /// </summary>
        public event InitTreeNodeHandler init_tree_node;

        ///展开模拟信道节点事件
        public delegate void ExpandAnaChnNodeHandler();
        /// <summary>
        /// Raised right after init_tree_node so the analog channel branch is expanded again after
        /// the rebuild.
        /// </summary>
        public event ExpandAnaChnNodeHandler expand_anachn_node;

        #endregion

        #region 公共函数

        /// <summary>
        /// 读取信道组参数XML文件
        /// </summary>
        /// <param name="xmlDal">参数XML数据结构类</param>
        public void SetDMChnGroupAna(XmlDal xmlDal)
        {
            // Only swaps the model reference. The controls, language and navigation state are not
            // refreshed, so InitDMChnGroupAna has to follow before the control shows the new data.
            xmlDMChnGroupAna = xmlDal;
        }

        #region GroupBox中按键函数
        /// <summary>
        /// 检测是否还可增加信道
        /// </summary>
        /// <returns>布尔值true为可以增加信道，false为不能增加信道</returns>
        public bool CheckIsAddChn()
        {
            //判断信道数量是否已达最大值
            int DM_ChnCount=0;
            // Capacity is DM_SINGLE_CHN_LEN times 40 with isExFlash and times 10 without. For
            // example, a length of 16 would give 640 or 160. UpdateChnCount computes the same
            // capacity to enable the Add button.
            if (xmlDMChnGroupAna.D_Dal_MEIDetail_Structs.isExFlash == true)
            {
                DM_ChnCount = XmlDal.DM_SINGLE_CHN_LEN * 40;
            }
            else
            {
                DM_ChnCount = XmlDal.DM_SINGLE_CHN_LEN * 10;
            }
            // ChnNum counts every record, digital and analog, so only the total is compared with
            // the capacity. Only exact equality blocks an add, and any other count returns true.
            if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum == DM_ChnCount)
            {
                return false;

            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// 更新当前信道索引，最大索引值，信道编号集合
        /// </summary>
        private void UpdateChnIndex()
        {
            // All three values are reset before the recount so that repeated calls do not
            // accumulate entries or keep a stale position.
            m_Chn_Index = 0;
            m_Chn_Max = 0;
            m_Chn_Lists.Clear();
            // Walks every record in model order. Digital records are skipped but still occupy
            // their index i, so m_Chn_Lists holds ChnIDs that are not consecutive when digital and
            // analog records are mixed.
            for (int i = 0; i < xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum; i++)//统计模拟信道数量最大值和集合
            {
                // Only records whose ChnMode is 0x02 are counted and listed.
                if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode == 0x02)//如果是模拟信道
                {
                    m_Chn_Max++;//判断模拟信道的最大数量
                    // The ChnID is stored rather than the index i, and the navigation handlers
                    // pass it straight to InitDMChnGroupAna.
                    m_Chn_Lists.Add(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID);//备份模拟信道ID
                    //需要判断当前信道的索引值
                    if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnID  == i+1 )
                    {
                        // The running count at the matching record becomes the 1-based position.
                        // For example, if the current channel is the third analog record met,
                        // m_Chn_Index is 3. The match reads the current record's ChnID, which add
                        // and delete keep equal to its index plus one.
                        m_Chn_Index = m_Chn_Max;
                    }
                }
            }
        }


        /// <summary>
        /// 更新左右按钮、增删按钮和Lable标签内容
        /// </summary>
        private void UpdateChnCount()
        {
            // The navigation state is rebuilt from the model first, so the label and button states
            // reflect any add or delete just done.
            UpdateChnIndex();
            // For example, "3 / 5" means the third of five analog channels.
            lbl_Ctrl_Count.Text  = string.Format("{0} / {1}", m_Chn_Index, m_Chn_Max);
            // This test comes first because with a single analog channel position 1 is both first
            // and last, and all four navigation buttons must be disabled.
            if (m_Chn_Max == 1)
            {
                btn_Ctrl_First.Enabled = false;
                btn_Ctrl_Left.Enabled = false;
                btn_Ctrl_Right.Enabled = false;
                btn_Ctrl_Last.Enabled = false;
            }
            else if (m_Chn_Index == 1)
            {
                // At the first position the backward buttons are disabled and the forward ones
                // enabled.
                btn_Ctrl_First.Enabled = false;
                btn_Ctrl_Left.Enabled = false;
                btn_Ctrl_Right.Enabled = true;
                btn_Ctrl_Last.Enabled = true;
            }
            else if (m_Chn_Index == m_Chn_Max)
            {
                // At the last position only the backward buttons are enabled.
                btn_Ctrl_First.Enabled = true;
                btn_Ctrl_Left.Enabled = true;
                btn_Ctrl_Right.Enabled = false;
                btn_Ctrl_Last.Enabled = false;
            }
            else
            {
                // At a middle position all four navigation buttons are enabled.
                btn_Ctrl_First.Enabled = true;
                btn_Ctrl_Left.Enabled = true;
                btn_Ctrl_Right.Enabled = true;
                btn_Ctrl_Last.Enabled = true;
            }


            // The capacity is computed the same way as in CheckIsAddChn, so the Add button state
            // matches that public check.
            int DM_ChnCount;
            if (xmlDMChnGroupAna.D_Dal_MEIDetail_Structs.isExFlash == true)
            {
                DM_ChnCount = XmlDal.DM_SINGLE_CHN_LEN * 40;
            }
            else
            {
                DM_ChnCount = XmlDal.DM_SINGLE_CHN_LEN * 10;
            }
            // When the model is full and only one analog channel is left, neither add nor delete
            // is possible.
            if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum == DM_ChnCount && m_Chn_Max ==1)
            {
                btn_Ctrl_Delete.Enabled = false;
                btn_Ctrl_Add.Enabled = false;
            }
            else if (m_Chn_Max == 1)
            {
                // With a single analog channel Delete is disabled, which keeps at least one entry
                // in m_Chn_Lists. DeletePointChn relies on that when it returns
                // m_Chn_Lists[m_Chn_Index - 1].
                btn_Ctrl_Delete.Enabled = false;
                btn_Ctrl_Add.Enabled = true;
            }
            else if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum == DM_ChnCount)
            {
                // At capacity only Add is disabled, and deleting remains possible.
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
        /// 递归查找是否存在相同信道名称，如果存在则递增后缀
        /// </summary>
        private string FindIsEqualName(int index, string name, XmlDal.DalChnMode chnmode)
        {
            // Starts from the proposed name. Each record whose name matches triggers a new
            // candidate built from a prefix chosen by mode and language plus a number, followed by
            // a recursive check of that candidate.
            string newname=name;
            // The first replacement uses the number after the given index. For example, a call
            // with index 1 and "模拟 1" tries "模拟 2" first.
            int newindex = index + 1;
            XmlDal.DalChnMode newchnmode = chnmode;
            // Trace: with "模拟 1" and "模拟 2" present, (1, "模拟 1") matches and tries "模拟 2". The
            // recursive call (2, "模拟 2") matches again and tries "模拟 3". The call (3, "模拟 3")
            // finds no match and returns it, and the outer scans keep comparing later records
            // against the returned name.
            for (int i = 0; i < xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct DM_Chn_Structs = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                DM_Chn_Structs = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i];
                if (DM_Chn_Structs.ChnName == newname)
                {
                    // Only english gets the English prefixes. Every other language gets the
                    // Chinese ones, the same split used for the default names in AddDefaultChn.
                    if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                    {
                        if (newchnmode == XmlDal.DalChnMode.Chn_Dig)
                        {
                            newname = string.Format("Digital Channel {0}", newindex);
                        }
                        else
                        {
                            newname = string.Format("Analog Channel {0}", newindex);
                        }
                    }
                    else
                    {
                        if (newchnmode == XmlDal.DalChnMode.Chn_Dig)
                        {
                            newname = string.Format("数字 {0}", newindex);
                        }
                        else
                        {
                            newname = string.Format("模拟 {0}", newindex);
                        }
                    }
                    // The recursion depth grows with the number of consecutive names already
                    // taken.
                    newname = FindIsEqualName(newindex, newname, newchnmode);
                }
            }
            // The name comes back unchanged when no record carries it.
            return newname;
        }
        /// <summary>
        /// 增加默认模拟信道
        /// </summary>
        /// <returns>信道编号</returns>
        public int AddDefaultChn()
        {
            // Builds a complete analog record with default values and appends it after every
            // existing record, digital ones included.
            XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct DM_Chn_Structs = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                // The search starts from number 1, so the first free "Analog Channel n" or "模拟 n"
                // in the chain is taken.
                DM_Chn_Structs.ChnName = FindIsEqualName(1, "Analog Channel 1", XmlDal.DalChnMode.Chn_Ana);
            }
            else
            {
                DM_Chn_Structs.ChnName = FindIsEqualName(1, "模拟 1",XmlDal.DalChnMode.Chn_Ana);
            }
            // ChnNum is raised before it is read, so the new number equals the new count. That is
            // also the 1-based position the record gets when it is appended below. For example, 7
            // records give ChnNum 8, ChnID 8 and index 7.
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum += 1;
            DM_Chn_Structs.ChnID = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum;
            DM_Chn_Structs.ChnMode = (byte)XmlDal.DalChnMode.Chn_Ana;
            // Default frequencies in Hz depend on s_Freq_Range. Type "R" gets a send frequency 10
            // MHz above the receive one, for example 155.0125 and 165.0125 on "V", while other
            // types get equal values. Any range other than these leaves both fields as the new
            // struct holds them.
            if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")//方案表
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                {
                    DM_Chn_Structs.RcvFreq = 155012500;
                    DM_Chn_Structs.SendFreq = 165012500;
                }
                else
                {
                    DM_Chn_Structs.RcvFreq = 155012500;
                    DM_Chn_Structs.SendFreq = 155012500;
                }
            }
            else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")//方案表
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                {
                    DM_Chn_Structs.RcvFreq = 410012500;
                    DM_Chn_Structs.SendFreq = 420012500;
                }
                else
                {
                    DM_Chn_Structs.RcvFreq = 410012500;
                    DM_Chn_Structs.SendFreq = 410012500;
                }
            }
            else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")//方案表
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                {
                    DM_Chn_Structs.RcvFreq = 470012500;
                    DM_Chn_Structs.SendFreq = 480012500;
                }
                else
                {
                    DM_Chn_Structs.RcvFreq = 470012500;
                    DM_Chn_Structs.SendFreq = 470012500;
                }
            }
            // (32 & 0xE0) >> 5 = 1, so the power field is 1, and the VOX bit 0x4 is clear. These
            // values are repeated in AddPointChn, so a change to any default belongs in both
            // methods.
            DM_Chn_Structs.BitCtrl = 32;

            // Digital-side fields get fixed values on an analog record too.
            DM_Chn_Structs.Dig_Local_ID = 1;
            DM_Chn_Structs.Dig_Group_ID = 1001;
            DM_Chn_Structs.Dig_RxCC = 1;
            DM_Chn_Structs.Dig_TxCC = 1;

            DM_Chn_Structs.Dig_BitTimeZone = 0;
            DM_Chn_Structs.Dig_isBitCtrl_1 = 0;
            DM_Chn_Structs.Dig_isBitCtrl_2 = 0;
            DM_Chn_Structs.Dig_isBitCtrl_3 = 0;
            DM_Chn_Structs.Dig_isBitCtrl_4 = 0;
            DM_Chn_Structs.Dig_RoamList = 0;
            DM_Chn_Structs.Dig_RcvGroupList = 0;
            DM_Chn_Structs.Dig_CallList =10;
            DM_Chn_Structs.Dig_GpsJumpChnList = 0;
            DM_Chn_Structs.Dig_RRSJumpChnList = 0;
            DM_Chn_Structs.Dig_AlarmList = 0;
            DM_Chn_Structs.Dig_BitTxPara_1 = 4;
            DM_Chn_Structs.Dig_BitTxPara_2 = 0;
            DM_Chn_Structs.Dig_BitEncrypt_Base = 0;
            DM_Chn_Structs.Dig_BitEncrypt_Time1 = 0;
            DM_Chn_Structs.Dig_BitEncrypt_Time2 = 0;

            // 0 puts the bandwidth field in bits 7..6 at 0, which the fillers show as spacing
            // index 0, and leaves the DTMF bit 0x2 clear.
            DM_Chn_Structs.Ana_BitAnaPara_1 = 0;
            DM_Chn_Structs.Ana_BitCmdType = 0;
            DM_Chn_Structs.Ana_isBitCtrl_1 = 0;
            DM_Chn_Structs.Ana_isBitCtrl_2 = 0;
            // 0x11 puts 1 in the receive nibble and 1 in the send nibble, so both tone-type boxes
            // show index 1 and the CTCSS boxes are enabled. Other device types get 0, and both
            // code boxes start disabled.
            if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
            {
                DM_Chn_Structs.Ana_BitTRToneType = 0x11;
            }
            else
            {
                DM_Chn_Structs.Ana_BitTRToneType = 0;
            }
            // Code indices 0 select the first entry of the 50-item CTCSS lists and the 104-item
            // DCS lists.
            DM_Chn_Structs.Ana_RxToneCTCSS = 0;
            DM_Chn_Structs.Ana_RxToneDCS = 0;
            DM_Chn_Structs.Ana_TxToneCTCSS = 0;
            DM_Chn_Structs.Ana_TxToneDCS = 0;
            DM_Chn_Structs.Ana_BitRcvPara_1 = 0;
            // (16 & 0x30) >> 4 = 1, which RD and RN show as noise index 0 because they subtract 1,
            // while PD shows it as index 1.
            DM_Chn_Structs.Ana_BitRcvPara_2 = 16;
            DM_Chn_Structs.Ana_RcvAutoResetTime = 0;
            DM_Chn_Structs.Ana_BitTxPara = 0;
            DM_Chn_Structs.Ana_AlarmList = 0;
            // 0 selects the "None"/"无" entry, which leaves auto scan unchecked and disabled.
            DM_Chn_Structs.ScanList = 0;
            // Appended last, so its ChnID equals its 1-based position and no other record has to
            // be renumbered.
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(DM_Chn_Structs);

           
            // Committed before returning. btn_Ctrl_Add_Click then loads the returned number and
            // rebuilds the tree.
            commit_dm_chn_group_all();
            return DM_Chn_Structs.ChnID;
        }
        /// <summary>
        /// 删除指定信道
        /// </summary>
        /// <param name="ChnID">当前模拟信道</param>
        /// <returns>信道编号</returns>
        public int DeletePointChn(int ChnID)
        {
            //遍历单区分组中分区信道编号，如果比ChnID大需要减1，等于ChnID删除
            for (int i = 0; i < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
            {
                // The loop bound is ZoneNum of group 1. Zone indices 0..31 are read from
                // D_DM_ZoneGroup_Structs_1 and higher ones from D_DM_ZoneGroup_Structs_2 at i -
                // 32, so zone 40 lives at index 8 of the second group.
                if (i < 32)
                {
                    // The first pass removes entries equal to the deleted number and lowers
                    // ZoneChnNum with each removal.
                    for (int j = 0; j < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] == ChnID)
                        {
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum -= 1;
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.RemoveAt(j);
                        }
                    }
                    // The second pass lowers entries above the deleted number by one so they keep
                    // pointing at the same records once the record is removed. For example,
                    // deleting 5 turns an entry of 8 into 7.
                    for (int j = 0; j < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] -= 1;
                        }
                    }
                    // A zone left empty falls back to a single entry, channel 1, so no zone keeps
                    // a count of zero.
                    if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum == 0)//如果删除后信道数量为0，则重新赋值为信道1
                    {
                        xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                        xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                        xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                    }
                }
                else
                {
                    // The same remove, shift and refill steps as above, applied to zones held in
                    // the second group.
                    for (int j = 0; j < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists[j] == ChnID)
                        {
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnNum -= 1;
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists.RemoveAt(j);
                        }
                    }
                    for (int j = 0; j < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists[j] -= 1;
                        }
                    }
                    if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnNum == 0)//如果删除后信道数量为0，则重新赋值为信道1
                    {
                        xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnNum = 1;
                        xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists.Clear();
                        xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists.Add(1);
                    }
                }
               
            }
            //遍历扫描表中信道编号，如果比ChnID大需要减1，等于ChnID删除并调整扫描组参数内容
            for (int i = 0; i < xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                // Scan list members follow the same two passes: entries equal to ChnID are removed
                // and entries above it are lowered.
                for (int j = 0; j < xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum; j++)
                {
                    if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] == ChnID)
                    {
                        xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum -= 1;
                        xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists.RemoveAt(j);
                    }
                }
                for (int j = 0; j < xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum; j++)
                {
                    if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] > ChnID)
                    {
                        xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] -= 1;
                    }
                }
                // When the appointed channel itself is deleted, bits 0x1C of BitScanMode are set
                // and the appointed channel becomes 1. A higher appointed number is lowered by
                // one.
                if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn == ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].BitScanMode |= 0x1C;
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn = 1;
                }
                else if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn > ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn -= 1;
                }
                // A deleted first priority channel becomes 0 rather than 1, and higher numbers are
                // lowered by one. The second priority channel below follows the same rule.
                if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 == ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 = 0;
                }
                else if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 > ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 -= 1;
                }
                if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 == ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 = 0;
                }
                else if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 > ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 -= 1;
                }
            }
            //遍历所有信道,删除后 信道编号在ChnID后面的减一
            for (int i = ChnID; i < xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID = i;//删除编号后面的新编号为i
            }
            //删除
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.RemoveAt(ChnID - 1);
            // The count is lowered so that ChnNum matches the list length again.
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum -= 1;
            // The model is committed before the local navigation state is adjusted.
            commit_dm_chn_group_all();
            //更新模拟信道索引到List中
            for (int i = m_Chn_Index; i < m_Chn_Max; i++)
            {
                m_Chn_Lists[i] -= 1;
            }
            // Removes the current entry; the next analog channel moves into its position.
            m_Chn_Lists.RemoveAt(m_Chn_Index-1);
            m_Chn_Max -= 1;
            // Deleting at the last position moves back one, and otherwise the position stays where
            // it was.
            if (m_Chn_Index > m_Chn_Max)
            {
                m_Chn_Index = m_Chn_Max;
            }
            // Trace: for list [2, 4, 7] at position 2, deleting 4 shifts 7 to 6 and removes 4,
            // leaving [2, 6]. Max becomes 2 and position stays 2, so 6 is returned. At least one
            // analog entry must remain.
            return m_Chn_Lists[m_Chn_Index-1];
        }

        /// <summary>
        /// 增加指定信道
        /// </summary>
        /// <param name="ChnID">当前模拟信道</param>
        /// <returns>信道编号</returns>
        public int AddPointChn(int ChnID)
        {
            //遍历单区和双区分组中分区信道编号，如果大于ChnID需要加1
            for (int i = 0; i < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
            {
                // References equal to ChnID are left as they are. The new record takes ChnID + 1,
                // so only higher references move up, and the new channel joins no zone or scan
                // list.
                if (i < 32)
                {
                    for (int j = 0; j < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum; j++)
                    {
                        // Zone references above ChnID are incremented. Zones are split at 32
                        // as in DeletePointChn.
                        if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists[j] += 1;
                        }
                    }
                }
                else
                {
                    // Zones held in the second group get the same upward shift.
                    for (int j = 0; j < xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnNum; j++)
                    {
                        if (xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists[j] > ChnID)
                        {
                            xmlDMChnGroupAna.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i-32].ZoneChnLists[j] += 1;
                        }
                    }
                }
            }
            //遍历扫描表中信道编号，如果大于ChnID需要加1
            for (int i = 0; i < xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                // Scan list members above ChnID move up by one to make room for the inserted
                // number.
                for (int j = 0; j < xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum; j++)
                {
                    if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] > ChnID)
                    {
                        xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] += 1;
                    }
                }
                // The appointed and priority channels move up only when they are above the
                // insertion point, so none of them refers to the new record.
                if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn > ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn += 1;
                }
                if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 > ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 += 1;
                }
                if (xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 > ChnID)
                {
                    xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 += 1;
                }
            }
            //增加新信道
            XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct DM_Chn_Structs = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
            // The name is picked the same way as in AddDefaultChn.
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                DM_Chn_Structs.ChnName = FindIsEqualName(1, "Analog Channel 1",XmlDal.DalChnMode.Chn_Ana);
            }
            else
            {
                DM_Chn_Structs.ChnName = FindIsEqualName(1, "模拟 1",XmlDal.DalChnMode.Chn_Ana);
            }
            // The new record takes the next number. For example, inserting after channel 3 gives
            // it number 4.
            DM_Chn_Structs.ChnID = ChnID + 1;
            DM_Chn_Structs.ChnMode = (byte)XmlDal.DalChnMode.Chn_Ana;
            // Same frequency defaults as AddDefaultChn, keyed on s_Freq_Range and s_Type.
            if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")//方案表
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                {
                    DM_Chn_Structs.RcvFreq = 155012500;
                    DM_Chn_Structs.SendFreq = 165012500;
                }
                else
                {
                    DM_Chn_Structs.RcvFreq = 155012500;
                    DM_Chn_Structs.SendFreq = 155012500;
                }
            }
            else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")//方案表
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                {
                    DM_Chn_Structs.RcvFreq = 410012500;
                    DM_Chn_Structs.SendFreq = 420012500;
                }
                else
                {
                    DM_Chn_Structs.RcvFreq = 410012500;
                    DM_Chn_Structs.SendFreq = 410012500;
                }
            }
            else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")//方案表
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                {
                    DM_Chn_Structs.RcvFreq = 470012500;
                    DM_Chn_Structs.SendFreq = 480012500;
                }
                else
                {
                    DM_Chn_Structs.RcvFreq = 470012500;
                    DM_Chn_Structs.SendFreq = 470012500;
                }
            }
            // The remaining defaults repeat AddDefaultChn field by field; the two blocks have to
            // be changed together.
            DM_Chn_Structs.BitCtrl = 32;

            DM_Chn_Structs.Dig_Local_ID = 1;
            DM_Chn_Structs.Dig_Group_ID = 1001;
            DM_Chn_Structs.Dig_RxCC = 1;
            DM_Chn_Structs.Dig_TxCC = 1;

            DM_Chn_Structs.Dig_BitTimeZone = 0;
            DM_Chn_Structs.Dig_isBitCtrl_1 = 0;
            DM_Chn_Structs.Dig_isBitCtrl_2 = 0;
            DM_Chn_Structs.Dig_isBitCtrl_3 = 0;
            DM_Chn_Structs.Dig_isBitCtrl_4 = 0;
            DM_Chn_Structs.Dig_RoamList = 0;
            DM_Chn_Structs.Dig_RcvGroupList = 0;
            DM_Chn_Structs.Dig_CallList =10;
            DM_Chn_Structs.Dig_GpsJumpChnList = 0;
            DM_Chn_Structs.Dig_RRSJumpChnList = 0;
            DM_Chn_Structs.Dig_AlarmList = 0;
            DM_Chn_Structs.Dig_BitTxPara_1 = 4;
            DM_Chn_Structs.Dig_BitTxPara_2 = 0;
            DM_Chn_Structs.Dig_BitEncrypt_Base = 0;
            DM_Chn_Structs.Dig_BitEncrypt_Time1 = 0;
            DM_Chn_Structs.Dig_BitEncrypt_Time2 = 0;

            DM_Chn_Structs.Ana_BitAnaPara_1 = 0;
            DM_Chn_Structs.Ana_BitCmdType = 0;
            DM_Chn_Structs.Ana_isBitCtrl_1 = 0;
            DM_Chn_Structs.Ana_isBitCtrl_2 = 0;
            // Same tone-type default as AddDefaultChn: 0x11 for type "R" and 0 for other types.
            if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
            {
                DM_Chn_Structs.Ana_BitTRToneType = 0x11;
            }
            else
            {
                DM_Chn_Structs.Ana_BitTRToneType = 0;
            }
            DM_Chn_Structs.Ana_RxToneCTCSS = 0;
            DM_Chn_Structs.Ana_RxToneDCS = 0;
            DM_Chn_Structs.Ana_TxToneCTCSS = 0;
            DM_Chn_Structs.Ana_TxToneDCS = 0;
            DM_Chn_Structs.Ana_BitRcvPara_1 = 0;
            DM_Chn_Structs.Ana_BitRcvPara_2 = 16;
            DM_Chn_Structs.Ana_RcvAutoResetTime = 0;
            DM_Chn_Structs.Ana_BitTxPara = 0;
            DM_Chn_Structs.Ana_AlarmList = 0;
            DM_Chn_Structs.ScanList = 0;
            // Index ChnID is the slot right after the record numbered ChnID, which sits at index
            // ChnID - 1. ChnID must not exceed the record count.
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Insert((int)ChnID, DM_Chn_Structs);
            // The count is raised before the renumbering loop below, which uses it as its bound.
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum += 1;
            //遍历所有信道,插入后 信道编号在ChnID后面(包括ChnID及以上)的加一
            for (int i = ChnID+1; i < xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                // Records after the inserted one move up by one. For example, with 5 records and
                // an insert after 3, the new record sits at index 3 with number 4, and indices 4
                // and 5 become 5 and 6.
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID = i+1;//插入位置后面的新编号为i+1
            }
            // Unlike AddDefaultChn, this method does not check capacity before inserting.
            commit_dm_chn_group_all();
            // Returns the argument unchanged, which is the number of the channel the new record
            // follows.
            return ChnID;
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// 初始化非协议厂家模拟信道参数
        /// </summary>
        /// <param name="ChnID">当前模拟信道</param>
        public void InitDMChnGroupAna(int ChnID)
        {
            // The number is stored first because every filler and every later handler reads the
            // record at m_ChnID - 1.
            m_ChnID = ChnID;
            // JudgeDevType is evaluated with the same arguments for each branch. XNG and XDG use
            // the PD filler, RD and RN their own. Any other type fills no controls and skips
            // UpdateChnCount, but still gets the title below.
            if (cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XNG || 
                cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XDG)
            {
                InitDMChnGroupAna_PD();
            }
            else if (cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RD)
            {
                InitDMChnGroupAna_RD();
            }
            else if (cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RN)
            {
                InitDMChnGroupAna_RN();
            }
            // English shows a fixed title. Every other language appends the channel name, so a
            // rename has to update the title too, which tbx_ChnName_Leave does.
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                gbx_DM_ChnGroup_Ana.Text = "Analog Channel";
            }
            else
            {
                gbx_DM_ChnGroup_Ana.Text = "信道组参数设置 " + xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            }
        }

        /// <summary>
        /// Fills the controls for RD devices. Out-of-range fields are repaired directly in the
        /// model without raising commit. Scan, VOX and DTMF rows are hidden, and the navigation
        /// state is rebuilt at the end.
        /// </summary>
        private void InitDMChnGroupAna_RD()
        {
            tbx_ChnName.Text = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            // The bandwidth field is bits 7..6 of Ana_BitAnaPara_1.
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0xC0) >> 6) > 3)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 &= 0x3F;
            }
            // Field value to combo index: 0 gives 0, 3 gives 1 and 1 gives 2. A field of 2 has no
            // case and shows index 0.
            int chnBandWidth = (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0xC0) >> 6;
            int chnType = 0;
            if (chnBandWidth == 0)
            {
                chnType = 0;
            }
            else if (chnBandWidth == 1)
            {
                chnType = 2;
            }
            else if (chnBandWidth == 3)
            {
                chnType = 1;
            }
            // Setting the index fires cbx_ChnSpacing_SelectedIndexChanged. That handler applies
            // the same mapping, so the loaded value compares equal and nothing is written back.
            cbx_ChnSpacing.SelectedIndex = chnType;
            
            //接收频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // A stored receive frequency that isFreqValid rejects is replaced in the model by
                // the range default. "U3" has a default here, 370.0125 MHz, and an unknown range
                // leaves the value unchanged.
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            // The value is stored in Hz and shown in MHz with six decimals. For example, 155012500
            // becomes "155.012500".
            double dtemp = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq / 1000000.0;
            tbx_Rcv_Freq.Text = dtemp.ToString("#0.000000");
            //发射频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // The send default is 10 MHz above the receive default for type "R" and equal to
                // it otherwise. For "U3" that gives 380.0125 or 370.0125 MHz.
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            dtemp = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq / 1000000.0;
            // Same Hz-to-MHz display as the receive box.
            tbx_Send_Freq.Text = dtemp.ToString("#0.000000");
            //频偏
            tbx_Freq_Offset.Text = xmlDMChnGroupAna.Freq_Offset;

            //音频设置
            cbx_Rcv_ToneType.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType >> 4;
            // The receive tone type above came from the high nibble of Ana_BitTRToneType; for
            // example, 0x12 gives receive type 1. The stored code bytes are used as list
            // positions, so they must lie within the 50 CTCSS and 104 DCS entries.
            cbx_Rcv_CTCSS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneCTCSS;
            cbx_Rcv_DCS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneDCS;
            //根据音频类型不同，开放对应的选择框
            if (cbx_Rcv_ToneType.SelectedIndex == 0x01)
            {
                // Tone type 1 enables the CTCSS box only, 2 or 3 the DCS box only, and any other
                // value neither. The stored code of the disabled box is kept as it is.
                cbx_Rcv_CTCSS.Enabled = true;
                cbx_Rcv_DCS.Enabled = false;
            }
            else if (cbx_Rcv_ToneType.SelectedIndex == 0x02 || cbx_Rcv_ToneType.SelectedIndex == 0x03)
            {
                cbx_Rcv_CTCSS.Enabled = false;
                cbx_Rcv_DCS.Enabled = true;
            }
            else
            {
                cbx_Rcv_CTCSS.Enabled = false;
                cbx_Rcv_DCS.Enabled = false;
            }

            // The send tone type is the low nibble. For example, 0x12 gives send type 2, which
            // enables only the DCS box below.
            cbx_Send_ToneType.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType & 0x0F;
            cbx_Send_CTCSS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneCTCSS;
            cbx_Send_DCS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneDCS;
            //根据音频类型不同，开放对应的选择框
            if (cbx_Send_ToneType.SelectedIndex == 0x01)
            {
                // Same enable rule as the receive side, driven by the send tone type.
                cbx_Send_CTCSS.Enabled = true;
                cbx_Send_DCS.Enabled = false;
            }
            else if (cbx_Send_ToneType.SelectedIndex == 0x02 || cbx_Send_ToneType.SelectedIndex == 0x03)
            {
                cbx_Send_CTCSS.Enabled = false;
                cbx_Send_DCS.Enabled = true;
            }
            else
            {
                cbx_Send_CTCSS.Enabled = false;
                cbx_Send_DCS.Enabled = false;
            }

            //噪声等级
            //位域1
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                //更新选项
                cbx_Rcv_NoiseLevel.Items.Clear();
                // RD and RN replace the designer's three noise items with two. The stored field, 1
                // or 2, is therefore shown through the -1 below.
                cbx_Rcv_NoiseLevel.Items.Add("Normal");
                cbx_Rcv_NoiseLevel.Items.Add("Tight");
            }
            else
            {
                //更新选项
                cbx_Rcv_NoiseLevel.Items.Clear();
                cbx_Rcv_NoiseLevel.Items.Add("浅静噪");
                cbx_Rcv_NoiseLevel.Items.Add("深静噪");
            }
            // A field of 0, or 3 after clearing, is forced to 1 before display, because 0xDF
            // contributes 0x10 inside the 0x30 mask. Either way the first item shows and the index
            // stays within the two items.
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) == 0)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 |= 0xDF;
            }
            else if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) > 2)
            {
                //将字段置0
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 &= 0xCF;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 |= 0xDF;
            }
            // Index = field - 1. For example, a byte of 0x20 gives field 2 and selects the second
            // item.
            cbx_Rcv_NoiseLevel.SelectedIndex = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) - 1;

            //发射功率
            //位域1
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                //更新选项
                cbx_PowerLevel.Items.Clear();
                // Four power items replace the designer's list. The stored field in bits 7..5 is
                // used directly as the index below.
                cbx_PowerLevel.Items.Add("Low");
                cbx_PowerLevel.Items.Add("Medium and Low");
                cbx_PowerLevel.Items.Add("Medium and High");
                cbx_PowerLevel.Items.Add("High");
            }
            else
            {
                //更新选项
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("低功率");
                cbx_PowerLevel.Items.Add("中低功率");
                cbx_PowerLevel.Items.Add("中高功率");
                cbx_PowerLevel.Items.Add("高功率");
            }
            // A field above 3 does not fit the four items. After &= 0x1F and |= 0x3F, bits 7..5
            // read 001, so index 1 is shown.
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5) > 3)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
            }
            // RD uses the field directly as the index, while PD converts it through
            // PowerConvertIndex.
            cbx_PowerLevel.SelectedIndex = (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;

            //扫描
            lbl_ScanList.Visible = false;
            // The scan, VOX and DTMF rows stay hidden for RD, so their handlers are not reached
            // from this layout.
            cbx_ScanList.Visible = false;
            lbl_isAutoScan.Visible = false;
            ckbx_isAutoScan.Visible = false;
            //vox
            lbl_isVox.Visible = false;
            ckbx_isVox.Visible = false;
            //dtmf
            lbl_isDTMF.Visible = false;
            ckbx_isDTMF.Visible = false;

            // The navigation label and buttons are rebuilt after the fields are shown. Focus then
            // goes to the table panel, as the click handlers below do, so no edit box starts with
            // focus.
            UpdateChnCount();
            tlPanel.Focus();
        }

        /// <summary>
        /// Follows the same steps and values as InitDMChnGroupAna_RD. A change made to one of the
        /// two is not picked up by the other.
        /// </summary>
        private void InitDMChnGroupAna_RN()
        {
            tbx_ChnName.Text = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0xC0) >> 6) > 3)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 &= 0x3F;
            }
            // Bandwidth bits 7..6 map 0 to index 0, 3 to index 1 and 1 to index 2. A field of 2
            // shows index 0.
            int chnBandWidth = (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0xC0) >> 6;
            int chnType = 0;
            if (chnBandWidth == 0)
            {
                chnType = 0;
            }
            else if (chnBandWidth == 1)
            {
                chnType = 2;
            }
            else if (chnBandWidth == 3)
            {
                chnType = 1;
            }
            // The spacing handler compares with the same mapping, so this load writes nothing
            // back.
            cbx_ChnSpacing.SelectedIndex = chnType;
           
            //接收频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            // Receive frequency in Hz shown as MHz text after any repair of an invalid stored
            // value.
            double dtemp = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq / 1000000.0;
            tbx_Rcv_Freq.Text = dtemp.ToString("#0.000000");

            //发射频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            dtemp = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq / 1000000.0;
            tbx_Send_Freq.Text = dtemp.ToString("#0.000000");

            //频偏
            tbx_Freq_Offset.Text = xmlDMChnGroupAna.Freq_Offset;

            //音频设置
            cbx_Rcv_ToneType.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType >> 4;
            cbx_Rcv_CTCSS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneCTCSS;
            cbx_Rcv_DCS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneDCS;
            //根据音频类型不同，开放对应的选择框
            if (cbx_Rcv_ToneType.SelectedIndex == 0x01)
            {
                cbx_Rcv_CTCSS.Enabled = true;
                cbx_Rcv_DCS.Enabled = false;
            }
            else if (cbx_Rcv_ToneType.SelectedIndex == 0x02 || cbx_Rcv_ToneType.SelectedIndex == 0x03)
            {
                cbx_Rcv_CTCSS.Enabled = false;
                cbx_Rcv_DCS.Enabled = true;
            }
            else
            {
                cbx_Rcv_CTCSS.Enabled = false;
                cbx_Rcv_DCS.Enabled = false;
            }

            cbx_Send_ToneType.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType & 0x0F;
            cbx_Send_CTCSS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneCTCSS;
            cbx_Send_DCS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneDCS;
            //根据音频类型不同，开放对应的选择框
            if (cbx_Send_ToneType.SelectedIndex == 0x01)
            {
                cbx_Send_CTCSS.Enabled = true;
                cbx_Send_DCS.Enabled = false;
            }
            else if (cbx_Send_ToneType.SelectedIndex == 0x02 || cbx_Send_ToneType.SelectedIndex == 0x03)
            {
                cbx_Send_CTCSS.Enabled = false;
                cbx_Send_DCS.Enabled = true;
            }
            else
            {
                cbx_Send_CTCSS.Enabled = false;
                cbx_Send_DCS.Enabled = false;
            }


            //噪声等级
            //位域1
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                //更新选项
                cbx_Rcv_NoiseLevel.Items.Clear();
                cbx_Rcv_NoiseLevel.Items.Add("Normal");
                cbx_Rcv_NoiseLevel.Items.Add("Tight");
            }
            else
            {
                //更新选项
                cbx_Rcv_NoiseLevel.Items.Clear();
                cbx_Rcv_NoiseLevel.Items.Add("浅静噪");
                cbx_Rcv_NoiseLevel.Items.Add("深静噪");
            }
            // Same noise repair as RD: a field of 0 or 3 ends as 1, which shows the first of the
            // two items.
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) == 0)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 |= 0xDF;
            }
            else if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) > 2)
            {
                //将字段置0
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 &= 0xCF;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 |= 0xDF;
            }
            // Index = field - 1 on the two-item list.
            cbx_Rcv_NoiseLevel.SelectedIndex = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) - 1;

            //发射功率
            //位域1
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
            {
                //更新选项
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("Low");
                cbx_PowerLevel.Items.Add("Medium and Low");
                cbx_PowerLevel.Items.Add("Medium and High");
                cbx_PowerLevel.Items.Add("High");
            }
            else
            {
                //更新选项
                cbx_PowerLevel.Items.Clear();
                cbx_PowerLevel.Items.Add("低功率");
                cbx_PowerLevel.Items.Add("中低功率");
                cbx_PowerLevel.Items.Add("中高功率");
                cbx_PowerLevel.Items.Add("高功率");
            }
            // An out-of-range power field is forced to 1 before display.
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5) > 3)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
            }
            cbx_PowerLevel.SelectedIndex = (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;
            //扫描
            lbl_ScanList.Visible = false;
            cbx_ScanList.Visible = false;
            lbl_isAutoScan.Visible = false;
            ckbx_isAutoScan.Visible = false;
            //vox
            lbl_isVox.Visible = false;
            ckbx_isVox.Visible = false;
            //dtmf
            lbl_isDTMF.Visible = false;
            ckbx_isDTMF.Visible = false;
           
            // The navigation state is rebuilt after the fields are shown, then focus leaves the
            // edit boxes.
            UpdateChnCount();
            tlPanel.Focus();
        }

        /// <summary>
        /// PD filler for XNG and XDG devices. It differs from RD/RN in the noise level (three
        /// designer items, no -1), the power level (converted through PowerConvertIndex), the VOX
        /// and DTMF rows (shown for listed models) and the scan rows (shown when isScan_Enable is
        /// set).
        /// </summary>
        private void InitDMChnGroupAna_PD()
        {
            tbx_ChnName.Text = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0xC0) >> 6) > 3)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 &= 0x3F;
            }
            // Same bandwidth mapping as the other fillers: 0 gives 0, 3 gives 1, 1 gives 2, and 2
            // falls back to 0.
            int chnBandWidth = (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0xC0) >> 6;
            int chnType = 0;
            if (chnBandWidth == 0)
            {
                chnType = 0;
            }
            else if (chnBandWidth == 1)
            {
                chnType = 2;
            }
            else if (chnBandWidth == 3)
            {
                chnType = 1;
            }
            cbx_ChnSpacing.SelectedIndex = chnType;
           
            //接收频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 155012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 410012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 470012500;
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = 370012500;
                }
            }
            // Receive frequency in Hz shown as MHz text.
            double dtemp = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq / 1000000.0;
            tbx_Rcv_Freq.Text = dtemp.ToString("#0.000000");

            //发射频率
            if (cmn_DailingRule.isFreqValid(xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 165012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 155012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 420012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 410012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 480012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 470012500;
                    }
                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 380012500;
                    }
                    else
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = 370012500;
                    }
                }
            }
            dtemp = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq / 1000000.0;
            tbx_Send_Freq.Text = dtemp.ToString("#0.000000");

            //频偏
            tbx_Freq_Offset.Text = xmlDMChnGroupAna.Freq_Offset;

            //音频设置
            cbx_Rcv_ToneType.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType >> 4;
            cbx_Rcv_CTCSS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneCTCSS;
            cbx_Rcv_DCS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneDCS;
            //根据音频类型不同，开放对应的选择框
            if (cbx_Rcv_ToneType.SelectedIndex == 0x01)
            {
                cbx_Rcv_CTCSS.Enabled = true;
                cbx_Rcv_DCS.Enabled = false;
            }
            else if (cbx_Rcv_ToneType.SelectedIndex == 0x02 || cbx_Rcv_ToneType.SelectedIndex == 0x03)
            {
                cbx_Rcv_CTCSS.Enabled = false;
                cbx_Rcv_DCS.Enabled = true;
            }
            else
            {
                cbx_Rcv_CTCSS.Enabled = false;
                cbx_Rcv_DCS.Enabled = false;
            }

            cbx_Send_ToneType.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType & 0x0F;
            cbx_Send_CTCSS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneCTCSS;
            cbx_Send_DCS.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneDCS;
            //根据音频类型不同，开放对应的选择框
            if (cbx_Send_ToneType.SelectedIndex == 0x01)
            {
                cbx_Send_CTCSS.Enabled = true;
                cbx_Send_DCS.Enabled = false;
            }
            else if (cbx_Send_ToneType.SelectedIndex == 0x02 || cbx_Send_ToneType.SelectedIndex == 0x03)
            {
                cbx_Send_CTCSS.Enabled = false;
                cbx_Send_DCS.Enabled = true;
            }
            else
            {
                cbx_Send_CTCSS.Enabled = false;
                cbx_Send_DCS.Enabled = false;
            }
            //噪声等级
            //位域1
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4) > 2)
            {
                //将字段置0
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 &= 0xCF;
                // Only a field of 3 is rewritten here, and it ends as 1. A field of 0 is kept,
                // because this list has an item for it.
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 |= 0xDF;
            }
            // The field 0..2 is used directly as the index into the three noise items loaded from
            // resources.
            cbx_Rcv_NoiseLevel.SelectedIndex = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 & 0x30) >> 4);

            //发射功率
            //位域1
            if (((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5) > 3)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl &= 0x1F;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl |= 0x3F;
                //XmlDal.Power发射功率设定：
                //低功率: 000
                //中低功率: 001
                //中高功率: 010
                //高功率: 011
            }
            // ipower is the raw field in bits 7..5. PowerConvertIndex maps it to a list position,
            // and cbx_PowerLevel_SelectedIndexChanged maps back with PowerConvertIndex_Reverse for
            // these devices.
            int ipower = (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0xE0) >> 5;
            cbx_PowerLevel.SelectedIndex = cmn_Common.PowerConvertIndex(ipower);

            //VOX和DTMF
            if (cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.XNG)
            {
                // XNG devices never show the VOX and DTMF rows.
                lbl_isVox.Visible = false;
                ckbx_isVox.Visible = false;
                lbl_isDTMF.Visible = false;
                ckbx_isDTMF.Visible = false;
            }
            else
            {
                // Only BaseType strings in this list show the VOX and DTMF rows; supporting
                // another model means adding its string here.
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X580D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X560D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X550D"
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X550T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X560T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X580T" 
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X350T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X360T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X380T" 
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X750T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X150T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X160T" 
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X180T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M350D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M360D"
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M380D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M380T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M360T" 
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M350T" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X150D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X160D"
                    || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X180D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "X380D" || xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType == "M550T")
                {
                    lbl_isVox.Visible = true;
                    ckbx_isVox.Visible = true;
                    lbl_isDTMF.Visible = true;
                    ckbx_isDTMF.Visible = true;
                    // VOX is bit 2 (0x4) of BitCtrl and DTMF is bit 1 (0x2) of Ana_BitAnaPara_1,
                    // the same bits their handlers write. For example, a BitCtrl of 0x24 gives
                    // power field 1 with VOX checked.
                    ckbx_isVox.Checked = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl & 0x4) >> 2) == 1 ? true : false;
                    ckbx_isDTMF.Checked = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 & 0x2) >> 1) == 1 ? true : false;
                }
                else
                {
                    lbl_isVox.Visible = false;
                    ckbx_isVox.Visible = false;
                    lbl_isDTMF.Visible = false;
                    ckbx_isDTMF.Visible = false;
                }
            }
           
            //扫描
            if (xmlDMChnGroupAna.D_Dal_MEIDetail_Structs.isScan_Enable == true)
            {
                // The scan rows appear only when the device detail enables scanning.
                lbl_ScanList.Visible = true;
                lbl_isAutoScan.Visible = true;

                cbx_ScanList.Visible = true;
                ckbx_isAutoScan.Visible = true;
                //初始化扫描参数
                if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                {
                    // The list is rebuilt on every load: index 0 is "None"/"无" and index n is the
                    // n-th scan list, so the stored ScanList value is a 1-based list number with 0
                    // meaning none.
                    cbx_ScanList.Items.Clear();
                    cbx_ScanList.Items.Add("None");
                }
                else
                {
                    cbx_ScanList.Items.Clear();
                    cbx_ScanList.Items.Add("无");
                }
                // One item per scan list, in model order, after the "None" entry.
                for (int j = 0; j < xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.ScanListNum; j++)
                {
                    cbx_ScanList.Items.Add(xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[j].Name);
                }
                // A stored list number beyond the list count is reset to 0 in the model. For
                // example, with 3 lists a stored 5 becomes 0.
                if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList > xmlDMChnGroupAna.D_DM_ScanListGroup_Structs.ScanListNum)
                {
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList = 0;
                }
                // This can fire cbx_ScanList_SelectedIndexChanged, which writes only when the
                // index differs from the stored value.
                cbx_ScanList.SelectedIndex = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList;
                // With no list, auto scan is unchecked and disabled. Unchecking a checked box
                // fires ckbx_isAutoScan_CheckedChanged, which clears bit 3 of Dig_isBitCtrl_1 and
                // commits if that bit was set.
                if (cbx_ScanList.SelectedIndex == 0)
                {
                    ckbx_isAutoScan.Checked = false;
                    ckbx_isAutoScan.Enabled = false;
                }
                else
                {
                    ckbx_isAutoScan.Enabled = true;
                    // The auto scan state is bit 3 (0x8) of Dig_isBitCtrl_1.
                    ckbx_isAutoScan.Checked = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 & 0x8) >> 3) == 1 ? true : false;
                }

            }
            else
            {
                // Without scanning, all four scan controls stay hidden and ScanList is neither
                // shown nor repaired.
                lbl_ScanList.Visible = false;
                lbl_isAutoScan.Visible = false;
                cbx_ScanList.Visible = false;
                ckbx_isAutoScan.Visible = false;
            }
            // The navigation state is rebuilt after the fields, then focus moves to the panel.
            UpdateChnCount();
            tlPanel.Focus();
        }
        #endregion

        #region 鼠标点击空白区域让编辑框失去焦点
        /// <summary>
        /// Clicking empty space moves focus to the panel, so an edit box loses focus and its Leave
        /// handler validates and stores its text.
        /// </summary>
        private void tlPanel_Click(object sender, EventArgs e)
        {
            tlPanel.Focus();
        }

        /// <summary>
        /// Each background and caption label click below calls Focus on the clicked label, the same
        /// way tlPanel_Click does for the panel.
        /// </summary>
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

        /// <summary>
        /// Same focus call, for the channel name caption.
        /// </summary>
        private void lbl_ChnName_Click(object sender, EventArgs e)
        {
            lbl_ChnName.Focus();
        }
        private void lbl_ChnSpacing_Click(object sender, EventArgs e)
        {
            lbl_ChnSpacing.Focus();
        }

        private void lbl_Rcv_NoiseLevel_Click(object sender, EventArgs e)
        {
            lbl_Rcv_NoiseLevel.Focus();
        }

        private void lbl_PowerLevel_Click(object sender, EventArgs e)
        {
            lbl_PowerLevel.Focus();
        }

        /// <summary>
        /// Same focus call, for the receive frequency caption.
        /// </summary>
        private void lbl_Rcv_Freq_Click(object sender, EventArgs e)
        {
            lbl_Rcv_Freq.Focus();
        }

        private void lbl_Rcv_ToneType_Click(object sender, EventArgs e)
        {
            lbl_Rcv_ToneType.Focus();
        }

        private void lbl_Rcv_CTCSS_Click(object sender, EventArgs e)
        {
            lbl_Rcv_CTCSS.Focus();
        }

        private void lbl_Rcv_DCS_Click(object sender, EventArgs e)
        {
            lbl_Rcv_DCS.Focus();
        }

        /// <summary>
        /// Same focus call, for the offset caption.
        /// </summary>
        private void lbl_Freq_Offset_Click(object sender, EventArgs e)
        {
            lbl_Freq_Offset.Focus();
        }

        private void lbl_Send_Freq_Click(object sender, EventArgs e)
        {
            lbl_Send_Freq.Focus();
        }

        private void lbl_Send_ToneType_Click(object sender, EventArgs e)
        {
            lbl_Send_ToneType.Focus();
        }

        private void lbl_Send_CTCSS_Click(object sender, EventArgs e)
        {
            lbl_Send_CTCSS.Focus();
        }

        private void lbl_Send_DCS_Click(object sender, EventArgs e)
        {
            lbl_Send_DCS.Focus();
        }

        #endregion

        #region 多语言显示

        /// <summary>
        /// Sets the UI culture of the current thread, which also affects later resource lookups on
        /// that thread. chinese and any unlisted language use "zh-CHS", and only english uses "en".
        /// </summary>
        private void InterLanguageSet()
        {
            if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.chinese)//中文
            {
                // The same culture string is used for the fallback branch below.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            else if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)//英文
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CHS");
            }
            // Texts are reloaded right away; the designer applied resources under the previous
            // culture.
            UpDataFormUILanguage();
        }
        private void UpDataFormUILanguage()
        {
            // Looks up the same keys InitializeComponent used, under the culture just set.
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UI_DM_ChnGroup_Ana));
            this.btn_Freq_Copy.Text = resources.GetString("btn_Freq_Copy");
            this.btn_Freq_Reverse.Text = resources.GetString("btn_Freq_Reverse");
            // Writing by index needs the designer's item counts: 4 power, 3 noise and 4 tone
            // types. This runs only from the constructor, before any filler replaces items.
            this.cbx_PowerLevel.Items[0] = resources.GetString("cbx_PowerLevel.Items");
            this.cbx_PowerLevel.Items[1] = resources.GetString("cbx_PowerLevel.Items1");
            this.cbx_PowerLevel.Items[2] = resources.GetString("cbx_PowerLevel.Items2");
            this.cbx_PowerLevel.Items[3] = resources.GetString("cbx_PowerLevel.Items3");
            // Three noise items here; RD and RN fillers later replace them with two.
            this.cbx_Rcv_NoiseLevel.Items[0] = resources.GetString("cbx_Rcv_NoiseLevel.Items");
            this.cbx_Rcv_NoiseLevel.Items[1] = resources.GetString("cbx_Rcv_NoiseLevel.Items1");
            this.cbx_Rcv_NoiseLevel.Items[2] = resources.GetString("cbx_Rcv_NoiseLevel.Items2");
            // The receive and send tone-type lists keep four items, matching the 0..3 range of
            // each nibble.
            this.cbx_Rcv_ToneType.Items[0] = resources.GetString("cbx_Rcv_ToneType.Items");
            this.cbx_Rcv_ToneType.Items[1] = resources.GetString("cbx_Rcv_ToneType.Items1");
            this.cbx_Rcv_ToneType.Items[2] = resources.GetString("cbx_Rcv_ToneType.Items2");
            this.cbx_Rcv_ToneType.Items[3] = resources.GetString("cbx_Rcv_ToneType.Items3");
            this.cbx_Send_ToneType.Items[0] = resources.GetString("cbx_Send_ToneType.Items");
            this.cbx_Send_ToneType.Items[1] = resources.GetString("cbx_Send_ToneType.Items1");
            this.cbx_Send_ToneType.Items[2] = resources.GetString("cbx_Send_ToneType.Items2");
            this.cbx_Send_ToneType.Items[3] = resources.GetString("cbx_Send_ToneType.Items3");
            // This title is overwritten by InitDMChnGroupAna with the language-specific channel
            // title.
            this.gbx_DM_ChnGroup_Ana.Text = resources.GetString("gbx_DM_ChnGroup_Ana");
            this.gbx_Rcv.Text = resources.GetString("gbx_Rcv");
            this.gbx_Send.Text = resources.GetString("gbx_Send");
            this.lbl_ChnName.Text = resources.GetString("lbl_ChnName");
            this.lbl_ChnSpacing.Text = resources.GetString("lbl_ChnSpacing");
            this.lbl_Freq_Offset.Text = resources.GetString("lbl_Freq_Offset");
            this.lbl_PowerLevel.Text = resources.GetString("lbl_PowerLevel");
            this.lbl_Rcv_CTCSS.Text = resources.GetString("lbl_Rcv_CTCSS");
            this.lbl_Rcv_DCS.Text = resources.GetString("lbl_Rcv_DCS");
            this.lbl_Rcv_Freq.Text = resources.GetString("lbl_Rcv_Freq");
            this.lbl_Rcv_NoiseLevel.Text = resources.GetString("lbl_Rcv_NoiseLevel");
            this.lbl_Rcv_ToneType.Text = resources.GetString("lbl_Rcv_ToneType");
            this.lbl_Send_CTCSS.Text = resources.GetString("lbl_Send_CTCSS");
            this.lbl_Send_DCS.Text = resources.GetString("lbl_Send_DCS");
            this.lbl_Send_Freq.Text = resources.GetString("lbl_Send_Freq");
            this.lbl_Send_ToneType.Text = resources.GetString("lbl_Send_ToneType");
            // The scan captions are reloaded here as well, although the fillers decide whether
            // those rows are visible.
            this.lbl_ScanList.Text = resources.GetString("lbl_ScanList");
            this.lbl_isAutoScan.Text = resources.GetString("lbl_isAutoScan");
        }
        #endregion

        #region GroupBox中控件事件

        /// <summary>
        /// Validates the name when the box loses focus. An empty, too long or duplicate name is
        /// replaced by the stored one, and only a new valid name is written, committed and pushed
        /// to the tree and title.
        /// </summary>
        private void tbx_ChnName_Leave(object sender, EventArgs e)
        {
            byte[] ChnNameBytes = new byte[40];
            // An empty name is rejected: the stored name returns and focus goes back to the box.
            if (tbx_ChnName.Text == "")
            {
                tbx_ChnName.Focus();
                tbx_ChnName.Text = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
            }
            else
            {
                // The length is counted in bytes of the default encoding, not in characters. Under
                // a two-byte code page, "模拟 1" counts 2+2+1+1 = 6 bytes against DM_CHN_NAME_LEN.
                ChnNameBytes = Encoding.Default.GetBytes(tbx_ChnName.Text);
                if (ChnNameBytes.Length > XmlDal.DM_CHN_NAME_LEN)
                {
                    tbx_ChnName.Text = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                }
                else
                {
                    // The name must be unique across all records, digital ones included. A match
                    // at the record's own index is skipped, so retyping the current name is
                    // allowed.
                    for (int i = 0; i < xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                    {
                        if (tbx_ChnName.Text == xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName)//名称重复
                        {
                            if (i != m_ChnID - 1)
                            {
                                tbx_ChnName.Text = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                                return;
                            }
                        }
                    }
                    // Nothing is written or raised when the text equals the stored name.
                    if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName != ((TextBox)sender).Text)
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName = ((TextBox)sender).Text;
                        // Order: commit the model, rebuild the tree, expand the analog branch,
                        // then refresh the title from the stored name.
                        commit_dm_chn_group_all();
                        init_tree_node(false);
                        expand_anachn_node();
                        if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                        {
                            gbx_DM_ChnGroup_Ana.Text = "Analog Channel";
                        }
                        else
                        {
                            gbx_DM_ChnGroup_Ana.Text = "信道组参数设置 " + xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ChnName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 信道带宽
        /// </summary>
        /// <param name="sender">信道带宽</param>
        /// <param name="e">4-6</param>
        private void cbx_ChnSpacing_Click(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1;
            // The bandwidth is bits 7..6 of Ana_BitAnaPara_1. The six lower bits, including the
            // DTMF bit, are kept and the field is rebuilt from the box.
            int temp1 = (temp2 & 0xC0) >> 6;
            //将字段置0
            temp2 &= 0x3F;
            int chnSelectType = 0;
            if (temp1 == 0)
            {
                chnSelectType = 0;
            }
            else if (temp1 == 1)
            {
                chnSelectType = 2;
            }
            else if (temp1 == 3)
            {
                chnSelectType = 1;
            }
            // The box's current selection is compared with the field mapped the same way as the
            // fillers do, and the field is written only when they differ.
            if (chnSelectType != ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                chnSelectType = ((System.Windows.Forms.ComboBox)sender).SelectedIndex;
                if (chnSelectType == 0)
                {
                    temp1 = 0;
                }
                else if (chnSelectType == 1)
                {
                    temp1 = 3;
                }
                else
                {
                    temp1 = 1;
                }
                // Index back to field: 0 gives 0, 1 gives 3, anything else gives 1. For example,
                // index 1 gives 3 << 6 = 0xC0, ORed into the kept low bits.
                temp1 <<= 6;
                temp2 |= temp1;
                // Same write as cbx_ChnSpacing_SelectedIndexChanged, followed by a commit.
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 = (System.Byte)temp2;
                commit_dm_chn_group_all();
            }
        }

        private void tbx_Rcv_Freq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed input is limited to digits, backspace (8) and '.'. Pasted text does not pass
            // through KeyPress, so the Leave handler parses the text again.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_Rcv_Freq_Leave(object sender, EventArgs e)
        {
            // The stored value in MHz, used to restore the box whenever input is rejected.
            double drcvfreq = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq / 1000000.0;
            double dinput;
            // Text that does not parse is replaced by the stored value, and focus goes back to the
            // box.
            if (!double.TryParse(tbx_Rcv_Freq.Text, out dinput))
            {
                tbx_Rcv_Freq.Focus();
                tbx_Rcv_Freq.Text = drcvfreq.ToString("#0.000000");
            }
            else
            {
                // MHz text becomes whole Hz, rounded, e.g. "155.0125" becomes 155012500.
                int rcvfreq = (int)Math.Round(dinput * 1000000);
                // isFreqValid returns 0 for a frequency in range, so any other result is treated
                // as out of range.
                if (cmn_DailingRule.isFreqValid(rcvfreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                    xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    tbx_Rcv_Freq.Focus();
                    tbx_Rcv_Freq.Text = drcvfreq.ToString("#0.000000");
                }
                else if (cmn_DailingRule.isFreqIntervalValid(rcvfreq, "6.25") == false)
                {
                    // The frequency must lie on a 6.25 kHz step; otherwise a message is shown and
                    // the stored value restored.
                    if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_Rcv_Freq.Focus();
                    tbx_Rcv_Freq.Text = drcvfreq.ToString("#0.000000");
                }
                else 
                {
                    // For type "R", a receive value equal to the send box value is rejected
                    // without a message and the stored value restored.
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        if ((int)(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000) == (int)(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000))
                        {
                            tbx_Rcv_Freq.Focus();
                            tbx_Rcv_Freq.Text = drcvfreq.ToString("#0.000000");
                            return;
                        }
                    }
                    // The accepted text is rewritten with six decimals, for example "155.0125"
                    // becomes "155.012500".
                    double dtemp = Convert.ToDouble(tbx_Rcv_Freq.Text);
                    tbx_Rcv_Freq.Text = dtemp.ToString("#0.000000");
                    // The model is written and committed only when the Hz value changed.
                    if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq != rcvfreq)
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = rcvfreq;
                        commit_dm_chn_group_all();
                    }
                }
            }
        }

        private void tbx_Send_Freq_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_Send_Freq_Leave(object sender, EventArgs e)
        {
            // Mirrors the receive handler for SendFreq, with the same parse, range, step and
            // equality checks.
            double dsendfreq = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq / 1000000.0;
            double dinput;
            if (!double.TryParse(tbx_Send_Freq.Text, out dinput))
            {
                tbx_Send_Freq.Focus();
                tbx_Send_Freq.Text = dsendfreq.ToString("#0.000000");
            }
            else
            {
                // MHz text becomes whole Hz, rounded.
                int sendfreq = (int)Math.Round(dinput * 1000000);
                if (cmn_DailingRule.isFreqValid(sendfreq, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range,
                    xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
                {
                    if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The receiving frequency is out of range, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("接收频点超出范围，请重新输入!");
                    }
                    tbx_Send_Freq.Focus();
                    tbx_Send_Freq.Text = dsendfreq.ToString("#0.000000");
                }
                else if (cmn_DailingRule.isFreqIntervalValid(sendfreq, "6.25") == false)
                {
                    if (xmlDMChnGroupAna.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("The frequency should be 6.25KHz interval, please re-enter!");
                    }
                    else
                    {
                        MessageBox.Show("频点需是6.25KHz间隔，请重新输入!");
                    }
                    tbx_Send_Freq.Focus();
                    tbx_Send_Freq.Text = dsendfreq.ToString("#0.000000");
                }
                else
                {
                    // For type "R", a send value equal to the receive box text is rejected
                    // silently.
                    if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
                    {
                        if ((int)(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000) == (int)(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000))
                        {
                            tbx_Send_Freq.Focus();
                            tbx_Send_Freq.Text = dsendfreq.ToString("#0.000000");
                            return;
                        }
                    }
                    double dtemp = Convert.ToDouble(tbx_Send_Freq.Text);
                    tbx_Send_Freq.Text = dtemp.ToString("#0.000000");
                    // Written and committed only on change.
                    if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq != sendfreq)
                    {
                        xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = sendfreq;
                        commit_dm_chn_group_all();
                    }
                }
            }
        }

        private void tbx_Freq_Offset_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '-' is accepted here as well, so a negative offset can be typed.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void tbx_Freq_Offset_Leave(object sender, EventArgs e)
        {
            // The fallbacks are "0.000000" when the text does not parse, "70.000000" when
            // isFreqOffsetValid rejects the value, and "0.000000" when it is off the 6.25 kHz
            // step. The step check uses the value computed before any 70 replacement.
            double dinput;
            if (!double.TryParse(tbx_Freq_Offset.Text, out dinput))
            {
                tbx_Freq_Offset.Focus();
                tbx_Freq_Offset.Text = "0.000000";
            }
            // Converted to Hz by truncation, for example "10.5" gives 10500000.
            int foffset = (int)(Convert.ToDouble(tbx_Freq_Offset.Text) * 1000000);
            if (cmn_DailingRule.isFreqOffsetValid(foffset) == false)
            {
                tbx_Freq_Offset.Focus();
                tbx_Freq_Offset.Text = "70.000000";
            }
            if (cmn_DailingRule.isFreqIntervalValid(foffset, "6.25") == false)
            {
                tbx_Freq_Offset.Focus();
                tbx_Freq_Offset.Text = "0.000000";
            }
            // The offset is kept as text on the model, not on the channel record, so every channel
            // shown afterwards loads the same offset.
            xmlDMChnGroupAna.Freq_Offset = tbx_Freq_Offset.Text;
        }

        private void btn_Freq_Copy_Click(object sender, EventArgs e)
        {
            // Send = receive + offset, in MHz. For example, 155.0125 + 10 gives 165.0125, or
            // 165012500 Hz once rounded.
            double dfoffset = Convert.ToDouble(tbx_Rcv_Freq.Text) + Convert.ToDouble(tbx_Freq_Offset.Text);
            int foffset = (int)Math.Round(dfoffset * 1000000);
            int rxfreq = (int)Math.Round(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000);
            //foffset为0时不需改变原发射频率,对讲机必须校检，否则出bug
            if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Type == "R")
            {
                // For type "R", a zero offset would make send equal receive, so nothing changes.
                if (foffset == rxfreq)
                {
                    return;
                }
            }

            //先判断范围是否正确
            if (cmn_DailingRule.isFreqValid(foffset, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) != 0)
            {
                // An out-of-range sum is clamped to a band edge for the range. A result of 0x01
                // picks the first edge and any other nonzero result the second, for example 136 or
                // 174 MHz on "V".
                if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    if (cmn_DailingRule.isFreqValid(foffset, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) == 0x01)
                    {
                        tbx_Send_Freq.Text = "136.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "174.000000";
                    }

                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1")
                {
                    if (cmn_DailingRule.isFreqValid(foffset, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) == 0x01)
                    {
                        tbx_Send_Freq.Text = "400.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "470.000000";
                    }

                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    if (cmn_DailingRule.isFreqValid(foffset, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) == 0x01)
                    {
                        tbx_Send_Freq.Text = "400.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "480.000000";
                    }

                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    if (cmn_DailingRule.isFreqValid(foffset, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) == 0x01)
                    {
                        tbx_Send_Freq.Text = "450.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "520.000000";
                    }

                }
                else if (xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    if (cmn_DailingRule.isFreqValid(foffset, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Freq_Range, xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType) == 0x01)
                    {
                        tbx_Send_Freq.Text = "350.000000";
                    }
                    else
                    {
                        tbx_Send_Freq.Text = "400.000000";
                    }
                }
                // The offset is recomputed from the clamped value. For example, receive 170 with
                // send clamped to 174 gives "4.000000".
                double dtemp = Convert.ToDouble(tbx_Send_Freq.Text) - Convert.ToDouble(tbx_Rcv_Freq.Text);
                tbx_Freq_Offset.Text = dtemp.ToString("#0.000000");
            }
            else
            {
                // An in-range sum is shown directly as the new send frequency.
                tbx_Send_Freq.Text = dfoffset.ToString("#0.000000");
            }
            // The offset text is saved to the model even when it did not change.
            xmlDMChnGroupAna.Freq_Offset = tbx_Freq_Offset.Text;
            // The send box text is converted back to Hz, and the model is written and committed
            // only on change.
            int sendfreq = (int)Math.Round(Convert.ToDouble(tbx_Send_Freq.Text)*1000000);
            if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq != sendfreq)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = sendfreq;
                commit_dm_chn_group_all();
            }
        }

        /// <summary>
        /// Swaps the two texts, then stores both values rounded to Hz and commits, without the
        /// range or step checks of the Leave handlers. For example, 155.012500 and 165.012500 trade
        /// places.
        /// </summary>
        private void btn_Freq_Reverse_Click(object sender, EventArgs e)
        {
            //直接交换数据
            string smsg = tbx_Rcv_Freq.Text;
            tbx_Rcv_Freq.Text = tbx_Send_Freq.Text;
            tbx_Send_Freq.Text = smsg;

            // Both fields are written before the single commit below.
            int rcvfreq = (int)Math.Round(Convert.ToDouble(tbx_Rcv_Freq.Text) * 1000000);
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].RcvFreq = rcvfreq;
            int sendfreq = (int)Math.Round(Convert.ToDouble(tbx_Send_Freq.Text) * 1000000);
            xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].SendFreq = sendfreq;
            commit_dm_chn_group_all();
        }

        private void cbx_Rcv_ToneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The receive tone type is the high nibble of Ana_BitTRToneType. The send nibble is
            // kept by the 0x0F mask.
            int bittmptype = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType;
            int rxtype = bittmptype >> 4;
            //将用到的位域置0
            bittmptype &= 0x0F;
            // Nothing is written when the selection equals the stored nibble, so loading a channel
            // does not commit.
            if (rxtype != ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                rxtype = ((System.Windows.Forms.ComboBox)sender).SelectedIndex;
                rxtype <<= 4;
                bittmptype |= rxtype;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType = (System.Byte)bittmptype;
                // For example, from 0x11 choosing 2 gives 0x01 | 0x20 = 0x21.
                commit_dm_chn_group_all();
                //根据音频类型不同，开放对应的选择框
                if (((System.Windows.Forms.ComboBox)sender).SelectedIndex == 0x01)
                {
                    // Same enable rule the fillers use: 1 enables CTCSS, 2 or 3 DCS, anything else
                    // neither.
                    cbx_Rcv_CTCSS.Enabled = true;
                    cbx_Rcv_DCS.Enabled = false;
                }
                else if (((System.Windows.Forms.ComboBox)sender).SelectedIndex == 0x02 || ((System.Windows.Forms.ComboBox)sender).SelectedIndex == 0x03)
                {
                    cbx_Rcv_CTCSS.Enabled = false;
                    cbx_Rcv_DCS.Enabled = true;
                }
                else
                {
                    cbx_Rcv_CTCSS.Enabled = false;
                    cbx_Rcv_DCS.Enabled = false;
                }
            }
        }

        private void cbx_Rcv_CTCSS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list position is stored as the code byte. The comparison skips the commit when a
            // filler sets the stored value.
            if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneCTCSS !=
                ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneCTCSS = Convert.ToByte(((System.Windows.Forms.ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        private void cbx_Rcv_DCS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same store-on-change rule for the receive DCS position.
            if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneDCS !=
                ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_RxToneDCS = Convert.ToByte(((System.Windows.Forms.ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        private void cbx_Send_ToneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The send tone type is the low nibble; the 0xF0 mask keeps the receive nibble.
            int bittmptype = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType;
            int txtype = bittmptype & 0x0F;
            //将用到的位域置0
            bittmptype &= 0xF0;
            if (txtype != ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                txtype = ((System.Windows.Forms.ComboBox)sender).SelectedIndex;
                bittmptype |= txtype;
                // For example, from 0x11 choosing 3 gives 0x10 | 0x03 = 0x13.
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitTRToneType = (System.Byte)bittmptype;
                commit_dm_chn_group_all();
                //根据音频类型不同，开放对应的选择框
                if (((System.Windows.Forms.ComboBox)sender).SelectedIndex == 0x01)
                {
                    cbx_Send_CTCSS.Enabled = true;
                    cbx_Send_DCS.Enabled = false;
                }
                else if (((System.Windows.Forms.ComboBox)sender).SelectedIndex == 0x02 || ((System.Windows.Forms.ComboBox)sender).SelectedIndex == 0x03)
                {
                    cbx_Send_CTCSS.Enabled = false;
                    cbx_Send_DCS.Enabled = true;
                }
                else
                {
                    cbx_Send_CTCSS.Enabled = false;
                    cbx_Send_DCS.Enabled = false;
                }
            }
        }

        private void cbx_Send_CTCSS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same store-on-change rule for the send CTCSS position.
            if ( xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneCTCSS !=
                ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneCTCSS = Convert.ToByte(((System.Windows.Forms.ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        private void cbx_Send_DCS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same store-on-change rule for the send DCS position.
            if ( xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneDCS !=
                ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_TxToneDCS = Convert.ToByte(((System.Windows.Forms.ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
            }
        }

        private void cbx_Rcv_NoiseLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2;
            // The noise field is bits 5..4 of Ana_BitRcvPara_2, cleared by the 0xCF mask before
            // the new value is ORed in.
            int temp1 = (temp2 & 0x30) >> 4;
            //将字段置0
            temp2 &= 0xCF;
            //RT-730硬性要求，字段不可置
            if (cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RD || cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RN)
            {
                // RD and RN store index + 1, matching the -1 in their fillers. For example, index
                // 1 gives field 2, or 0x20.
                if (temp1 != ((ComboBox)sender).SelectedIndex + 1)
                {
                    temp1 = ((ComboBox)sender).SelectedIndex + 1;
                    temp1 <<= 4;
                    temp2 |= temp1;
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 = (System.Byte)temp2;
                    commit_dm_chn_group_all();
                }
            }
            else
            {
                // Other devices store the index directly, 0..2, matching the PD filler.
                if (temp1 != ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
                {
                    temp1 = ((System.Windows.Forms.ComboBox)sender).SelectedIndex;
                    temp1 <<= 4;
                    temp2 |= temp1;
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitRcvPara_2 = (System.Byte)temp2;
                    commit_dm_chn_group_all();
                }
            }

           
        }

        private void cbx_ChnSpacing_SelectedIndexChanged(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1;
            // Same field and mapping as cbx_ChnSpacing_Click: index 0 gives 0, 1 gives 3 and 2
            // gives 1 in bits 7..6.
            int temp1 = (temp2 & 0xC0) >> 6;
            //将字段置0
            temp2 &= 0x3F;
            int chnSelectType = 0;
            if (temp1 == 0)
            {
                chnSelectType = 0;
            }
            else if (temp1 == 1)
            {
                chnSelectType = 2;
            }
            else if (temp1 == 3)
            {
                chnSelectType = 1;
            }
            if (chnSelectType != ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                chnSelectType = ((System.Windows.Forms.ComboBox)sender).SelectedIndex;
                if (chnSelectType == 0)
                {
                    temp1 = 0;
                }
                else if (chnSelectType == 1)
                {
                    temp1 = 3;
                }
                else
                {
                    temp1 = 1;
                }

                // For example, index 2 gives field 1, and 1 << 6 = 0x40 is ORed into the kept
                // lower six bits.
                temp1 <<= 6;
                temp2 |= temp1;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 = (System.Byte)temp2;
                commit_dm_chn_group_all();
            }
        }

        private void cbx_PowerLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl;
            // The power field is bits 7..5 of BitCtrl; the 0x1F mask keeps the VOX bit and the
            // other low bits.
            int temp1 = (temp2 & 0xE0) >> 5;
            //将字段置0
            temp2 &= 0x1F;
            if (cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RD || cmn_Common.JudgeDevType(xmlDMChnGroupAna.D_Dev_MEI_Structs.BaseType, xmlDMChnGroupAna.D_Dev_MEI_Structs.s_Detail) == Cmn_Common.CmnDevType.RN)
            {
                // RD and RN store the index directly. For example, index 3 gives 3 << 5 = 0x60.
                if (temp1 != ((ComboBox)sender).SelectedIndex)
                {
                    temp1 = ((ComboBox)sender).SelectedIndex;
                    temp1 <<= 5;
                    temp2 |= temp1;
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl = (System.Byte)temp2;
                    commit_dm_chn_group_all();
                }
            }
            else
            {
                // Other devices compare through PowerConvertIndex and store through
                // PowerConvertIndex_Reverse, the pair the PD filler uses.
                if (cmn_Common.PowerConvertIndex(temp1) != ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
                {
                    temp1 = cmn_Common.PowerConvertIndex_Reverse(((System.Windows.Forms.ComboBox)sender).SelectedIndex);
                    temp1 <<= 5;
                    temp2 |= temp1;
                    xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl = (System.Byte)temp2;
                    commit_dm_chn_group_all();
                }
            }
        }

        private void cbx_ScanList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position, where 0 means none and n means the n-th scan list.
            if (xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList !=
                ((System.Windows.Forms.ComboBox)sender).SelectedIndex)
            {
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].ScanList = Convert.ToByte(((System.Windows.Forms.ComboBox)sender).SelectedIndex);
                commit_dm_chn_group_all();
                // Choosing "None" unchecks and disables auto scan. The uncheck can fire the auto
                // scan handler, which clears its bit and commits.
                if (cbx_ScanList.SelectedIndex == 0)
                {
                    ckbx_isAutoScan.Checked = false;
                    ckbx_isAutoScan.Enabled = false;
                }
                else
                {
                    ckbx_isAutoScan.Enabled = true;
                    // Selecting a list enables the box and restores the stored bit 3 of
                    // Dig_isBitCtrl_1.
                    ckbx_isAutoScan.Checked = ((xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 & 0x8) >> 3) == 1 ? true : false;
                }
            }
        }

        private void ckbx_isAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1;
            // Auto scan is bit 3 of Dig_isBitCtrl_1, cleared by the 0xF7 mask. For example,
            // checking it on 0x00 gives 0x08.
            int temp1 = (temp2 & 0x8) >> 3;
            //将字段置位
            temp2 &= 0xF7;
            if (temp1 != Convert.ToByte(((System.Windows.Forms.CheckBox)sender).Checked ? 1 : 0))
            {
                temp1 = Convert.ToByte(((System.Windows.Forms.CheckBox)sender).Checked ? 1 : 0);
                temp1 <<= 3;
                temp2 |= temp1;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Dig_isBitCtrl_1 = (System.Byte)temp2;
                commit_dm_chn_group_all();
            }
        }

        private void ckbx_isVox_CheckedChanged(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl;
            // VOX is bit 2 of BitCtrl, cleared by 0xFB. For example, checking it on 0x20 gives
            // 0x24, leaving the power field unchanged.
            int temp1 = (temp2 & 0x4) >> 2;
            //将字段置位
            temp2 &= 0xFB;
            if (temp1 != Convert.ToByte(((System.Windows.Forms.CheckBox)sender).Checked ? 1 : 0))
            {
                temp1 = Convert.ToByte(((System.Windows.Forms.CheckBox)sender).Checked ? 1 : 0);
                temp1 <<= 2;
                temp2 |= temp1;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].BitCtrl = (System.Byte)temp2;
                commit_dm_chn_group_all();
            }
        }

        private void ckbx_isDTMF_CheckedChanged(object sender, EventArgs e)
        {
            //位域1
            int temp2 = xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1;
            // DTMF is bit 1 of Ana_BitAnaPara_1, cleared by 0xFD. The bandwidth bits 7..6 are
            // untouched.
            int temp1 = (temp2 & 0x2) >> 1;
            //将字段置位
            temp2 &= 0xFD;
            if (temp1 != Convert.ToByte(((System.Windows.Forms.CheckBox)sender).Checked ? 1 : 0))
            {
                temp1 = Convert.ToByte(((System.Windows.Forms.CheckBox)sender).Checked ? 1 : 0);
                temp1 <<= 1;
                temp2 |= temp1;
                xmlDMChnGroupAna.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[m_ChnID - 1].Ana_BitAnaPara_1 = (System.Byte)temp2;
                commit_dm_chn_group_all();
            }
        }

        #endregion

        #region 底部按钮功能
        private void btn_Ctrl_First_Click(object sender, EventArgs e)
        {
            // Jumps to the first analog channel. InitDMChnGroupAna rebuilds the navigation state,
            // and the button states below then override those set by UpdateChnCount.
            m_ChnID = m_Chn_Lists[0];
            InitDMChnGroupAna(m_ChnID);
            btn_Ctrl_First.Enabled = false;
            btn_Ctrl_Left.Enabled = false;
            btn_Ctrl_Right.Enabled = true;
            btn_Ctrl_Last.Enabled = true;
        }
        private void btn_Ctrl_Left_Click(object sender, EventArgs e)
        {
            // The position is lowered and the matching ChnID looked up. InitDMChnGroupAna then
            // recomputes m_Chn_Index from the model through UpdateChnCount.
            if (m_Chn_Index > 1)
            {
                m_Chn_Index--;
                m_ChnID = m_Chn_Lists[m_Chn_Index - 1];
                InitDMChnGroupAna(m_ChnID);
            }
            // At position 1 the backward buttons are disabled.
            if (m_Chn_Index == 1)
            {
                btn_Ctrl_First.Enabled = false;
                btn_Ctrl_Left.Enabled = false;
            }
            if (m_Chn_Index != m_Chn_Max)
            {
                btn_Ctrl_Last.Enabled = true;
                btn_Ctrl_Right.Enabled = true;
            }
        }
        private void btn_Ctrl_Right_Click(object sender, EventArgs e)
        {
            // Moves one position forward while not at the last analog channel.
            if (m_Chn_Index < m_Chn_Max)
            {
                m_Chn_Index++;
                m_ChnID = m_Chn_Lists[m_Chn_Index - 1];
                InitDMChnGroupAna(m_ChnID);
            }
            // At the last position the forward buttons are disabled.
            if (m_Chn_Index == m_Chn_Max)
            {
                btn_Ctrl_Last.Enabled = false;
                btn_Ctrl_Right.Enabled = false;
            }
            if (m_Chn_Index != 1)
            {
                btn_Ctrl_First.Enabled = true;
                btn_Ctrl_Left.Enabled = true;
            }
        }
        private void btn_Ctrl_Last_Click(object sender, EventArgs e)
        {
            // Jumps to the last analog channel, which is m_Chn_Lists[m_Chn_Max - 1].
            m_ChnID = m_Chn_Lists[m_Chn_Max - 1];
            InitDMChnGroupAna(m_ChnID);
            btn_Ctrl_First.Enabled = true;
            btn_Ctrl_Left.Enabled = true;
            btn_Ctrl_Right.Enabled = false;
            btn_Ctrl_Last.Enabled = false;
        }
        //修改树状图后需进行UI的更新和模拟信道的更新
        private void btn_Ctrl_Add_Click(object sender, EventArgs e)
        {
            // AddDefaultChn appends and commits. The new channel is then shown, and the tree is
            // rebuilt and expanded. UpdateChnCount disables this button at capacity, the same test
            // CheckIsAddChn makes.
            m_ChnID = AddDefaultChn();
            InitDMChnGroupAna(m_ChnID);
            init_tree_node(false);
            expand_anachn_node();
            
        }
        //修改树状图后需进行UI的更新和模拟信道的更新
        private void btn_Ctrl_Delete_Click(object sender, EventArgs e)
        {
            // DeletePointChn returns the channel now at the same position, or the previous one
            // when the last was deleted. It relies on m_Chn_Index being current, which the last
            // InitDMChnGroupAna set.
            m_ChnID = DeletePointChn(m_ChnID);  
            InitDMChnGroupAna(m_ChnID);
            init_tree_node(false);
            expand_anachn_node();
        }
        #endregion
        #endregion

      
    }
}
