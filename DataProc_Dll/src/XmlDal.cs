/*
 * Holds radio configuration data in memory. It has static integer sizes and lengths, enums that
 * name configuration blocks, ports, ID kinds and modes, and one public instance field per
 * configuration block. Each block field is an object of a nested class holding plain fields, lists
 * and zero-filled Reserve arrays. The class has no methods, so other code fills and reads these
 * fields directly, and an XmlDal instance is the state those callers share. Every block object is
 * created inline when XmlDal is constructed, so none starts null, but lists start empty and
 * strings start null. Several blocks exist twice, as a plain and a _Clone object, or as numbered
 * copies with independent contents.
 */
using System;
using System.Collections.Generic;

namespace DataProc_Dll
{
    /// <summary>
    /// All instance fields use inline initialisers, so a fresh XmlDal needs no setup call before
    /// its block objects can be reached. Nested classes are named from outside as
    /// XmlDal.D_DM_ChnGroup_Struct and so on, and the static ints are reached as XmlDal.DEV_SIZE
    /// without any instance.
    /// </summary>
    public class XmlDal
    {
        /// <summary>
        /// These size values are public static int fields, not const, so any code can reassign them
        /// at run time. A new value is then seen through every XmlDal instance at once, because a
        /// static field exists once per type. CMN_WRITEPACK_SIZE starts at 100.
        /// </summary>
        public static int CMN_WRITEPACK_SIZE = 100;
        
        /// <summary>
        /// REPEAT_CNT_SIZE (3) and REPEAT_RW_CNT_SIZE (10) are shared statics, while the counters
        /// RepeatCnt and RepeatRWCnt declared further down are per-instance fields starting at 0;
        /// setting one kind never changes the other.
        /// </summary>
        public static int REPEAT_CNT_SIZE = 3;
        public static int REPEAT_RW_CNT_SIZE = 10;

        //定义常量
        #region
        //Dev
        public static int DEV_SIZE = 894;
        /// <summary>
        /// PARA_TYPE_DEV_LOGO_SIZE is 4000, the same figure as DM_CWID_BUF_LEN, and DEV_EXPAND_SIZE
        /// below is 4002, the same as DM_CWID_VOICEDATA_SIZE. Equal numbers in different sections
        /// are still independent fields, so editing one leaves its look-alikes unchanged.
        /// </summary>
        public static int PARA_TYPE_DEV_LOGO_SIZE = 4000;

        //DevExpand
        public static int DEV_EXPAND_SIZE = 4002;

        //DM
        public static int DM_BASE_SIZE = 2049;
        /// <summary>
        /// Each *_SIZE value and the *_LEN values after it are separate literals: DM_ZONEGROUP_SIZE
        /// is 2948 and DM_ZONECHNLISTS_LEN is 32. No expression in this class computes one from
        /// another, so a change to one is not carried to the rest.
        /// </summary>
        public static int DM_ZONEGROUP_SIZE = 2948;
        /// <summary>
        /// The lists in the nested classes start empty, and List&lt;T&gt; never checks its Count
        /// against any of these *_LEN numbers, so a list can be filled past, say, 32 entries
        /// without error. Any such limit has to be kept by the code that adds items.
        /// </summary>
        public static int DM_ZONECHNLISTS_LEN = 32;
        public static int DM_ZONENAME_LEN = 16;
        public static int DM_CHN_SIZE = 4003;
        public static int DM_SINGLE_CHN_LEN = 50;
        public static int DM_CHN_NAME_LEN = 16;
        public static int DM_SCANLIST_SIZE = 4067;
        public static int DM_SCANLISTGROUP_LEN = 32;
        public static int DM_SCANLISTNAME_LEN = 16;
        public static int DM_ROAMLIST_SIZE = 3044;
        public static int DM_ROAMLISTGROUP_LEN = 32;
        public static int DM_ALM_SIZE = 2422;
        public static int DM_ALM_DIGEM_LEN = 32;
        public static int DM_ALM_ANAEM_LEN = 32;
        /// <summary>
        /// DM_PHONECALL_SIZE and DM_HDC1200_SIZE are both 102, while D_DM_PhoneCall_Struct and
        /// D_DM_HDC1200_Struct each hold only a 100-byte Reserve array.
        /// </summary>
        public static int DM_PHONECALL_SIZE = 102;
        public static int DM_HDC1200_SIZE = 102;

        //DM_DMR
        public static int DM_DMR_BASE_SIZE = 189;
        /// <summary>
        /// DM_DMR_BASE_SIZE is 189 here and DM_NXDN_BASE_SIZE below is 187; similar sections do not
        /// share one constant, so each value must be read from its own field.
        /// </summary>
        public static int DM_DMR_ENCRYPT_LEN = 30;
        public static int DM_DMR_ENCRYPTGROUP_SIZE = 2467;
        public static int DM_DMR_RCVGID_LIST_LEN = 32;
        public static int DM_DMR_RCVGID_SIZE = 2980;
        public static int DM_DMR_RCVGID_LISTDATA_LEN = 16;
        /// <summary>
        /// The value 4003 appears as DM_CHN_SIZE and as the IDGROUP size in every section (DM_DMR,
        /// DM_NXDN, TM_NXDN, TM_DMR, TM_PDT). Likewise 3723 and 3663 repeat as the StateSm and
        /// PreSm group sizes. Each is its own field, so changing one section's value leaves the
        /// others as they were.
        /// </summary>
        public static int DM_DMR_IDGROUP_SIZE = 4003;
        public static int DM_DMR_ID_LEN = 250;
        public static int DM_DMR_IDNAME_LEN = 10;
        public static int DM_DMR_STATESMGROUP_SIZE = 3723;
        public static int DM_DMR_S_SMGROUP_LEN = 60;
        public static int DM_DMR_S_STATE_LEN = 60;
        public static int DM_DMR_PRESMGROUP_SIZE = 3663;
        public static int DM_DMR_P_SMGROUP_PARA_LEN = 60;
        public static int DM_DMR_P_PRE_LEN = 60;

        //DM_NXDN
        public static int DM_NXDN_BASE_SIZE = 187;
        public static int DM_NXDN_BASE_SCANLIST_LEN = 32;
        public static int DM_NXDN_IDGROUP_SIZE = 4003;
        public static int DM_NXDN_ID_LEN = 250;
        public static int DM_NXDN_IDNAME_LEN = 10;
        public static int DM_NXDN_STATESMGROUP_SIZE = 3723;
        public static int DM_NXDN_S_SMGROUP_LEN = 60;
        public static int DM_NXDN_S_STATE_LEN = 60;
        public static int DM_NXDN_PRESMGROUP_SIZE = 3663;
        public static int DM_NXDN_P_SMGROUP_PARA_LEN = 60;
        
        //TM
        public static int TM_BASE_SIZE = 3144;
        /// <summary>
        /// Count fields in the nested classes are mostly bytes, such as ScanListChnNum and
        /// GroupListNum in D_TM_NXDN_Base_Struct, so they hold 0 to 255. A value like
        /// TM_NXDN_SCAN_LEN (250) fits, while an unchecked cast of 256 to byte yields 0 and 300
        /// yields 44.
        /// </summary>
        public static int TM_NXDN_BASE_SIZE = 1021;
        public static int TM_NXDN_SCAN_LEN = 250;
        public static int TM_NXDN_GROUP_LEN = 32;
        public static int TM_NXDN_DEPIDGROUP_SIZE = 4004;
        public static int TM_NXDN_DEPID_LEN = 250;
        public static int TM_NXDN_DEPNAME_LEN = 10;
        public static int TM_NXDN_CHNGROUP_SIZE = 2753;
        public static int TM_NXDN_CHN_LEN = 250;
        public static int TM_NXDN_STATIONGROUP_SIZE = 3253;
        public static int TM_NXDN_STATION_LEN = 125;
        public static int TM_NXDN_STATION_CHNKIST_LEN = 8;
        public static int TM_NXDN_STANAME_LEN = 10;
        public static int TM_NXDN_STAZONEGROUP_SIZE = 4053;
        public static int TM_NXDN_STAZONE_LEN = 90;
        public static int TM_NXDN_STAZONELIST_LEN = 32;
        public static int TM_NXDN_STAZONENAME_LEN = 10;
        public static int TM_NXDN_IDGROUP_SIZE = 4003;
        public static int TM_NXDN_ID_LEN = 250;
        public static int TM_NXDN_IDNAME_LEN = 10;
        public static int TM_NXDN_STATESMGROUP_SIZE = 3723;
        public static int TM_NXDN_S_SMGROUP_LEN = 60;
        public static int TM_NXDN_PRESMGROUP_SIZE = 3663;
        public static int TM_NXDN_P_SMGROUP_PARA_LEN = 60;

        //TM_DMR
        public static int TM_DMR_BASE_SIZE = 1920;
        /// <summary>
        /// TM_DMR_SCAN_LEN, TM_DMR_GROUP_LEN and TM_DMR_DYNMCGROUP_LEN (250, 32, 32) sit beside
        /// TM_DMR_BASE_SIZE. D_TM_DMR_Base_Struct likewise carries three lists, D_TM_Scan_Structs,
        /// D_TM_Group_Structs and D_TM_DynmcGroup_Structs, each starting empty.
        /// </summary>
        public static int TM_DMR_SCAN_LEN = 250;
        public static int TM_DMR_GROUP_LEN = 32;
        public static int TM_DMR_DYNMCGROUP_LEN = 32;
        public static int TM_DMR_IDGROUP_SIZE = 4003;
        public static int TM_DMR_ID_LEN = 250;
        public static int TM_DMR_IDNAME_LEN = 10;
        public static int TM_DMR_STATESMGROUP_SIZE = 3723;
        public static int TM_DMR_S_SMGROUP_LEN = 60;
        public static int TM_DMR_PRESMGROUP_SIZE = 3663;
        public static int TM_DMR_P_SMGROUP_PARA_LEN = 60;
        /// <summary>
        /// TM_DMR_GIDZONE_SIZE (4004) equals TM_NXDN_DEPIDGROUP_SIZE and TM_PDT_GIDZONE_SIZE; like
        /// the other repeated figures, they are separate statics.
        /// </summary>
        public static int TM_DMR_GIDZONE_SIZE = 4004;
        public static int TM_DMR_GIDZONE_LEN = 50;
        public static int TM_DMR_GIDZONENAME_LEN = 16;
        public static int TM_DMR_GIDZONELIST_LEN = 50;
        public static int TM_DMR_RCVGID_LIST_SIZE = 3843;
        public static int TM_DMR_RCVGID_LIST_LEN = 30;
        public static int TM_DMR_RCVGID_LIST_NAME_LEN = 16;
        public static int TM_DMR_RCVGID_LIST_GROUP_LEN = 50;
        public static int TM_DMR_RCVGID_SIZE = 3963;
        public static int TM_DMR_RCVGID_LEN = 180;
        public static int TM_DMR_RCVGID_NAME_LEN = 16;

        //TM_PDT
        public static int TM_PDT_BASE_SIZE = 2542;
        /// <summary>
        /// TM_PDT_NET_PRIOSTA_LEN is 100. D_TM_Net_Struct holds its prio-station count in the byte
        /// NetPrioStaListNum and the entries in a list that starts empty.
        /// </summary>
        public static int TM_PDT_NET_PRIOSTA_LEN = 100;
        public static int TM_PDT_GROUP_LEN = 32;
        public static int TM_PDT_DYNMCGROUP_LEN = 32;
        /// <summary>
        /// The fixed-channel and flexible-channel values differ (4042/200/16 against 4012/100/16),
        /// although both have a 16 name-length value. Each nested list class stores its name as an
        /// unbounded string, so the string itself does not enforce a length of 16.
        /// </summary>
        public static int TM_PDT_SCAN_FIXCHN_SIZE = 4042;
        public static int TM_PDT_SCAN_FIXCHN_LEN = 200;
        public static int TM_PDT_SCAN_FIXCHN_NAME_LEN = 16;
        public static int TM_PDT_SCAN_FLEXCHN_SIZE = 4012;
        public static int TM_PDT_SCAN_FLEXCHN_LEN = 100;
        public static int TM_PDT_SCAN_FLEXCHN_NAME_LEN = 16;
        /// <summary>
        /// TM_PDT_SCANTEAM_LEN and TM_PDT_SCANTEAM_NAME_LEN are both 16, and
        /// TM_PDT_SCANTEAM_LIST_LEN is 50. D_TM_PDT_ScanTeam_List_Struct keeps a byte ChnNum beside
        /// a List&lt;int&gt; ChnList, and the byte cannot count past 255.
        /// </summary>
        public static int TM_PDT_SCANTEAM_SIZE = 2412;
        public static int TM_PDT_SCANTEAM_LEN = 16;
        public static int TM_PDT_SCANTEAM_NAME_LEN = 16;
        public static int TM_PDT_SCANTEAM_LIST_LEN = 50;
        public static int TM_PDT_IDGROUP_SIZE = 4003;
        public static int TM_PDT_ID_LEN = 250;
        public static int TM_PDT_IDNAME_LEN = 10;
        public static int TM_PDT_STATESMGROUP_SIZE = 3723;
        public static int TM_PDT_S_SMGROUP_LEN = 60;
        public static int TM_PDT_PRESMGROUP_SIZE = 3663;
        public static int TM_PDT_P_SMGROUP_PARA_LEN = 60;
        /// <summary>
        /// The GIDZone, RcvGID list and RcvGID values in this PDT section repeat the TM_DMR ones
        /// exactly (4004/50/16/50, 3843/30/16/50, 3963/180/16). They are separate fields, so
        /// reassigning a TM_DMR value leaves its PDT twin as it was.
        /// </summary>
        public static int TM_PDT_GIDZONE_SIZE = 4004;
        public static int TM_PDT_GIDZONE_LEN = 50;
        public static int TM_PDT_GIDZONENAME_LEN = 16;
        public static int TM_PDT_GIDZONELIST_LEN = 50;
        public static int TM_PDT_RCVGID_LIST_SIZE = 3843;
        public static int TM_PDT_RCVGID_LIST_LEN = 30;
        public static int TM_PDT_RCVGID_LIST_NAME_LEN = 16;
        public static int TM_PDT_RCVGID_LIST_GROUP_LEN = 50;
        public static int TM_PDT_RCVGID_SIZE = 3963;
        public static int TM_PDT_RCVGID_LEN = 180;
        public static int TM_PDT_RCVGID_NAME_LEN = 16;

        //DM_CWID
        public static int DM_CWID_VOICEDATA_SIZE = 4002;
        /// <summary>
        /// D_DM_CWID_VoiceData_Struct's field initialiser reads DM_CWID_BUF_LEN each time one is
        /// constructed, so the eight CWID objects created with an XmlDal get 4000-byte buffers.
        /// Reassigning this static later changes only buffers made afterwards. The ReadDataBuf
        /// field below is fixed at 8*1024 = 8192 bytes per instance.
        /// </summary>
        public static int DM_CWID_BUF_LEN = 4000;

        //分组阅读用数组
        public byte[] ReadDataBuf = new byte[8*1024];

        #endregion
        //枚举类型
        #region
        public enum DalLangType
        {
            /// <summary>
            /// e_LangType is never initialised in this class, so it reads chinese (0) until set,
            /// since an enum field starts at zero. An unset field cannot be told apart from a
            /// deliberate chinese choice.
            /// </summary>
            chinese = 0,
            english = 1,
        }
        /// <summary>
        /// No member is 0, so e_CfgType, which has no initialiser, holds (DalCfgType)0 until
        /// assigned; that value equals no named member, and a switch over the names falls to
        /// default. Values are explicit, so reordering lines renumbers nothing. The largest is 74,
        /// and C# accepts a repeated number without complaint, making two names equal, so a new
        /// member needs an unused value such as 75.
        /// </summary>
        public enum DalCfgType
        {
            Flash_DevPara = 1,

            Flash_DM_Base = 2,                             
            Flash_DM_Zone = 3,            
            /// <summary>
            /// The channel data is named in ten consecutive members, Flash_DM_Chn_1 = 4 through
            /// Flash_DM_Chn_10 = 13, so part n has value n + 3: part 7 is 10, and the last, 13, is
            /// followed directly by Flash_DM_ScanList = 14.
            /// </summary>
            Flash_DM_Chn_1 = 4,       
            Flash_DM_Chn_2 = 5,            
            Flash_DM_Chn_3 = 6,            
            Flash_DM_Chn_4 = 7,            
            Flash_DM_Chn_5 = 8,            
            Flash_DM_Chn_6 = 9,            
            Flash_DM_Chn_7 = 10,      
            Flash_DM_Chn_8 = 11,            
            Flash_DM_Chn_9 = 12,            
            Flash_DM_Chn_10 = 13,  
            /// <summary>
            /// The DM members after the channel parts run 14 to 28 without gaps, ending with the
            /// NXDN ones at 25 to 28, so the whole DM group spans 2 to 28.
            /// </summary>
            Flash_DM_ScanList = 14,
            Flash_DM_RoamList = 15,
            Flash_DM_Alarm = 16,   
            Flash_DM_PhoneCall = 17, 
            Flash_DM_HDC1200 = 18, 
            Flash_DM_DMR_Base = 19,       
            Flash_DM_DMR_Encrypt = 20,
            Flash_DM_DMR_RcvGIDList = 21,
            Flash_DM_DMR_ID = 22,
            Flash_DM_DMR_StateSm = 23,
            Flash_DM_DMR_PreSm = 24,    
            Flash_DM_NXDN_Base = 25,            
            Flash_DM_NXDN_ID = 26,
            Flash_DM_NXDN_StateSm = 27,            
            Flash_DM_NXDN_PreSm = 28,            
            
            /// <summary>
            /// TM_NXDN members run 29 to 38, with _1/_2 pairs for DepID (30, 31) and Station (33,
            /// 34). The instance fields D_TM_NXDN_DepIDGroup_Structs_1/_2 and
            /// D_TM_NXDN_StationGroup_Structs_1/_2 carry the same suffixes, two objects each.
            /// </summary>
            Flash_TM_NXDN_Base = 29,         
            Flash_TM_NXDN_DepID_1 = 30,      
            Flash_TM_NXDN_DepID_2 = 31,      
            Flash_TM_NXDN_Chn = 32,          
            Flash_TM_NXDN_Station_1 = 33,    
            Flash_TM_NXDN_Station_2 = 34,    
            Flash_TM_NXDN_StaZone = 35,      
            Flash_TM_NXDN_ID = 36,  
            Flash_TM_NXDN_StateSm = 37,      
            Flash_TM_NXDN_PreSm = 38,
            /// <summary>
            /// Flash_Para_Type_Dev_LOGO = 39 sits between the TM_NXDN and TM_DMR members, so
            /// numeric order does not follow the grouping. A range of 29 to 38 covers just the
            /// TM_NXDN members, but 29 to 43 would also take in 39.
            /// </summary>
            Flash_Para_Type_Dev_LOGO = 39,
            Flash_TM_DMR_Base = 40,   
            Flash_TM_DMR_ID = 41,
            Flash_TM_DMR_StateSm = 42,
            Flash_TM_DMR_PreSm = 43,
            /// <summary>
            /// The CWID data members run 44 to 51, so part n has value n + 43 (part 8 is 51). There
            /// are eight of them, the same count as the fields D_DM_CWID_VoiceData_Structs_1 to _8.
            /// </summary>
            Flash_DM_CWID_Data_1 = 44, 
            Flash_DM_CWID_Data_2 = 45, 
            Flash_DM_CWID_Data_3 = 46, 
            Flash_DM_CWID_Data_4 = 47, 
            Flash_DM_CWID_Data_5 = 48, 
            Flash_DM_CWID_Data_6 = 49, 
            Flash_DM_CWID_Data_7 = 50, 
            Flash_DM_CWID_Data_8 = 51, 
            /// <summary>
            /// TM_DMR names GIDZone = 52, three GIDList parts (53 to 55) and three GID parts (56 to
            /// 58). The instance fields for RcvGIDList and RcvGID each run _0 to _3, four objects
            /// apiece.
            /// </summary>
            Flash_TM_DMR_GIDZone = 52,
            Flash_TM_DMR_GIDList_1 = 53,
            Flash_TM_DMR_GIDList_2 = 54,    
            Flash_TM_DMR_GIDList_3 = 55,    
            Flash_TM_DMR_GID_1 = 56,    
            Flash_TM_DMR_GID_2 = 57,    
            Flash_TM_DMR_GID_3 = 58,
            /// <summary>
            /// Flash_TM_Base (59) and Flash_Dev_Expand (60) come after the TM_DMR members, although
            /// TM_BASE_SIZE and DEV_EXPAND_SIZE are declared near the top of the constants; the
            /// enum order and the constant order differ.
            /// </summary>
            Flash_TM_Base = 59,
            Flash_Dev_Expand = 60,
            //PDT
            Flash_TM_PDT_Base =61,
            /// <summary>
            /// The PDT members 61 to 74 repeat the TM_DMR sequence from GIDZone onward with an
            /// offset of 16: GIDZone is 68 against 52, GIDList_1 is 69 against 53, and GID_3 is 74
            /// against 58.
            /// </summary>
            Flash_TM_PDT_Scan_FixChn =62,
            Flash_TM_PDT_Scan_FlexChn =63,
            Flash_TM_PDT_Scan_Team =64,
            Flash_TM_PDT_ID =65,
            Flash_TM_PDT_StateSm =66,
            Flash_TM_PDT_PreSm =67,
            Flash_TM_PDT_GIDZone =68,
            Flash_TM_PDT_GIDList_1 =69,
            Flash_TM_PDT_GIDList_2 =70,    
            Flash_TM_PDT_GIDList_3 =71,    
            Flash_TM_PDT_GID_1 =72,    
            Flash_TM_PDT_GID_2 =73,    
            Flash_TM_PDT_GID_3 = 74,

        }
        /// <summary>
        /// Values run 0 to 4 with NONE as zero, so a fresh variable of this type reads NONE. Fail
        /// (3) and UnSupport (4) are separate from Unable (2), so a test for one does not cover the
        /// others.
        /// </summary>
        public enum DalPasswordEnType
        {
            NONE = 0,
            Enable = 1,
            Unable = 2,
            Fail = 3,
            UnSupport = 4,
        }
        /// <summary>
        /// Written in hex, these are plainly 0, 1 and 2. e_ReadDataType starts at NONE, so a check
        /// for "not SUCCESS" is true both before any read has set it and after a FAIL.
        /// </summary>
        public enum DalReadDataType
        {
            NONE = 0x00,
            FAIL = 0x01,
            SUCCESS = 0x02
        }
        /// <summary>
        /// e_PortType has no initialiser and so starts as USB (0), the same value a caller would
        /// set to choose USB; MDriver is 2.
        /// </summary>
        public enum DalPortType
        {
            USB = 0,
            COMM = 1,
            MDriver = 2,
        }

        /// <summary>
        /// There are eighteen consecutive values from 0x00 to 0x11. The largest, ID_POC_All_Group,
        /// is 17, so each value survives a cast to byte and back, and a byte field can hold any of
        /// them. e_IDType starts as ID_Invalid (0).
        /// </summary>
        public enum DalIDType
        {
            ID_Invalid = 0x00,
            ID_Repeater = 0x01,
            ID_Single = 0x02,
            ID_Group = 0x03,
            ID_Broadcast = 0x04,
            ID_Emergency = 0x05,
            ID_PSTN = 0x06,
            ID_Dispatcher = 0x07,
            ID_PSTN_ID = 0x08,
            ID_All = 0x09,
            ID_All_Group = 0x0A,
            ID_All_Station = 0x0B,
            ID_All_Local = 0x0C,
            ID_All_All = 0x0D,
            ID_PSTN_All_Group = 0x0E,
            ID_POC_ID = 0x0F,
            ID_POC_Group = 0x10,
            ID_POC_All_Group = 0x11,
        }
        /// <summary>
        /// e_TMDIDType has no initialiser, so it starts as ID_Participant (0), a named member,
        /// unlike DalCfgType, where zero has no name.
        /// </summary>
        public enum DalTMDIDType
        {
            ID_Participant = 0x00,
            ID_Response = 0x01,
            ID_Background = 0x02,
        }
        /// <summary>
        /// There are three values, 0 to 2; NONE is zero and is what default(DalEncryptType) yields.
        /// </summary>
        public enum DalEncryptType
        {
            NONE = 0,
            EncryptCheck = 1,
            EncryptRW = 2,
        }
        /// <summary>
        /// e_FreqOffset is set to new DalFreqOffset(), which is the zero value, so it starts as
        /// NONE, not Unknown (3). The string Freq_Offset is a separate field, and this class does
        /// not keep the two in step.
        /// </summary>
        public enum DalFreqOffset
        {
            NONE = 0,
            DownOffset = 1,
            UpOffset = 2,
            Unknown = 3,
        }

        //模拟信道模式
        public enum DalChnMode
        {
            /// <summary>
            /// Chn_Idle is 0, so e_ChnMode starts idle until set. The values fit a byte, so
            /// (byte)DalChnMode.Chn_Mix gives 3, the form needed to store one in a byte field.
            /// </summary>
            Chn_Idle=0,
            Chn_Dig = 1,
            Chn_Ana = 2,
            Chn_Mix = 3,
        }
        //写频或克隆
        public enum DalRWParaType
        {
            /// <summary>
            /// WritePara is 0, so a variable of this type defaults to it; ClonePara is 2.
            /// </summary>
            WritePara = 0,
            ReadPara = 1,
            ClonePara = 2,
        }
        #endregion
        //结构体
        #region
        //读取MEI
        public class D_Dev_MEI_Struct
        {
            /// <summary>
            /// One instance, D_Dev_MEI_Structs, is created with each XmlDal, but all seven of its
            /// strings start null. Calling a string method on any of them before they are filled
            /// throws NullReferenceException.
            /// </summary>
            public String BaseType;
            public String s_Type;
            public String s_Category;
            public String s_Ptl_Mode;
            public String s_Freq_Range;
            public String s_Ver_Type;
            public String s_Detail;
        }
        public class D_Dal_MEIDetail_Struct
        {
            /// <summary>
            /// These flags are bool and start false, unlike the byte flags named is… in the block
            /// classes, which can hold any value from 0 to 255. D_Dal_MEIDetail_Structs holds the
            /// one instance.
            /// </summary>
            public bool isGType;
            public bool isCWID_Enable;
            public bool isIDRTrunk_Enable;
            public bool isNXDNTrunk_Enable;
            public bool isScan_Enable;
            public bool isVocoder_Single;//单声道

        }
        //读频文件整合
        public D_Dev_MEI_Struct D_Dev_MEI_Structs = new D_Dev_MEI_Struct();
        /// <summary>
        /// isReadDataChkOK and isChk both start true, so before any read has run they already read
        /// as passed; ReadDataPos starts at 0.
        /// </summary>
        public bool isReadDataChkOK = true;
        /// <summary>
        /// ReadDataPackIndex starts at 1 while ReadDataPackSum starts at 0, so on a fresh instance
        /// the index already exceeds the sum. A test such as index &lt;= sum is false until the sum
        /// is set.
        /// </summary>
        public int ReadDataPackIndex = 1;    //当前发包的序列号
        public int ReadDataPackSum;    //总包数
        public int ReadDataPos;       //读取数据的位置
        public bool isChk = true;     //数据校验位

        #region////定时加、定时减按键功能相同的按键用一个枚举
        /// <summary>
        /// The DM label arrays each hold 32 entries, indexed 0 to 31, and the Chinese and English
        /// lists line up index by index; index 0 is the no-function entry in both. They are
        /// instance fields, so each XmlDal has its own copy, and edits to one instance's array do
        /// not reach another.
        /// </summary>
        public string[] s_ShortCutKey_DM_Chs = { "无功能", "常用联系列表",
                                                 "待机界面", "平倒告警",
                                                 "电池电量显示", "电话列表",
                                                 "短信息", "对讲机静音",
                                                 "功率级别调整", "定位信息上传",
                                                 "键盘锁", "接收振动",
                                                 "紧急告警关闭", "紧急告警开启",
                                                 "静噪设置", "静噪级别调整",
                                                 "联系列表", "区域上调",
                                                 "区域下调", "日间/夜间模式",
                                                 "扫描", "同频中转",
                                                 "信道上调", "信道下调",
                                                 "音量上调", "音量下调", 
                                                 "状态列表", "亮度上调", 
                                                 "亮度下调", "空口发送信道参数",
                                                 "空口接收信道参数",
                                                 "工作模式" };
        /// <summary>
        /// This array must stay aligned with s_ShortCutKey_DM_Chs: index 9 is Position Report and
        /// index 31 is Work Mode in both. Inserting an entry in one list alone shifts every later
        /// label in that language by one.
        /// </summary>
        public string[] s_ShortCutKey_DM_En = { "None", "Favorite Contact List",
                                                "Home Screen", "Man Down",
                                                "Battery Power Indicator","Phone List",
                                                 "Message", "Radio Silent",
                                                 "Adjust Power Level","Position Report",
                                                 "Keypad Lock", "Receiving Vibration",
                                                 "Emergency Off", "Emergency On",
                                                 "Squelch Set", "Adjust Squelch Level",
                                                 "Contact List", "Zone Up",
                                                 "Zone Down", "Day/Night Mode",
                                                 "Scan", "Same Frequency Transfer",
                                                 "Channel Up", "Channel Down", 
                                                 "Volume Up", "Volume Down", 
                                                 "Status List","Light Up",
                                                 "Light Down", "Air Interface Send Channel Para",
                                                 "Air Interface Receive Channel Para",
                                                 "Work Mode" }; 
        /// <summary>
        /// The TM lists have 31 entries (0 to 30), not 32, and differ from the DM lists after index
        /// 8, so one label can have different indexes: Keypad Lock is 10 in DM and 9 in TM. Index
        /// 31, valid in DM, throws IndexOutOfRangeException here.
        /// </summary>
        public string[] s_ShortCutKey_TM_Chs = { "无功能", "常用联系列表",
                                                 "待机界面", "平倒告警",
                                                 "电池电量显示", "电话列表",
                                                 "短信息", "对讲机静音",
                                                 "功率级别调整",  
                                                 "键盘锁", "接收振动",
                                                 "紧急告警关闭", "紧急告警开启",
                                                 "联系列表", "日间/夜间模式", 
                                                 "音量上调", "音量下调", 
                                                 "状态列表","亮度上调",
                                                 "亮度下调", "查看当前扫描列表", 
                                                 "拆线", "当前组群联系人", 
                                                 "工作模式", "加密",   
                                                 "手动执行扫描", "越区切换", 
                                                 "组号上调", "组号下调", 
                                                 "组列表上调", "组列表下调" };
        /// <summary>
        /// This array is aligned with s_ShortCutKey_TM_Chs index by index; for example, index 24 is
        /// Encryption and index 30 is Group List Down in both lists.
        /// </summary>
        public string[] s_ShortCutKey_TM_En = { "None", "Favorite Contact List",
                                                 "Home Screen", "Man Down",
                                                "Battery Power Indicator","Phone List",
                                                 "Message", "Radio Silent",
                                                 "Adjust Power Level", 
                                                 "Keypad Lock", "Receiving Vibration",
                                                 "Emergency Off", "Emergency On",
                                                 "Contact List", "Day/Night Mode", 
                                                 "Volume Up", "Volume Down", 
                                                 "Status List","Light Up",
                                                 "Light Down", "View Current Scan List", 
                                                 "Clear Down", "Current Subgroup Contact", 
                                                 "Work Mode", "Encryption",   
                                                 "Manual Scan", "Hand Over", 
                                                 "Group Num Up", "Group Num Down", 
                                                 "Group List Up", "Group List Down" }; 
        #endregion
        
        //写频文件整合
        public D_Dal_MEIDetail_Struct D_Dal_MEIDetail_Structs = new D_Dal_MEIDetail_Struct();
        //设备名和序列号
        public string DevType = "TX-X280";
        /// <summary>
        /// DevType, DevSerialNum, DevSoftVer and DevHardVer start with fixed literal text, so they
        /// read as filled even before any device data has been stored in them.
        /// </summary>
        public string DevSerialNum = "3101207";

        public string DevSoftVer = "S0.0.0";       
        public string DevHardVer = "Y0.0.0";

        /// <summary>
        /// DevMEI and TempDevMEI start with the same literal, but they are separate fields, and
        /// this class never copies one into the other, so they stay equal only until either is
        /// assigned.
        /// </summary>
        public string DevMEI = "X-200-N-V1-A-00000";
        public string TempDevMEI = "X-200-N-V1-A-00000";
        
        /// <summary>
        /// These per-instance counters start at 0 and are distinct from the static REPEAT_* values
        /// above.
        /// </summary>
        public int RepeatDataLen = 0;
        public int RepeatCnt = 0;
        public int RepeatRWCnt = 0;

        /// <summary>
        /// This field is null until assigned; unlike the enum e_FreqOffset, it has no zero-valued
        /// default member.
        /// </summary>
        public string Freq_Offset;

        /// <summary>
        /// Neither field is initialised, so they start as chinese and USB, the zero members of
        /// their enums.
        /// </summary>
        public DalLangType e_LangType;  //需要从外部调用
        public DalPortType e_PortType;  //需要从外部调用

        /// <summary>
        /// isOpenCWIDFile starts false and CWIDFIlePath starts null. The flag and the path are set
        /// separately, so the path can still be null when the flag is true.
        /// </summary>
        public bool isOpenCWIDFile;
        public String CWIDFIlePath;

        public DalChnMode e_ChnMode;//需要从外部调用
        public DalIDType e_IDType;  //需要从外部调用
        public DalTMDIDType e_TMDIDType;
        public DalCfgType e_CfgType;//需要从外部调用，通过枚举类型来查询配置
        public DalReadDataType e_ReadDataType;
        /// <summary>
        /// new DalFreqOffset() produces 0, the same as leaving the field without an initialiser:
        /// NONE.
        /// </summary>
        public DalFreqOffset e_FreqOffset = new DalFreqOffset();
        //写频和克隆
        public byte[] RepeatDataBuf = new byte[128 + 1];
        /// <summary>
        /// This field is null until assigned, as is G729DataBuff below, so reading Length on either
        /// before that throws NullReferenceException. RepeatDataBuf above is allocated at once with
        /// 128 + 1 = 129 bytes.
        /// </summary>
        public byte[] DalFlashOutBuff;

        public byte[] G729DataBuff;

        //更新写入
        public bool isUpdateBase;        
        /// <summary>
        /// Both flags start false and are separate fields, so this class alone does not stop both
        /// being true at once.
        /// </summary>
        public bool isCloneReading = false;//克隆读取
        public bool isCloneProcess = false;//克隆写入

		//分组信息
        #region //Dev
        //按键
        public D_Dev_GroupBuf_Struct D_Dev_GroupBuf_Structs = new D_Dev_GroupBuf_Struct();
        /// <summary>
        /// The plain and _Clone Dev groups are two distinct objects built from the same class.
        /// Assigning one reference to the other would make both names point at one object, after
        /// which an edit through either shows in both.
        /// </summary>
        public D_Dev_GroupBuf_Struct D_Dev_GroupBuf_Structs_Clone = new D_Dev_GroupBuf_Struct();

        #endregion

        #region //DM
        //DM Base分组
        public D_DM_BaseGroupBuf_Struct D_DM_BaseGroupBuf_Structs = new D_DM_BaseGroupBuf_Struct();
        /// <summary>
        /// The DM base group uses the same pairing; each of the two objects owns its own eleven
        /// sub-objects and their lists.
        /// </summary>
        public D_DM_BaseGroupBuf_Struct D_DM_BaseGroupBuf_Structs_Clone = new D_DM_BaseGroupBuf_Struct();

        //DM Zone分组
        public D_DM_ZoneGroup_Struct D_DM_ZoneGroup_Structs = new D_DM_ZoneGroup_Struct();

        //DM Chn分组
        //写频使用一个就足够，克隆使用10个
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_0 = new D_DM_ChnGroup_Struct();
        /// <summary>
        /// With _0 above, these fields run _0 to _10, eleven channel group objects, while
        /// DalCfgType names ten channel parts, Flash_DM_Chn_1 to Flash_DM_Chn_10. Each object has
        /// its own ChnNum and its own list.
        /// </summary>
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_1 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_2 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_3 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_4 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_5 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_6 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_7 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_8 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_9 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_10 = new D_DM_ChnGroup_Struct();

        //DM ScanList分组
        public D_DM_ScanListGroup_Struct D_DM_ScanListGroup_Structs = new D_DM_ScanListGroup_Struct();

        //DM RoamList分组
        public D_DM_RoamListGroup_Struct D_DM_RoamListGroup_Structs = new D_DM_RoamListGroup_Struct();

        //DM Alarm分组
        public D_DM_Alarm_Struct D_DM_Alarm_Structs = new D_DM_Alarm_Struct();

        //DM PhoneCall分组
        public D_DM_PhoneCall_Struct D_DM_PhoneCall_Structs = new D_DM_PhoneCall_Struct();

        //DM HDC1200分组
        public D_DM_HDC1200_Struct D_DM_HDC1200_Structs = new D_DM_HDC1200_Struct();
        #endregion

        #region //DM_DMR
        //DM_DMR Base分组
        public D_DM_DMR_Base_Struct D_DM_DMR_Base_Structs = new D_DM_DMR_Base_Struct();

        //DM_DMR EncryptGroup分组
        public D_DM_DMR_EncryptGroup_Struct D_DM_DMR_EncryptGroup_Structs = new D_DM_DMR_EncryptGroup_Struct();

        //DM_DMR RcvGIDListGroup分组
        public D_DM_DMR_RcvGIDListGroup_Struct D_DM_DMR_RcvGIDListGroup_Structs = new D_DM_DMR_RcvGIDListGroup_Struct();

        //DM_DMR ID分组
        public D_DM_DMR_IDGroup_Struct D_DM_DMR_IDGroup_Structs = new D_DM_DMR_IDGroup_Struct();

        //DM_DMR StateSm分组
        public D_DM_DMR_StateSmGroup_Struct D_DM_DMR_StateSmGroup_Structs = new D_DM_DMR_StateSmGroup_Struct();

        //DM_DMR PreSm分组
        public D_DM_DMR_PreSmGroup_Struct D_DM_DMR_PreSmGroup_Structs = new D_DM_DMR_PreSmGroup_Struct();
        #endregion

        #region //DM_NXDN
        //DM_NXDN Base分组
        public D_DM_NXDN_Base_Struct D_DM_NXDN_Base_Structs = new D_DM_NXDN_Base_Struct();
        //DM_NXDN ID分组
        public D_DM_NXDN_IDGroup_Struct D_DM_NXDN_IDGroup_Structs = new D_DM_NXDN_IDGroup_Struct();

        //DM_NXDN StateSm分组
        public D_DM_NXDN_StateSmGroup_Struct D_DM_NXDN_StateSmGroup_Structs = new D_DM_NXDN_StateSmGroup_Struct();

        //DM_NXDN PreSm分组
        public D_DM_NXDN_PreSmGroup_Struct D_DM_NXDN_PreSmGroup_Structs = new D_DM_NXDN_PreSmGroup_Struct();
        #endregion

        #region //TM
        //TM Base分组
        public D_TM_BaseGroupBuf_Struct D_TM_BaseGroupBuf_Structs = new D_TM_BaseGroupBuf_Struct();

        #endregion

        #region //TM_NXDN
        //TM_NXDN Base分组
        public D_TM_NXDN_Base_Struct D_TM_NXDN_Base_Structs = new D_TM_NXDN_Base_Struct();
        /// <summary>
        /// The TM_NXDN base and its _Clone are separate objects, each with its own empty
        /// D_TM_Scan_Structs and D_TM_Group_Structs lists.
        /// </summary>
        public D_TM_NXDN_Base_Struct D_TM_NXDN_Base_Structs_Clone = new D_TM_NXDN_Base_Struct();

        //TM_NXDN DepID分组
        public D_TM_NXDN_DepIDGroup_Struct D_TM_NXDN_DepIDGroup_Structs_1 = new D_TM_NXDN_DepIDGroup_Struct();
        /// <summary>
        /// There are two DepID group objects, _1 and _2, with the same suffixes as
        /// Flash_TM_NXDN_DepID_1 and _2; each has its own DepIDNum and list.
        /// </summary>
        public D_TM_NXDN_DepIDGroup_Struct D_TM_NXDN_DepIDGroup_Structs_2 = new D_TM_NXDN_DepIDGroup_Struct();

        //TM_NXDN Chn分组
        public D_TM_NXDN_ChnGroup_Struct D_TM_NXDN_ChnGroup_Structs = new D_TM_NXDN_ChnGroup_Struct();

        //TM_NXDN Station分组
        public D_TM_NXDN_StationGroup_Struct D_TM_NXDN_StationGroup_Structs_1 = new D_TM_NXDN_StationGroup_Struct();
        /// <summary>
        /// There are two station group objects, _1 and _2, with the same suffixes as
        /// Flash_TM_NXDN_Station_1 and _2; each has its own StationNum and list.
        /// </summary>
        public D_TM_NXDN_StationGroup_Struct D_TM_NXDN_StationGroup_Structs_2= new D_TM_NXDN_StationGroup_Struct();

        //TM_NXDN StaZone分组
        public D_TM_NXDN_StaZoneGroup_Struct D_TM_NXDN_StaZoneGroup_Structs = new D_TM_NXDN_StaZoneGroup_Struct();

        //TM_NXDN ID分组
        public D_TM_NXDN_IDGroup_Struct D_TM_NXDN_IDGroup_Structs = new D_TM_NXDN_IDGroup_Struct();

        //TM_NXDN StateSm分组
        public D_TM_NXDN_StateSmGroup_Struct D_TM_NXDN_StateSmGroup_Structs = new D_TM_NXDN_StateSmGroup_Struct();

        //TM_NXDN PreSm分组
        public D_TM_NXDN_PreSmGroup_Struct D_TM_NXDN_PreSmGroup_Structs = new D_TM_NXDN_PreSmGroup_Struct();
        #endregion

        #region //TM_DMR
        //TM_DMR Base分组
        public D_TM_DMR_Base_Struct D_TM_DMR_Base_Structs = new D_TM_DMR_Base_Struct();
        /// <summary>
        /// The TM_DMR base and its _Clone are independent; each has its own three lists.
        /// </summary>
        public D_TM_DMR_Base_Struct D_TM_DMR_Base_Structs_Clone = new D_TM_DMR_Base_Struct();

        //TM_DMR ID分组
        public D_TM_DMR_IDGroup_Struct D_TM_DMR_IDGroup_Structs = new D_TM_DMR_IDGroup_Struct();

        //TM_DMR StateSm分组
        public D_TM_DMR_StateSmGroup_Struct D_TM_DMR_StateSmGroup_Structs = new D_TM_DMR_StateSmGroup_Struct();

        //TM_DMR PreSm分组
        public D_TM_DMR_PreSmGroup_Struct D_TM_DMR_PreSmGroup_Structs = new D_TM_DMR_PreSmGroup_Struct();

        //TM_DMR GIDZone分组
        public D_TM_DMR_GIDZoneGroup_Struct D_TM_DMR_GIDZoneGroup_Structs = new D_TM_DMR_GIDZoneGroup_Struct();

        //TM_DMR RcvGIDList分组
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_0 = new D_TM_DMR_RcvGIDListGroup_Struct();
        /// <summary>
        /// With _0 above, there are four RcvGIDList group objects, _0 to _3, each with its own
        /// GIDListNum and list.
        /// </summary>
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_1 = new D_TM_DMR_RcvGIDListGroup_Struct();
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_2 = new D_TM_DMR_RcvGIDListGroup_Struct();
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_3 = new D_TM_DMR_RcvGIDListGroup_Struct();

        //TM_DMR RcvGIDGroup分组
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_0 = new D_TM_DMR_RcvGIDGroup_Struct();
        /// <summary>
        /// There are four RcvGID group objects, _0 to _3, against the three members
        /// Flash_TM_DMR_GID_1 to _3.
        /// </summary>
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_1 = new D_TM_DMR_RcvGIDGroup_Struct();
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_2 = new D_TM_DMR_RcvGIDGroup_Struct();
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_3 = new D_TM_DMR_RcvGIDGroup_Struct();
        #endregion

        #region //DM_CWID
        //DM_CWID VoiceData分组
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_1 = new D_DM_CWID_VoiceData_Struct();
        /// <summary>
        /// There are eight CWID objects, _1 to _8, each allocating its own buffer of
        /// DM_CWID_BUF_LEN bytes when XmlDal is constructed. That is 8 × 4000 = 32000 bytes, on top
        /// of the 8192-byte ReadDataBuf and the 129-byte RepeatDataBuf.
        /// </summary>
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_2 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_3 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_4 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_5 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_6 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_7 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_8 = new D_DM_CWID_VoiceData_Struct();
        #endregion

        #region //DevExpend
        /// <summary>
        /// There is one Dev expand object, whose encryption group list starts empty.
        /// </summary>
        public D_Dev_Expand_Struct D_Dev_Expand_Structs = new D_Dev_Expand_Struct();
        #endregion

        #region //PDT
        //PDT Base分组
        public D_TM_PDT_Base_Struct D_TM_PDT_Base_Structs = new D_TM_PDT_Base_Struct();
        /// <summary>
        /// The PDT base and its _Clone each build their own nine sub-objects, including a separate
        /// D_ScanFix_Struct inside each D_TM_ScanSet.
        /// </summary>
        public D_TM_PDT_Base_Struct D_TM_PDT_Base_Structs_Clone = new D_TM_PDT_Base_Struct();

        //PDT Scan_FixChn分组
        public D_TM_PDT_ScanFixChn_Struct D_TM_PDT_ScanFixChn_Structs = new D_TM_PDT_ScanFixChn_Struct();
        //PDT Scan_FlexChn分组
        public D_TM_PDT_ScanFlexChn_Struct D_TM_PDT_ScanFlexChn_Structs = new D_TM_PDT_ScanFlexChn_Struct();
        //PDT Scan_Team分组
        public D_TM_PDT_ScanTeam_Struct D_TM_PDT_ScanTeam_Structs = new D_TM_PDT_ScanTeam_Struct();
        //PDT ID分组
        public D_TM_PDT_IDGroup_Struct D_TM_PDT_IDGroup_Structs = new D_TM_PDT_IDGroup_Struct();
        //PDT StateSm分组
        public D_TM_PDT_StateSmGroup_Struct D_TM_PDT_StateSmGroup_Structs = new D_TM_PDT_StateSmGroup_Struct();
        //PDT PreSm分组
        public D_TM_PDT_PreSmGroup_Struct D_TM_PDT_PreSmGroup_Structs = new D_TM_PDT_PreSmGroup_Struct();
        //PDT GIDZone分组
        public D_TM_PDT_GIDZoneGroup_Struct D_TM_PDT_GIDZoneGroup_Structs = new D_TM_PDT_GIDZoneGroup_Struct();
        //PDT RcvGIDList分组
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_0 = new D_TM_PDT_RcvGIDListGroup_Struct();
        /// <summary>
        /// With _0 above, there are four PDT RcvGIDList group objects, _0 to _3, mirroring the
        /// TM_DMR set.
        /// </summary>
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_1 = new D_TM_PDT_RcvGIDListGroup_Struct();
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_2 = new D_TM_PDT_RcvGIDListGroup_Struct();
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_3 = new D_TM_PDT_RcvGIDListGroup_Struct();
        //PDT RcvGIDGroup分组
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_0 = new D_TM_PDT_RcvGIDGroup_Struct();
        /// <summary>
        /// There are four PDT RcvGID group objects, _0 to _3, against three Flash_TM_PDT_GID
        /// members, 72 to 74.
        /// </summary>
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_1 = new D_TM_PDT_RcvGIDGroup_Struct();
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_2 = new D_TM_PDT_RcvGIDGroup_Struct();
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_3 = new D_TM_PDT_RcvGIDGroup_Struct();		
		#endregion

        //分组结构体
        #region //Dev
        public class D_Dev_GroupBuf_Struct
        {
            /// <summary>
            /// Seven sub-objects are created inline, so none of D_Dev_BasePara through D_Dev_Lease
            /// is null on a new group, and each Reserve array inside them is zero-filled at its
            /// fixed length.
            /// </summary>
            public D_Dev_BasePara_Struct D_Dev_BasePara = new D_Dev_BasePara_Struct();
            public D_Dev_FuncCtrl_Struct D_Dev_FuncCtrl = new D_Dev_FuncCtrl_Struct();
            public D_Dev_MIC_VC_Struct D_Dev_MIC_VC = new D_Dev_MIC_VC_Struct();
            public D_Dev_UICtrl_Struct D_Dev_UICtrl = new D_Dev_UICtrl_Struct();
            public D_Dev_CustomTips_Struct D_Dev_CustomTips = new D_Dev_CustomTips_Struct();
            public D_Dev_Options_Struct D_Dev_Options = new D_Dev_Options_Struct();
            public D_Dev_Lease_Struct D_Dev_Lease = new D_Dev_Lease_Struct();

            public class D_Dev_BasePara_Struct
            {
                /// <summary>
                /// PhoneNickName and the other strings here start null. The flag fields named is…
                /// are bytes, not bool, so they can hold any value from 0 to 255.
                /// </summary>
                public string PhoneNickName;
                public byte SquelchOpenAdjust;
                public byte SquelchLowAdjust;
                public byte SquelchDeepAdjust;
                public byte PowerCustomAdjust;
                public byte PowerLowAdjust;
                public byte PowerHighAdjust;
                public byte AnaRxGain;
                public byte DigRxGain;
                public byte isLocalMonitor_RD;
                public byte isLocalPTTPrio_RD;
                public byte Language;
                public byte VoiceBroadLanguage;
                public byte WorkMode_MD;
                public byte WorkMode_PD;
                public byte WorkMode_RD;
                public byte DailingRuleType;
                public byte PoliteType;
                public byte isRadioSilent;
                public byte isKeyTone;
                public byte isMessTone;
                public byte isCallTone;
                public byte GpsCommRate;
                public byte DebugCommRate;
                /// <summary>
                /// These three are ints rather than bytes, so unlike the surrounding fields they
                /// can carry negative values and values above 255.
                /// </summary>
                public int ToneFreqOffset_25;
                public int ToneFreqOffset_20;
                public int ToneFreqOffset_12_5;
                public byte StartEchoInfo;
                public byte isDevPassword;
                /// <summary>
                /// Each password string sits beside a byte flag (isDevPassword,
                /// isWriteParaPassword, isReadParaPassword). They are set separately, so a flag can
                /// be nonzero while its string is still null.
                /// </summary>
                public string DevPassword;
                public byte isWriteParaPassword;
                public string WriteParaPassword;
                public byte WriteParaWrongTime;
                public byte isReadParaPassword;
                public string ReadParaPassword;
                public byte ReadParaWrongTime;
                public byte isPhoneLock;
                /// <summary>
                /// ProgrameDate and ProgrameTimer are strings, not numeric parts like those in
                /// D_Dev_Lease_Struct, and they start null.
                /// </summary>
                public string ProgrameDate;
                public string ProgrameTimer;
                public byte RepeatRule_RD;
                public byte Rep_isModifyChan_RD;
                public byte isVoiceFECEnable_RD;
                public byte isRemoteKill;
                public byte CallKeySet;
                public byte isMessWithMoto;
                /// <summary>
                /// These four are signed 32-bit ints, so a 32-bit value with its top bit set reads
                /// as negative: anything above 2,147,483,647 taken as unsigned shows below zero.
                /// </summary>
                public int Local_IP;
                public int IP_Mark;
                public int IP_Port;
                public int IP_GateWay;
                public byte ToneVol;
                public byte VocoderType;
                public byte LocationMode;
                public byte isBaseStation;
                public byte DMDialRule;
                public byte isTMMessType;
                public byte isBidEndian;
                /// <summary>
                /// This is a zero-filled 78-byte array; its length is fixed by this initialiser,
                /// not by any constant.
                /// </summary>
                public byte[] Reserve = new byte[78];
            }
            public class D_Dev_FuncCtrl_Struct
            {
                /// <summary>
                /// Fifteen byte flags precede a 100-byte Reserve. isRemoteKill appears both here
                /// and in D_Dev_BasePara_Struct as two separate fields, and this class does not
                /// keep them in step.
                /// </summary>
                public byte isScramble;
                public byte isBasicEncrypt;
                public byte isSeniorEncryptQT;
                public byte isSeniorEncryptDMRA;
                public byte isRoam;
                public byte isPrioInterupt;
                public byte isRemoteMonitor;
                public byte isRemoteKill;
                public byte isBanKnobShutdown;
                public byte isNarrowBandOnly;
                public byte isIPLink_RD;
                public byte isScramble_RD;
                public byte isBasicEncrypt_RD;
                public byte isSeniorEncryptQT_RD;
                public byte isSeniorEncryptDMRA_RD;
                public byte[] Reserve = new byte[100];
            }
            public class D_Dev_MIC_VC_Struct
            {
                public byte isDigMicAGC;
                public byte isAnaMicAGC;
                public byte isSoundFeedBackCtrl;
                public byte isMicSoundOut_MD;
                public byte AGCDynmRankMin;
                public byte AGCDynmRankMax;
                /// <summary>
                /// InLayMicGain, OutLayMicGain and InBTMicGain are sbyte, range -128 to 127, while
                /// the neighbouring gains are byte, 0 to 255. Assigning 200 to an sbyte needs an
                /// unchecked cast and gives -56.
                /// </summary>
                public sbyte InLayMicGain;
                public sbyte OutLayMicGain;
                public byte InLayMicVoiceCtrlGain;
                public byte OutLayMicVoiceCtrlGain;
                public byte VoiceCtrlHoldTime;
                public byte VoiceCtrlMicSel;
                public byte SoundOut_Gain;
                public sbyte InBTMicGain;
                public byte InBTMicVoiceCtrlGain;
                public byte[] Reserve = new byte[97];
            }
            public class D_Dev_UICtrl_Struct
            {
                /// <summary>
                /// Volume_Max, Volume_Min and Volume_Open are independent bytes; this class does
                /// not keep Min at or below Max, or Open between them.
                /// </summary>
                public byte Volume_Max;
                public byte Volume_Min;
                public byte Volume_Open;
                public byte TrunkTipsVolume;
                public byte TrunkEmVolume;
                public byte InlayMaxTipsVolumeGain;
                public byte OutlayMaxTipsVolumeGain;
                public byte isTrebleEnhance;
                public byte isToneQualityOptimize;
                public byte ToneQualityOptimizeMaxV;
                public byte isHideMode;
                public byte isCloseTipLight_HM;
                public byte isCloseBackLight_HM;
                public byte isCloseShake_HM;
                public byte isCloseKeyLock_HM;
                /// <summary>
                /// isKeyLock sits beside eight per-control lock bytes ending in _KL; each is its
                /// own field, so clearing isKeyLock leaves the eight as they were.
                /// </summary>
                public byte isKeyLock;
                public byte isLockTK_KL;
                public byte isLockP1_KL;
                public byte isLockP2_KL;
                public byte isLockSK1_KL;
                public byte isLockSK2_KL;
                public byte isLockPTT_KL;
                public byte isLockChanKnob_KL;
                public byte isLockVolumeKnob_KL;
                public byte KeyLockDelay;
                public byte BackLightMode;
                public byte BackLightDelay;
                public byte BackLightTrigger;
                public byte BackLightVal;
                public byte Disp_Day_Night;
                public byte isVibration;
                public byte[] Reserve = new byte[98];
            }
            public class D_Dev_CustomTips_Struct
            {
                /// <summary>
                /// This class holds only a zero-filled 100-byte Reserve array.
                /// </summary>
                public byte[] Reserve = new byte[100];
            }
            public class D_Dev_Options_Struct
            {
                public byte CommBand;
                public byte FirMode;
                public byte FirCloseTime;
                public byte SpeechPA;
                public byte GroundAlarmAngle;
                public byte GroundAlarmTriger;
                public byte isBluetooth;
                public byte isBluetoothOpenDetect;
                public byte SoundLightAlarmType;
                public byte SoundLightAlarmHoldTime;
                public byte SoundLightAlarmDelay;
                public byte GPSType;
                public byte isDigVoiceOut;
                public byte[] Reserve = new byte[99];
            }
            public class D_Dev_Lease_Struct
            {
                /// <summary>
                /// Start and stop times are each split into five byte parts, 0 to 255 apiece, while
                /// LeaseDay and LeaseOverTipsDay are ints and can exceed 255.
                /// </summary>
                public byte isLease;
                public byte LeaseTimeType;
                public byte LeaseStartYear;
                public byte LeaseStartMonth;
                public byte LeaseStartDay;
                public byte LeaseStartHour;
                public byte LeaseStartMinute;
                public byte LeaseStopYear;
                public byte LeaseStopMonth;
                public byte LeaseStopDay;
                public byte LeaseStopHour;
                public byte LeaseStopMinute;
                public int LeaseDay;
                public byte LeaseHour;
                public byte LeaseMinute;
                public int LeaseOverTipsDay;
                public byte LeaseOverTipsHour;
                public byte LeaseOverTipsMinute;
                public byte LeaseOverTipsIntervalHour;
                public byte LeaseOverTipsIntervalMinute;
                public byte[] Reserve = new byte[100];
            }
        }
        #endregion

        #region //DM
        public class D_DM_BaseGroupBuf_Struct
        {
            /// <summary>
            /// These statics belong to the nested type, so they are read as
            /// D_DM_BaseGroupBuf_Struct.DM_BP_PRESETCHN_SIZE (8) and so on. They are shared by the
            /// plain and _Clone DM base objects alike.
            /// </summary>
            public static int DM_BP_PRESETCHN_SIZE = 8;
            public static int DM_OP_GPIOPORTS_SIZE = 26;
            public static int DM_ONEPRESSCALL_SIZE = 32;
            public static int DM_OP_TAILCHNNUM_SIZE = 32;
            public static int DTMF_BUF_LEN = 32;

            public D_DM_SetUp_Struct D_DM_SetUp = new D_DM_SetUp_Struct();
            public D_DM_Options_Struct D_DM_Options = new D_DM_Options_Struct();
            public D_DM_Keys_Struct D_DM_Keys = new D_DM_Keys_Struct();
            public D_DM_Telemetry_Struct D_DM_Telemetry = new D_DM_Telemetry_Struct();
            public D_DM_OnePressCallGroup_Struct D_DM_OnePressCallGroup = new D_DM_OnePressCallGroup_Struct();
            public D_DM_Menu_Struct D_DM_Menu = new D_DM_Menu_Struct();
            public D_DM_UICtrl_Struct D_DM_UICtrl = new D_DM_UICtrl_Struct();
            public D_DM_MultiToneList_Struct D_DM_MultiToneList = new D_DM_MultiToneList_Struct();
            public D_DM_RDAuthorID_Struct D_DM_RDAuthorID = new D_DM_RDAuthorID_Struct();
            public D_DM_NetWork_Struct D_DM_NetWork = new D_DM_NetWork_Struct();
            public D_DM_CWID_Struct D_DM_CWID = new D_DM_CWID_Struct();

            /// <summary>
            /// Each preset pairs a byte Zone with an int Chn; the list holding them in
            /// D_DM_SetUp_Struct starts empty rather than with eight entries.
            /// </summary>
            public class D_DM_BP_PresetChn_Struct
            {
                public byte Zone;
                public int Chn;
            }
            /// <summary>
            /// This class has the same five fields as D_TM_OP_GPIOPorts_Struct, but the two are
            /// distinct types, so an object of one cannot go into a list of the other without
            /// copying field by field.
            /// </summary>
            public class D_DM_OP_GPIOPorts_Struct
            {
                public byte ValidLevel;
                public byte LevelFunction;
                public byte RisingFunction;
                public byte TrailingFunction;
                public byte isEliminateTime;
            }
            /// <summary>
            /// Each one-press entry has six byte fields; the entries live in
            /// D_DM_OnePressCallGroup_Struct's list.
            /// </summary>
            public class D_DM_OnePressCall_Struct
            {
                public byte Type;
                public byte CallMode;
                public byte CallList;
                public byte CallType;
                public byte QuickText;
                public byte MenuList;
            }
            public class D_DM_SetUp_Struct
            {
                public byte isFailsoften_RD;
                public byte FailsoftenPower_RD;
                public byte MasterSlaveSel_RD;
                public byte TemperProtectTxPower_MD;
                public byte AnaCallHoldTime_RD;
                public byte isOffhookMonitor_MD;
                public byte isAutoStartingUp_RD;
                public byte TOTBanRepeatTime_RD;
                public byte TOTBanAlarmTime_RD;
                public byte TOTBanAlarmIntervalTime_RD;
                public byte RepeatGain_RD;
                public byte isBattryCharge_RD;
                public byte VoiceTxGain_RD;
                public byte VoiceRxGain_RD;
                public byte isRadioDisable_RD;
                public byte PhaseDelay_RD;
                public byte isDisableGPSTime_RD;
                public byte FanOpenByTemper_RD;
                public byte FanCloseByTemper_RD;
                public byte LowPowerProtectMoniter_RD;
                public byte LowPowerVoltage_RD;
                public byte isHighTemperAlarm_RD;
                public byte isPowerProtectAlarm_RD;
                public byte isSWRExceptionAlarm_RD;
                public byte isTxLosingLockAlarm_RD;
                public byte isRxLosingLockAlarm_RD;
                public byte isVoltageExceptionAlarm_RD;
                public byte isExBattryExceptionAlarm_RD;
                public byte isBattryMismatchingAlarm_RD;
                public byte isRcvDevCommErrorAlarm_RD;
                public byte isSendDevCommErrorAlarm_RD;
                /// <summary>
                /// The start-up position uses a byte zone and an int channel, like
                /// D_DM_BP_PresetChn_Struct, with isAppointStartingUpPos as a separate flag.
                /// </summary>
                public byte isAppointStartingUpPos;
                public byte AppointStartingUpZone;
                public int AppointStartingUpChn;
                public byte isPowerSaving;
                public byte PowerSavingType;
                public byte PowerSavingDelay;
                public byte isScanBackUp;
                public byte PresetChn;
                public byte isLocalNumberOnly;
                public int Local_ID;
                public byte[] Reserve = new byte[95];
                /// <summary>
                /// This list starts empty; PresetChn above is a single byte and is not derived from
                /// the list.
                /// </summary>
                public List<D_DM_BP_PresetChn_Struct> D_DM_BP_PresetChn_Structs = new List<D_DM_BP_PresetChn_Struct>();
            }
            public class D_DM_Options_Struct
            {
                /// <summary>
                /// Options mixes many byte fields with the ints GPS_Trigger_IntervalRange and
                /// GPS_Quick_SerialNum, and ends with two lists that start empty.
                /// </summary>
                public byte isGPIO_SlotTime1VFOut_RD;
                public byte isGPIO_SlotTime2VFOut_RD;
                public byte GPIO_VFOutPin_RD;
                public byte GPIO_VFOutType_RD;
                public byte GPIO_DataJumpChn_MD;
                public byte GPIO_EliminateTime;
                public byte GPIO_DigVFMonitor_RD;
                public byte isGPS_Open;
                public byte isGPS_DataCompress;
                public byte GPS_TimeZone;
                public byte GPS_TimeZoneCustom;
                public byte GPS_SpeedUnit;
                public byte GPS_RefreshTime;
                public byte isGPS_Trigger_Key;
                public byte isGPS_Trigger_Voice;
                public byte isGPS_Trigger_StartingUp;
                public byte isGPS_Trigger_Close;
                public byte isGPS_Trigger_Time;
                public byte isGPS_Trigger_Range;
                public byte GPS_Trigger_TRRelation;
                public byte GPS_Trigger_StartYear;
                public byte GPS_Trigger_StartMonth;
                public byte GPS_Trigger_StartDay;
                public byte GPS_Trigger_StartHour;
                public byte GPS_Trigger_StartMinute;
                public byte GPS_Trigger_StartSecond;
                public byte GPS_Trigger_StopYear;
                public byte GPS_Trigger_StopMonth;
                public byte GPS_Trigger_StopDay;
                public byte GPS_Trigger_StopHour;
                public byte GPS_Trigger_StopMinute;
                public byte GPS_Trigger_StopSecond;
                public byte GPS_Trigger_IntervalDay;
                public byte GPS_Trigger_IntervalHour;
                public byte GPS_Trigger_IntervalMinute;
                public byte GPS_Trigger_IntervalSecond;
                /// <summary>
                /// This is the only int among the GPS trigger fields; the day, hour, minute and
                /// second intervals are bytes, 0 to 255 each.
                /// </summary>
                public int GPS_Trigger_IntervalRange;
                public byte GPS_Trigger_MaxDay;
                public byte GPS_Trigger_MaxHour;
                public byte GPS_Trigger_MaxMinute;
                public byte GPS_Trigger_MaxSecond;
                public byte isGPS_Quick_Open;
                public byte GPS_Quick_TimeSyncType;
                public byte GPS_Quick_Interval;
                public byte GPS_Quick_Step;
                public byte GPS_Quick_ChnRatio;
                public int GPS_Quick_SerialNum;
                public byte GPS_Quick_StartYear;
                public byte GPS_Quick_StartMonth;
                public byte GPS_Quick_StartDay;
                public byte GPS_Quick_StartHour;
                public byte GPS_Quick_StartMinute;
                public byte GPS_Quick_StartSecond;
                public byte GPS_Quick_StopYear;
                public byte GPS_Quick_StopMonth;
                public byte GPS_Quick_StopDay;
                public byte GPS_Quick_StopHour;
                public byte GPS_Quick_StopMinute;
                public byte GPS_Quick_StopSecond;
                public byte isPrio_PhoneFirst_RD;
                public byte Prio_TxRoute_RD;
                public byte Prio_PTT_RD;
                public byte Prio_RepeatRequest_RD;
                public byte isTail_Enable_MD;
                /// <summary>
                /// Tail_ChnNum and Op_GPIOPortsNum are byte counts stored apart from Tail_ChnLists
                /// and D_DM_OP_GPIOPorts, so adding to a list does not update its count.
                /// </summary>
                public byte Tail_ChnNum;
                public byte Op_GPIOPortsNum;
                public List<int> Tail_ChnLists = new List<int>();
                public byte[] Reserve = new byte[99];
                public List<D_DM_OP_GPIOPorts_Struct> D_DM_OP_GPIOPorts = new List<D_DM_OP_GPIOPorts_Struct>();
            }
            public class D_DM_Keys_Struct
            {
                /// <summary>
                /// The class has four timing and option bytes, fourteen short-press and fourteen
                /// extended-press bytes, then a 50-byte Reserve. D_TM_Keys_Struct has the same
                /// fields in the same order, but as a different type.
                /// </summary>
                public byte LongPressTime;
                public byte EmQuitLongPressTime;
                public byte DefaultKeyRespond;
                public byte OptionKnob;
                public byte ShortPress_TK;
                public byte ShortPress_P1;
                public byte ShortPress_P2;
                public byte ShortPress_P3;
                public byte ShortPress_P4;
                public byte ShortPress_P5;
                public byte ShortPress_P6;
                public byte ShortPress_SK1;
                public byte ShortPress_SK2;
                public byte ShortPress_OP_TK;
                public byte ShortPress_OP_P1;
                public byte ShortPress_OP_P2;
                public byte ShortPress_OP_P3;
                public byte ShortPress_OP_P4;
                public byte ExtendedPress_TK;
                public byte ExtendedPress_P1;
                public byte ExtendedPress_P2;
                public byte ExtendedPress_P3;
                public byte ExtendedPress_P4;
                public byte ExtendedPress_P5;
                public byte ExtendedPress_P6;
                public byte ExtendedPress_SK1;
                public byte ExtendedPress_SK2;
                public byte ExtendedPress_OP_TK;
                public byte ExtendedPress_OP_P1;
                public byte ExtendedPress_OP_P2;
                public byte ExtendedPress_OP_P3;
                public byte ExtendedPress_OP_P4;
                public byte[] Reserve = new byte[50];
            }
            public class D_DM_Telemetry_Struct
            {
                public byte[] Reserve = new byte[100];
            }
            public class D_DM_OnePressCallGroup_Struct
            {
                /// <summary>
                /// OnePressCall_Num is kept apart from the list's Count, and the class holds no
                /// link between them.
                /// </summary>
                public byte OnePressCall_Num;
                public List<D_DM_OnePressCall_Struct> D_DM_OnePressCall_Structs = new List<D_DM_OnePressCall_Struct>();
            }
            public class D_DM_Menu_Struct
            {
                /// <summary>
                /// The menu switches are all bytes named isPub_…, followed by a 200-byte Reserve.
                /// </summary>
                public byte MenuResetTime;
                public byte isPub_Set_VF_MicAGC;
                public byte isPub_Set_VF_TrebleEnhance;
                public byte isPub_Set_VF_ToneQualityOptimize;
                public byte isPub_Set_VF_SoundFeedBackCtrl;
                public byte isPub_Set_PS_OffLine;
                public byte isPub_Set_PS_PowerLevel;
                public byte isPub_Set_PS_SquelchLevel;
                public byte isPub_Set_PS_Lease;
                public byte isPub_Set_PS_Scramble;
                public byte isPub_Set_PS_Companding;
                public byte isPub_Set_PS_ALoneWork;
                public byte isPub_Set_PS_Language;
                public byte isPub_Set_PS_BackLight;
                public byte isPub_Set_PS_Brightness;
                public byte isPub_Set_PS_KeyLock;
                public byte isPub_Set_PS_TipsLight;
                public byte isPub_Set_PS_Tone;
                public byte isPub_Set_PS_Shake;
                public byte isPub_Set_PS_Ground;
                public byte isPub_Set_PS_Encrypt;
                public byte isPub_Set_PS_KeytSwitch;
                public byte isPub_Set_PS_KeytList;
                public byte isPub_Set_PS_NewKeyt;
                public byte isPub_Set_PS_Password;
                public byte isPub_Set_PS_SelKeyLock;
                public byte isPub_Set_PS_VoiceCtrl;
                public byte isPub_Set_PS_KeyboardMode;
                public byte isPub_Set_PS_SelBoard;
                public byte isPub_Set_PS_HideMode;
                public byte isPub_Set_PhoneInfo;
                public byte isPub_Zone;
                public byte isPub_Scan_Enable;
                public byte isPub_Scan_Switch;
                public byte isPub_Scan_List;
                public byte isPub_OP_Bluetooth;
                public byte isPub_OP_GPS_Enable;
                public byte isPub_OP_GPS_TimeZone;
                public byte isPub_OP_GPS_PosEcho;
                public byte isPub_OP_GPS_MessSend;
                public byte isPub_OP_GPS_PosRequst;
                public byte isPub_OP_GPS_System;
                public byte isPub_OP_SoundLightAlarm;
                public byte isPub_Roam_Enable;
                public byte isPub_Roam_Switch;
                public byte isPub_Roam_List;
                public byte isPub_Phone;
                public byte[] Reserve = new byte[200];
            }
            public class D_DM_UICtrl_Struct
            {
                public byte[] Reserve = new byte[200];
            }
            public class D_DM_MultiToneList_Struct
            {
                /// <summary>
                /// DTMF_Len is a byte stored apart from the DTMF_Buf string, so setting one leaves
                /// the other as it was. DTMF_BUF_LEN (32) on the outer class is not applied to the
                /// string here.
                /// </summary>
                public byte DTMF_Hold_Time;
                public byte DTMF_Offset_Time;
                public byte DTMF_Frame_Time;
                public byte DTMF_Len;
                public string DTMF_Buf;
                public byte[] Reserve = new byte[64];
            }
            public class D_DM_RDAuthorID_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_DM_NetWork_Struct
            {
                public byte[] Reserve = new byte[200];
            }
            public class D_DM_CWID_Struct
            {
                /// <summary>
                /// CWID_ID_Len and CWID_ID are likewise set separately. CWID_Tone and
                /// CWID_Voice_Frame are ints, and the other fields are bytes.
                /// </summary>
                public byte CWIDMode;
                public byte CWID_ID_Len;
                public string CWID_ID;
                public int CWID_Tone;
                public byte CWID_TxOffsetTime;
                public byte CWID_MixMode_Time;
                public byte CWID_WPM;
                public int CWID_Voice_Frame;
                public byte CWID_PL;
                public byte[] Reserve = new byte[46];
            }
        }

        public class D_DM_ZoneGroup_Struct
        {
            /// <summary>
            /// ZoneNum and CurrZone are bytes kept apart from D_DM_Zone_Structs.Count, and CurrZone
            /// is not checked against either. Indexing the list with it on a fresh object, where
            /// the list is empty, throws ArgumentOutOfRangeException.
            /// </summary>
            public byte ZoneNum;
            public byte CurrZone;
            public List<D_DM_Zone_Struct> D_DM_Zone_Structs = new List<D_DM_Zone_Struct>();

            public class D_DM_Zone_Struct
            {
                /// <summary>
                /// The per-zone count and position are bytes, while the channel entries in
                /// ZoneChnLists are ints, so entries can exceed 255 even though their count cannot.
                /// </summary>
                public string ZoneName;
                public byte ZoneCurChn;
                public byte ZoneChnNum;
                public byte ZoneMode;
                public List<int> ZoneChnLists = new List<int>();
                public byte[] Reserve = new byte[9];
            }
        }

        public class D_DM_ChnGroup_Struct
        {
            /// <summary>
            /// ChnNum is an int here, where most other group counts are bytes, so it can exceed
            /// 255.
            /// </summary>
            public int ChnNum;
            public List<D_DM_Chn_Struct> D_DM_Chn_Structs = new List<D_DM_Chn_Struct>();

            public class D_DM_Chn_Struct
            {
                /// <summary>
                /// ChnMode is a plain byte, not DalChnMode, so storing an enum value needs an
                /// explicit cast. Every channel carries both its Dig_ fields and its Ana_ fields in
                /// this one class.
                /// </summary>
                public int ChnID;
                public byte ChnMode;
                public string ChnName;
                /// <summary>
                /// RcvFreq and SendFreq are signed ints, with a maximum of 2,147,483,647.
                /// </summary>
                public int RcvFreq;
                public int SendFreq;
                public byte BitCtrl;
                public int Dig_Local_ID;
                public int Dig_Group_ID;
                public byte Dig_RxCC;
                public byte Dig_TxCC;
                public byte Dig_BitTimeZone;
                public byte Dig_isBitCtrl_1;
                public byte Dig_isBitCtrl_2;
                public byte Dig_isBitCtrl_3;
                public byte Dig_isBitCtrl_4;
                public byte Dig_RoamList;
                public byte Dig_RcvGroupList;
                public byte Dig_CallList;
                public int Dig_GpsJumpChnList;
                public int Dig_RRSJumpChnList;
                public byte Dig_AlarmList;
                public byte Dig_BitTxPara_1;
                public byte Dig_BitTxPara_2;
                public byte Dig_BitEncrypt_Base;
                public byte Dig_BitEncrypt_Time1;
                public byte Dig_BitEncrypt_Time2;
                public byte Ana_BitAnaPara_1;
                public byte Ana_BitCmdType;
                public byte Ana_isBitCtrl_1;
                public byte Ana_isBitCtrl_2;
                public byte Ana_BitTRToneType;
                public byte Ana_RxToneCTCSS;
                public byte Ana_RxToneDCS;
                public byte Ana_TxToneCTCSS;
                public byte Ana_TxToneDCS;
                public byte Ana_BitRcvPara_1;
                public byte Ana_BitRcvPara_2;
                public byte Ana_RcvAutoResetTime;
                public byte Ana_BitTxPara;
                public byte Ana_AlarmList;
                public byte ScanList;
                public byte[] Reserve = new byte[9];
            }
        }

        public class D_DM_ScanListGroup_Struct
        {
            /// <summary>
            /// ScanListNum is a byte count beside the list of scan entries and is not updated by
            /// the list.
            /// </summary>
            public byte ScanListNum;
            public List<D_DM_ScanList_Struct> D_DM_ScanList_Structs = new List<D_DM_ScanList_Struct>();

            public class D_DM_ScanList_Struct
            {
                public string Name;
                public int CurChn;
                public byte ChnNum;
                public byte BitScanMode;
                public byte isBitCtrl;
                public int AppointChn;
                public int PrioChn_1;
                public int PrioChn_2;
                public byte PrioBackScanTime;
                public byte HoldTime;
                public byte ScanType;
                /// <summary>
                /// ScanTimeOut, VoteDelayTime and VoteHoldTime are ints, while HoldTime and
                /// PrioBackScanTime are bytes. CurChn, AppointChn and the two PrioChn fields are
                /// ints like the ChnLists entries, whereas ChnNum is a byte.
                /// </summary>
                public int ScanTimeOut;
                public int VoteDelayTime;
                public int VoteHoldTime;
                public byte FastVoteRSSI;
                public byte StartVoteRSSI;
                public List<int> ChnLists = new List<int>();
                public byte[] Reserve = new byte[25];
            }
        }

        public class D_DM_RoamListGroup_Struct
        {
            /// <summary>
            /// RoamListNum and each list's ChnNum are bytes; RSSIThreshold is an int.
            /// </summary>
            public byte RoamListNum;
            public List<D_DM_RoamList_Struct> D_DM_RoamList_Structs = new List<D_DM_RoamList_Struct>();

            public class D_DM_RoamList_Struct
            {
                public string Name;
                public int CurChn;
                public byte ChnNum;
                public byte isBitCtrl;
                public int RSSIThreshold;
                public List<int> ChnLists = new List<int>();
                public byte[] Reserve = new byte[10];
            }
        }

        public class D_DM_Alarm_Struct
        {
            /// <summary>
            /// DigEmListNum and AnaEmListNum are byte counts kept apart from the two lists at the
            /// end, which start empty and are filled independently.
            /// </summary>
            public byte isAloneWork;
            public byte AloneWorkStartTime;
            public byte AloneWorkRemindTime;
            public byte AloneWorkOperation;
            public byte isGround;
            public byte GroundStartTime;
            public byte GroundStopTime;
            public byte GroundPreTime;
            public byte DigEmListNum;
            public byte AnaEmListNum;
            public byte[] Reserve = new byte[10];
            public List<D_DM_ALM_DigEm_Struct> D_DM_ALM_DigEm_Structs = new List<D_DM_ALM_DigEm_Struct>();
            public List<D_DM_ALM_AnaEm_Struct> D_DM_ALM_AnaEm_Structs = new List<D_DM_ALM_AnaEm_Struct>();

            public class D_DM_ALM_DigEm_Struct
            {
                public string Name;
                public byte BitAlarmMode;
                public byte isBitCtrl;
                public int AlarmJumpChn;
                public byte UnPoliteTxCnt;
                public byte PoliteTxCnt;
                public byte EmCallCnt;
                public byte EmCallHoldTime;
                public byte RcvHoldTime;
                public byte[] Reserve = new byte[10];
            }
            public class D_DM_ALM_AnaEm_Struct
            {
                public string Name;
                public byte BitAlarmMode;
                public byte BitAlarmCmdType;
                public byte isBitCtrl;
                /// <summary>
                /// Only the analogue entries carry HDCAlarmID, EmAlarmCnt and EmAlarmHoldTime; both
                /// entry types end with a 10-byte Reserve.
                /// </summary>
                public int HDCAlarmID;
                public int AlarmJumpChn;
                public byte UnPoliteTxCnt;
                public byte PoliteTxCnt;
                public byte EmCallCnt;
                public byte EmAlarmCnt;
                public byte EmAlarmHoldTime;
                public byte EmCallHoldTime;
                public byte RcvHoldTime;
                public byte[] Reserve = new byte[10];
            }
        }

        /// <summary>
        /// Both classes hold only a 100-byte Reserve array.
        /// </summary>
        public class D_DM_PhoneCall_Struct
        {
            public byte[] Reserve = new byte[100];
        }

        public class D_DM_HDC1200_Struct
        {
            public byte[] Reserve = new byte[100];
        }
        #endregion

        #region //DM_DMR
        public class D_DM_DMR_Base_Struct
        {
            /// <summary>
            /// Local_ID and SOS_ID are ints; AirAuthSecretKey is a string that starts null.
            /// </summary>
            public int Local_ID;
            public int SOS_ID;
            public string AirAuthSecretKey;
            public int SendPreCarrierTime;
            public byte GroupHoldTime;
            public byte SingleHoldTime;
            public byte EmHoldTime_RD;
            public byte SleepTime_RD;
            public byte WakeFaleRetranCnt;
            public int WakeWaitTime;
            public int AckWaitDelayTime;
            public byte MonitorHoldTime;
            public byte DataTransType;
            public byte isRcvVoiceSendGPS;
            public byte TestSigMode;
            public int TestSigHoldTime;
            public int TestSigInterval;
            public byte isQuickAct_RD;
            public byte isMORMode_RD;
            public byte isEnhanceCall;
            public byte isAlternateEcho;
            public byte isAllCall;
            public byte isRemoteCtrl;
            public byte isRemoteCtrlAuth;
            public byte isMonitor;
            public byte isMonitorAuth;
            public byte isEmMonitor;
            public byte isCallTipOn;
            public byte isPhoneCheck;
            public byte isSingleCall;
            public byte isGroupCall;
            public byte isMissCallEcho;
            public byte isWirelessSet;
            public byte isWirelessSetAuth;
            public byte isSingleReCallAll;
            public byte isDataPrio;
            public byte isRemoteCtrlPrio;
            public byte isAllCallPrio;
            public byte isNoEncryptForbid;
            public byte isEncryptRcvOnly;
            public byte isIncludeSendCallGroupLinkman;
            public byte isAnyCall;
            public byte DisplayMode;
            public byte isGpsSwitch;
            public byte isGpsSendWithVoice;
            public byte isGpsSendWithTime;
            public byte isGpsSendWithRange;
            public int GpsReportFreq;
            public byte GpsPopTime;
            public byte GpsPopRange;
            public byte RecallTime;
            public byte MachStunState;
            public byte GPSReportType;
            public byte LimitBanDial;
            public byte isManDown;
            public byte ManDownAlarmOffset;
            public byte ManDownCheckTime;
            public byte ManDownAlarmTime;
            public byte ManDownAlarmType;
            public byte[] Reserve = new byte[81];
        }

        public class D_DM_DMR_EncryptGroup_Struct
        {
            /// <summary>
            /// isEncrypt and the three key-length flags isKeyLen_10, isKeyLen_32 and isKeyLen_64
            /// are separate bytes, and ListNum is a byte count beside the key entry list.
            /// </summary>
            public byte isEncrypt;
            public byte isKeyLen_10;
            public byte isKeyLen_32;
            public byte isKeyLen_64;
            public byte ListNum;
            public List<D_DM_DMR_Encrypt_Struct> D_DM_DMR_Encrypt_Structs = new List<D_DM_DMR_Encrypt_Struct>();

            public class D_DM_DMR_Encrypt_Struct
            {
                /// <summary>
                /// Each entry keeps ID, LenType and Name apart from the Key string; nothing here
                /// checks Key's length against LenType.
                /// </summary>
                public byte ID;
                public string Name;
                public byte LenType;
                public string Key;
            }
        }

        public class D_DM_DMR_RcvGIDListGroup_Struct
        {
            /// <summary>
            /// GIDListNum and CurrGIDList are bytes, while each entry's CurList is an int and its
            /// ListData holds ints.
            /// </summary>
            public byte GIDListNum;
            public byte CurrGIDList;
            public List<D_DM_DMR_RcvGIDList_Struct> D_DM_DMR_RcvGIDList_Structs = new List<D_DM_DMR_RcvGIDList_Struct>();

            public class D_DM_DMR_RcvGIDList_Struct
            {
                public string Name;
                public int CurList;
                public byte ListNum;
                public List<int> ListData = new List<int>();
                public byte[] Reserve = new byte[10];
            }
        }

        public class D_DM_DMR_IDGroup_Struct
        {
            /// <summary>
            /// LinkManNum is a byte, so it can count up to 255 entries.
            /// </summary>
            public byte LinkManNum;
            public List<D_DM_DMR_ID_Struct> D_DM_DMR_ID_Structs = new List<D_DM_DMR_ID_Struct>();

            public class D_DM_DMR_ID_Struct
            {
                public int IDNumber;
                public string IDName;
                /// <summary>
                /// IDType is a raw byte, so a DalIDType value must be cast to byte to go here:
                /// (byte)DalIDType.ID_Group is 3, and (DalIDType)3 turns it back.
                /// </summary>
                public byte IDType;
                public byte IDReserve;
            }
        }

        public class D_DM_DMR_StateSmGroup_Struct
        {
            /// <summary>
            /// StateLists is a List&lt;byte&gt; kept beside the message list; each message stores
            /// DataLen apart from its Data string.
            /// </summary>
            public byte StateSmNum;
            public List<byte> StateLists = new List<byte>();
            public List<D_DM_DMR_StateSm_Struct> D_DM_DMR_StateSm_Structs = new List<D_DM_DMR_StateSm_Struct>();

            public class D_DM_DMR_StateSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_DM_DMR_PreSmGroup_Struct
        {
            /// <summary>
            /// PreSmNum is a byte count kept apart from the list, and each entry's DataLen is
            /// likewise not tied to Data.
            /// </summary>
            public byte PreSmNum;
            public List<D_DM_DMR_PreSm_Struct> D_DM_DMR_PreSm_Structs = new List<D_DM_DMR_PreSm_Struct>();

            public class D_DM_DMR_PreSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }
        #endregion

        #region //DM_NXDN
        public class D_DM_NXDN_Base_Struct
        {
            /// <summary>
            /// ScanLists is declared last, after a 100-byte Reserve, and starts empty;
            /// ScanListChnNum is its separate byte count.
            /// </summary>
            public int SOS_ID;
            public byte DisplayMode;
            public byte GpsSwitch;
            public byte GpsSendWithVoice;
            public byte GpsSendWithTime;
            public byte GpsSendWithRange;
            public int GpsReportFreq;
            public byte GpsPopTime;
            public byte GpsPopRange;
            public byte ScanListChnNum;
            public byte LimitBanDial;
            public byte RecallTime;
            public byte MachStunState;
            public byte AnyCall;
            public byte GPSReportType;
            public byte[] Reserve = new byte[100];
            public List<int> ScanLists = new List<int>();
        }

        public class D_DM_NXDN_IDGroup_Struct
        {
            /// <summary>
            /// The NXDN ID, StateSm and PreSm classes have the same fields as their DMR
            /// counterparts but are distinct types, so moving entries between them means copying
            /// field by field.
            /// </summary>
            public byte LinkManNum;
            public List<D_DM_NXDN_ID_Struct> D_DM_NXDN_ID_Structs = new List<D_DM_NXDN_ID_Struct>();

            public class D_DM_NXDN_ID_Struct
            {
                public int IDNumber;
                public string IDName;
                public byte IDType;
                public byte IDReserve;
            }
        }

        public class D_DM_NXDN_StateSmGroup_Struct
        {
            public byte StateSmNum;
            public List<byte> StateLists = new List<byte>();
            public List<D_DM_NXDN_StateSm_Struct> D_DM_NXDN_StateSm_Structs = new List<D_DM_NXDN_StateSm_Struct>();

            public class D_DM_NXDN_StateSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_DM_NXDN_PreSmGroup_Struct
        {
            public byte PreSmNum;
            public List<D_DM_NXDN_PreSm_Struct> D_DM_NXDN_PreSm_Structs = new List<D_DM_NXDN_PreSm_Struct>();

            public class D_DM_NXDN_PreSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }
        #endregion

        #region //TM
        public class D_TM_BaseGroupBuf_Struct
        {
            /// <summary>
            /// TM_OP_GPIOPORTS_SIZE is 32, while the DM base group's DM_OP_GPIOPORTS_SIZE is 26.
            /// </summary>
            public static int TM_OP_GPIOPORTS_SIZE = 32;

            public D_TM_BasePara_Struct D_TM_BasePara = new D_TM_BasePara_Struct();
            public D_TM_Options_Struct D_TM_Options = new D_TM_Options_Struct();
            public D_TM_Keys_Struct D_TM_Keys = new D_TM_Keys_Struct();
            public D_TM_Telemetry_Struct D_TM_Telemetry = new D_TM_Telemetry_Struct();
            public D_TM_OnePressCallGroup_Struct D_TM_OnePressCallGroup = new D_TM_OnePressCallGroup_Struct();
            public D_TM_Menu_Struct D_TM_Menu = new D_TM_Menu_Struct();
            public D_TM_UICtrl_Struct D_TM_UICtrl = new D_TM_UICtrl_Struct();
            public D_TM_MultiToneList_Struct D_TM_MultiToneList = new D_TM_MultiToneList_Struct();
            public D_TM_RDAuthorID_Struct D_TM_RDAuthorID = new D_TM_RDAuthorID_Struct();
            public D_TM_NetWork_Struct D_TM_NetWork = new D_TM_NetWork_Struct();
            public D_TM_CWID_Struct D_TM_CWID = new D_TM_CWID_Struct();

            public class D_TM_OP_GPIOPorts_Struct
            {
                public byte ValidLevel;
                public byte LevelFunction;
                public byte RisingFunction;
                public byte TrailingFunction;
                public byte isEliminateTime;
            }
            public class D_TM_BasePara_Struct
            {
                /// <summary>
                /// This class has only two named bytes, followed by a 298-byte Reserve.
                /// </summary>
                public byte isEncrypt;
                public byte EncryptList;
                public byte[] Reserve = new byte[298];
            }
            public class D_TM_Options_Struct
            {
                /// <summary>
                /// This class has a 200-byte Reserve plus a GPIO list that starts empty.
                /// </summary>
                public byte[] Reserve = new byte[200];
                public List<D_TM_OP_GPIOPorts_Struct> D_TM_OP_GPIOPorts = new List<D_TM_OP_GPIOPorts_Struct>();
            }
            public class D_TM_Keys_Struct
            {
                public byte LongPressTime;
                public byte EmQuitLongPressTime;
                public byte DefaultKeyRespond;
                public byte OptionKnob;
                public byte ShortPress_TK;
                public byte ShortPress_P1;
                public byte ShortPress_P2;
                public byte ShortPress_P3;
                public byte ShortPress_P4;
                public byte ShortPress_P5;
                public byte ShortPress_P6;
                public byte ShortPress_SK1;
                public byte ShortPress_SK2;
                public byte ShortPress_OP_TK;
                public byte ShortPress_OP_P1;
                public byte ShortPress_OP_P2;
                public byte ShortPress_OP_P3;
                public byte ShortPress_OP_P4;
                public byte ExtendedPress_TK;
                public byte ExtendedPress_P1;
                public byte ExtendedPress_P2;
                public byte ExtendedPress_P3;
                public byte ExtendedPress_P4;
                public byte ExtendedPress_P5;
                public byte ExtendedPress_P6;
                public byte ExtendedPress_SK1;
                public byte ExtendedPress_SK2;
                public byte ExtendedPress_OP_TK;
                public byte ExtendedPress_OP_P1;
                public byte ExtendedPress_OP_P2;
                public byte ExtendedPress_OP_P3;
                public byte ExtendedPress_OP_P4;
                public byte[] Reserve = new byte[50];
            }
            public class D_TM_Telemetry_Struct
            {
                /// <summary>
                /// This Reserve and those of the seven classes that follow, Telemetry through CWID,
                /// are 300 bytes each, so every D_TM_BaseGroupBuf_Struct allocates 8 × 300 = 2400
                /// bytes for them. Their names match DM classes, but they are nested in different
                /// outer types, so they are different types.
                /// </summary>
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_OnePressCallGroup_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_Menu_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_UICtrl_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_MultiToneList_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_RDAuthorID_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_NetWork_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            public class D_TM_CWID_Struct
            {
                public byte[] Reserve = new byte[300];
            }
        }
        #endregion

        #region //TM_NXDN
        public class D_TM_NXDN_Base_Struct
        {
            /// <summary>
            /// Unlike D_TM_DMR_Base_Struct, this class has no Reserve array, and its scan entries
            /// keep ScanNum as a byte where the DMR ones use an int.
            /// </summary>
            public int Local_ID;
            public int PTT_ID;
            public int SOS_ID;
            public int DefaultGrp_ID;
            public byte HoldSigMarkTime;
            public byte HoldSigMarkRSSI;
            public byte VoteRSSI;
            public byte FastScanTimeOut;
            public byte SlowScanTimeOut;
            public byte RoamJudgeCount;
            public byte GpsSwitch;
            public byte GpsSendWithTime;
            public byte GpsSendWithRange;
            public byte GpsSendWithVoice;
            public byte GpsSendWithNorMess;
            public byte GpsSendWithStaMess;
            public byte GpsSendWithSOSCall;
            public byte GpsPopTime;
            public byte GpsPopRange;
            public byte PowerLevel;
            public byte LimitBanDial;
            public byte NoOperTimeOut;
            public byte DisplayMode;
            public byte MachStunState;
            public byte CallIDEchoType;
            public byte isOptiLogin_TM;
            public byte ScanListChnNum;
            public byte GroupListNum;
            public byte ScanListType;
            public byte GpsReportSerial;
            public int GpsReportFreq;
            public List<D_TM_Scan_Struct> D_TM_Scan_Structs = new List<D_TM_Scan_Struct>();
            public List<D_TM_Group_Struct> D_TM_Group_Structs = new List<D_TM_Group_Struct>();

            public class D_TM_Scan_Struct
            {
                public byte ScanNum;
                public byte ScanType;
                public byte ScanSwitch;
            }
            public class D_TM_Group_Struct
            {
                public int Group_ID;
            }
        }

        public class D_TM_NXDN_DepIDGroup_Struct
        {
            /// <summary>
            /// DepIDNum is an int, not a byte like most counts.
            /// </summary>
            public int DepIDNum;
            public List<D_TM_NXDN_DepID_Struct> D_TM_NXDN_DepID_Structs = new List<D_TM_NXDN_DepID_Struct>();

            public class D_TM_NXDN_DepID_Struct
            {
                public int DepartmentID;
                public int DepartmentCode;
                public string DepartmentName;
            }
        }

        public class D_TM_NXDN_ChnGroup_Struct
        {
            public byte ChnNum;
            public List<D_TM_NXDN_Chn_Struct> D_TM_NXDN_Chn_Structs = new List<D_TM_NXDN_Chn_Struct>();

            public class D_TM_NXDN_Chn_Struct
            {
                /// <summary>
                /// ChanID, TxRan and RxRan are bytes; the two frequencies are ints.
                /// </summary>
                public byte ChanID;
                public byte TxRan;
                public byte RxRan;
                public int RcvFreq;
                public int SendFreq;
            }
        }

        public class D_TM_NXDN_StationGroup_Struct
        {
            /// <summary>
            /// StationNum is a byte. Each station's CurrChn, NextChn and ChnNum are bytes, and its
            /// ChnLists entries are bytes too, so channel values here stay within 0 to 255.
            /// </summary>
            public byte StationNum;
            public List<D_TM_NXDN_Station_Struct> D_TM_NXDN_Station_Structs = new List<D_TM_NXDN_Station_Struct>();

            public class D_TM_NXDN_Station_Struct
            {
                public byte StationID;
                public string StationName;
                public byte VoteRSSI;
                public byte RoamJudgeCount;
                public byte HoldSigMarkTime;
                public byte HoldSigMarkRSSI;
                public byte CurrChn;
                public byte NextChn;
                public byte ChnNum;
                public List<byte> ChnLists = new List<byte>();
            }
        }

        public class D_TM_NXDN_StaZoneGroup_Struct
        {
            /// <summary>
            /// StationZoneNum is a byte count of zones; each zone keeps StaZoneIndex and StaZoneNum
            /// bytes beside a byte list, StaZoneInfo.
            /// </summary>
            public byte StationZoneNum;
            public List<D_TM_NXDN_StaZone_Struct> D_TM_NXDN_StaZone_Structs = new List<D_TM_NXDN_StaZone_Struct>();

            public class D_TM_NXDN_StaZone_Struct
            {
                public byte StaZoneID;
                public string StaZoneName;
                public byte StaZoneIndex;
                public byte StaZoneNum;
                public List<byte> StaZoneInfo = new List<byte>();
            }
        }

        public class D_TM_NXDN_IDGroup_Struct
        {
            public byte LinkManNum;
            public List<D_TM_NXDN_ID_Struct> D_TM_NXDN_ID_Structs = new List<D_TM_NXDN_ID_Struct>();

            public class D_TM_NXDN_ID_Struct
            {
                public int IDNumber;
                public string IDName;
                public byte IDType;
                public byte IDReserve;
            }
        }

        public class D_TM_NXDN_StateSmGroup_Struct
        {
            public byte StateSmNum;
            /// <summary>
            /// The list here is named StateList, while the other StateSm groups call theirs
            /// StateLists.
            /// </summary>
            public List<byte> StateList = new List<byte>();
            public List<D_TM_NXDN_StateSm_Struct> D_TM_NXDN_StateSm_Structs = new List<D_TM_NXDN_StateSm_Struct>();

            public class D_TM_NXDN_StateSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_TM_NXDN_PreSmGroup_Struct
        {
            public byte PreSmNum;
            public List<D_TM_NXDN_PreSm_Struct> D_TM_NXDN_PreSm_Structs = new List<D_TM_NXDN_PreSm_Struct>();

            public class D_TM_NXDN_PreSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }
        #endregion

        #region //TM_DMR
        public class D_TM_DMR_Base_Struct
        {
            /// <summary>
            /// This class shares many field names with D_TM_NXDN_Base_Struct, but GpsReportSerial
            /// is an int here and a byte there. The four frequency fields are ints.
            /// </summary>
            public int Local_ID;
            public int PTT_ID;
            public int SOS_ID;
            public int DefaultGrp_ID;
            public byte HoldSigMarkTime;
            public byte HoldSigMarkRSSI;
            public byte VoteRSSI;
            public byte FastScanTimeOut;
            public byte SlowScanTimeOut;
            public byte RoamJudgeCount;
            public int GpsReportSerial;
            public int GpsReportChan;
            public byte GpsSwitch;
            public byte GpsSendWithTime;
            public byte GpsSendWithRange;
            public byte GpsSendWithVoice;
            public byte GpsSendWithNorMess;
            public byte GpsSendWithStaMess;
            public byte GpsSendWithSOSCall;
            public byte GpsPopTime;
            public byte GpsPopRange;
            public byte PowerLevel;
            public byte LimitBanDial;
            public byte NoOperTimeOut;
            public byte DisplayMode;
            public byte MachStunState;
            public byte CallIDEchoType;
            public byte isOptiLogin_TM;
            public byte ScanListChnNum;
            public byte GroupListNum;
            public byte ScanListType;
            public byte DynmcGroupListNum;
            public int BaiscTxFreqz;
            public int BaiscRxFreqz;
            public int CurRxFreqz_RD;
            public int CurTxFreqz_RD;
            public byte HOStartRSSI;
            public byte HOJudgeRSSI;
            public byte MonitorGroupType;
            public byte isUseLastStation;
            public byte isHoEnable;
            public byte ScanMode;
            public int ScanManualNmb;
            /// <summary>
            /// CurRcvGIDListPos is a byte position; nothing here checks it against the four
            /// RcvGIDList group objects or their counts.
            /// </summary>
            public byte CurRcvGIDListPos;
            public byte isManDown;
            public byte ManDownAlarmOffset;
            public byte ManDownCheckTime;
            public byte ManDownAlarmTime;
            public byte ManDownAlarmType;
            public byte[] Reserve = new byte[86];
            public List<D_TM_Scan_Struct> D_TM_Scan_Structs = new List<D_TM_Scan_Struct>();
            public List<D_TM_Group_Struct> D_TM_Group_Structs = new List<D_TM_Group_Struct>();
            public List<D_TM_DynmcGroup_Struct> D_TM_DynmcGroup_Structs = new List<D_TM_DynmcGroup_Struct>();

            public class D_TM_Scan_Struct
            {
                /// <summary>
                /// ScanNum is an int in this DMR scan entry, which also has its own Dig_RxCC and
                /// Dig_TxCC bytes.
                /// </summary>
                public int ScanNum;
                public byte Dig_RxCC;
                public byte Dig_TxCC;
                public byte ScanType;
                public byte ScanSwitch;
            }
            public class D_TM_Group_Struct
            {
                public int Group_ID;
            }
            public class D_TM_DynmcGroup_Struct
            {
                public int Group_ID;
            }
        }

        public class D_TM_DMR_IDGroup_Struct
        {
            public byte LinkManNum;
            public List<D_TM_DMR_ID_Struct> D_TM_DMR_ID_Structs = new List<D_TM_DMR_ID_Struct>();

            public class D_TM_DMR_ID_Struct
            {
                public int IDNumber;
                public string IDName;
                public byte IDType;
                public byte IDReserve;
            }
        }

        public class D_TM_DMR_StateSmGroup_Struct
        {
            public byte StateSmNum;
            public List<byte> StateLists = new List<byte>();
            public List<D_TM_DMR_StateSm_Struct> D_TM_DMR_StateSm_Structs = new List<D_TM_DMR_StateSm_Struct>();

            public class D_TM_DMR_StateSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_TM_DMR_PreSmGroup_Struct
        {
            public byte PreSmNum;
            public List<D_TM_DMR_PreSm_Struct> D_TM_DMR_PreSm_Structs = new List<D_TM_DMR_PreSm_Struct>();

            public class D_TM_DMR_PreSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_TM_DMR_GIDZoneGroup_Struct
        {
            /// <summary>
            /// GIDZoneNum and CurrGIDZone are bytes. Each zone's Lists holds bytes, whereas the
            /// RcvGIDList entries below hold ints.
            /// </summary>
            public byte GIDZoneNum;
            public byte CurrGIDZone;
            public List<D_TM_DMR_GIDZone_Struct> D_TM_DMR_GIDZone_Structs = new List<D_TM_DMR_GIDZone_Struct>();

            public class D_TM_DMR_GIDZone_Struct
            {
                public string Name;
                public byte CurPos;
                public byte ListNum;
                public List<byte> Lists = new List<byte>();
                public byte[] Reserve = new byte[12];
            }
        }

        public class D_TM_DMR_RcvGIDListGroup_Struct
        {
            /// <summary>
            /// GIDListNum is a byte count; each entry's CurPos and ListNum are bytes, with an int
            /// list.
            /// </summary>
            public byte GIDListNum;
            public List<D_TM_DMR_RcvGIDList_Struct> D_TM_DMR_RcvGIDList_Structs = new List<D_TM_DMR_RcvGIDList_Struct>();

            public class D_TM_DMR_RcvGIDList_Struct
            {
                public string Name;
                public byte CurPos;
                public byte ListNum;
                public List<int> Lists = new List<int>();
                public byte[] Reserve = new byte[10];
            }
        }

        public class D_TM_DMR_RcvGIDGroup_Struct
        {
            /// <summary>
            /// GIDNum is an int, so unlike most counts here it can exceed 255.
            /// </summary>
            public int GIDNum;
            public List<D_TM_DMR_RcvGID_Struct> D_TM_DMR_RcvGID_Structs = new List<D_TM_DMR_RcvGID_Struct>();

            public class D_TM_DMR_RcvGID_Struct
            {
                public string Name;
                public int ID;
                public byte IDType;
                public byte IDBitCtrl;
            }
        }
        #endregion

        #region //DM_CWID
        public class D_DM_CWID_VoiceData_Struct
        {
            /// <summary>
            /// The length comes from XmlDal.DM_CWID_BUF_LEN at construction time, 4000 by default;
            /// a buffer already made does not grow or shrink if that static changes later.
            /// </summary>
            public byte[] CWID_Voice_Buf = new byte[DM_CWID_BUF_LEN];
        }
        #endregion

        #region //DevExpend
        public class D_Dev_Expand_Struct
        {
            /// <summary>
            /// Both statics are 16 and are reached through D_Dev_Expand_Struct, not through XmlDal.
            /// </summary>
            public static int DEV_EP_ENCRYPT_SIZE = 16;
            public static int DEV_EP_LIST_LEN = 16;

            public D_Dev_EP_EncryptGroup_Struct D_Dev_EP_EncryptGroup = new D_Dev_EP_EncryptGroup_Struct();

            public class D_Dev_EP_Encrypt_Struct
            {
                public string Name;
                public string EncryptNote;
            }
            public class D_Dev_EP_EncryptGroup_Struct
            {
                /// <summary>
                /// ListNum is a byte count kept apart from the entry list, with a 30-byte Reserve
                /// between them. Each entry holds two strings that start null.
                /// </summary>
                public byte ListNum;
                public byte[] Reserve = new byte[30];
                public List<D_Dev_EP_Encrypt_Struct> D_Dev_EP_Encrypt_Structs = new List<D_Dev_EP_Encrypt_Struct>();
            }
        }
        #endregion

        #region //PDT
        public class D_TM_PDT_Base_Struct
        {
            /// <summary>
            /// Nine sub-objects are created inline, from D_TM_Pos to D_TM_DynmcGroup, so none is
            /// null on a new PDT base.
            /// </summary>
            public D_TM_Pos_Struct D_TM_Pos = new D_TM_Pos_Struct();
            public D_TM_Security_Struct D_TM_Security = new D_TM_Security_Struct();
            public D_TM_Net_Struct D_TM_Net = new D_TM_Net_Struct();
            public D_TM_Sys_Struct D_TM_Sys = new D_TM_Sys_Struct();
            public D_TM_DvlpPara_Struct D_TM_DvlpPara = new D_TM_DvlpPara_Struct();
            public D_TM_Dial_Struct D_TM_Dial = new D_TM_Dial_Struct();
            public D_TM_ScanSet_Struct D_TM_ScanSet = new D_TM_ScanSet_Struct();
            public D_TM_ExtraGrp_Struct D_TM_ExtraGrp = new D_TM_ExtraGrp_Struct();
            public D_TM_DynmcGroup_Struct D_TM_DynmcGroup = new D_TM_DynmcGroup_Struct();

            public class D_TM_Pos_Struct
            {
                /// <summary>
                /// MessSerID, PeopleQuerySerID, ReportTimeInter and ReportRangeInter are ints, and
                /// the rest are bytes, followed by a 25-byte Reserve.
                /// </summary>
                public byte isPos;
                public byte isAssistCtrlChn;
                public byte isPosActiveReport;
                public byte isInvalidPosRes;
                public byte isInvalidPosResAssistChn;
                public byte isPosSendWithVoice;
                public byte isPosSendWithVoiceForPTT;
                public byte SpeedUnit;
                public byte UpdateTime;
                public byte InfoUnit;
                public byte PTTSendType;
                public int MessSerID;
                public int PeopleQuerySerID;
                public byte ReportType;
                public int ReportTimeInter;
                public int ReportRangeInter;
                public byte PosSendWithVoiceTimeInter;
                public byte[] Reserve = new byte[25];
            }
            public class D_TM_Security_Struct
            {
                /// <summary>
                /// Security holds another set of ManDown fields with the same names as those in
                /// D_TM_DMR_Base_Struct and D_DM_DMR_Base_Struct, and each class keeps its own
                /// copy. The Reserve is 275 bytes.
                /// </summary>
                public byte AlarmType;
                public byte AlarmMode;
                public byte AlarmNumType;
                public byte AlarmNumCallType;
                public int AlarmNumber;
                public int AlarmCallSumTime;
                public byte AlarmWaitReCall;
                public byte AlarmRetryCnt;
                public byte isAlarmAuto;
                public byte isAlarmRxIgnoreGrp;
                public byte isAlarmCallCnt;
                public byte isAlarmMicHoldTime;
                public byte isAlarmRxHoldTime;
                public byte isManDown;
                public byte ManDownAlarmOffset;
                public byte ManDownCheckTime;
                public byte ManDownAlarmTime;
                public byte ManDownAlarmType;
                public byte isWorkAlone;
                public byte WorkAloneResTime;
                public byte WorkAloneWarnTime;
                public byte[] Reserve = new byte[275];
            }
            /// <summary>
            /// Each entry pairs an int SysCode with a byte PrioLevel; the entries live in
            /// D_TM_Net_Struct's list.
            /// </summary>
            public class D_TM_Net_PrioSta_Struct
            {
                public int SysCode;
                public byte PrioLevel;
            }
            public class D_TM_Net_Struct
            {
                /// <summary>
                /// NetPrioStaListNum is a byte count beside that list, stored before a 38-byte
                /// Reserve.
                /// </summary>
                public byte NetType;
                public int NetIdentify;
                public byte NetPrvcID;
                public byte NetLA;
                public int NetRegionID;
                public int NetLocalStationID;
                public byte NetCtrlChnType;
                public byte NetRoamType;
                public byte NetPrioStaListNum;
                public byte[] Reserve = new byte[38];
                public List<D_TM_Net_PrioSta_Struct> D_TM_Net_PrioSta_Structs = new List<D_TM_Net_PrioSta_Struct>();
            }
            public class D_TM_Sys_Struct
            {
                /// <summary>
                /// Sys mixes byte flags with the int fields PointPUGroup, PointPUNumber,
                /// TimerCallSum, TimerWiredCall and DataTransID, then a 36-byte Reserve.
                /// </summary>
                public byte isVox;
                public byte PowerLevel;
                public byte isPowerCtrl;
                public byte isGrpSwichClear;
                public byte PrioLevel;
                public byte isSendNickName;
                public byte NickNameDataType;
                public byte NickNamePrio;
                public byte isNickNameSync;
                public byte isPDNumberBackup;
                public byte isPointPUNumber;
                public int PointPUGroup;
                public int PointPUNumber;
                public int TimerCallSum;
                public int TimerWiredCall;
                public byte TimerPacketData;
                public byte TimerPTTOnce;
                public byte TimerCallTORetry;
                public byte TimerMainCallEcho;
                public byte TimerSlaveCallEcho;
                public byte TimerCallTips;
                public byte TimerCallDelay;
                public byte isAuthBcastGrp;
                public byte isAuthEmgCall;
                public byte isAuthPreeCall;
                public byte isAuthStaAllCall;
                public byte isAuthLocalAllCall;
                public byte isAuthRegionAllCall;
                public byte isAuthNetAllCall;
                public byte isAuthPrefixAllCall;
                public byte isAuthIncludeCall;
                public byte isAuthCustomDial;
                public byte isAuthMessRxIgnoreGrp;
                public byte isAuthLongMessRxIgnoreGrp;
                public byte AuthCallSetupMode;
                public byte AuthMessCodeType;
                public byte AuthAllCallAttr;
                public byte isCtrlTxPreempt;
                public byte CtrlTxPreeTimer;
                public byte isCtrlListening;
                public byte isPDOther;
                public byte PDLongData;
                public byte PDThirdData;
                public byte PDVersion;
                public byte PDCheck;
                public byte isWMPTTAuth;
                public byte isWMLinkCtrlCmd;
                public byte isDataTrans;
                public byte isDataTransMode;
                public byte DataTransType;
                public byte DataTransNumType;
                public int DataTransID;
                public byte DisplayMode;
                public byte MachStunState;
                public byte LimitBanDial;
                public byte NoOperTimeOut;
                public byte CurRcvGIDListPos;
                public byte[] Reserve = new byte[36];
            }
            public class D_TM_DvlpPara_Struct
            {
                /// <summary>
                /// WeakSignalRetry, WeirdVoiceAbandonTime, WakeupAsyncWaitTime, DenyRegBSExitTime
                /// and PDWaitSysTime are ints; the rest are bytes.
                /// </summary>
                public byte VoiceHeadNum;
                public byte VoiceTailNum;
                public int WeakSignalRetry;
                public byte ChnHoldTime;
                public byte RepeatMessAbandonTime;
                public byte CCErrCnt;
                public byte StopTxThreshold;
                public byte LowRSSIThreshold;
                public int WeirdVoiceAbandonTime;
                public byte StopTxSignalCnt;
                public byte isNonPartStaHandover;
                public byte isWakeupAsyncBS;
                public int WakeupAsyncWaitTime;
                public byte AuthPmaintReTxCnt;
                public byte RandRxSumTime;
                public byte MainCallChnGrantWaitTime;
                public byte SlaveCallChnGrantWaitTime;
                public byte WaitSlaveCallTime;
                public byte NorRandRxRetryCnt;
                public byte EmgRandRxRetryCnt;
                public byte WaitPTTAuthTime;
                public byte isValidBSGrpAttach;
                public byte AutoSelectBSRetryTime;
                public byte TelemetryWaitTime;
                public int DenyRegBSExitTime;
                public byte isMultNetIn;
                public byte PDChnHoldTime;
                public int PDWaitSysTime;
                public byte PDErrorCode;
                public byte[] Reserve = new byte[66];
            }
            public class D_TM_Dial_Struct
            {
                /// <summary>
                /// Local_ID and PTT_ID here are separate from the fields of the same names in the
                /// TM_NXDN and TM_DMR base classes.
                /// </summary>
                public int Local_ID;
                public int PTT_ID;
                public byte isAutoIncrease;
                public byte DailRule;
                public byte DefaltMessIDType;
                public int DefaltMessID;
                public int ProvNP;
                public int PoliceNP;
                public byte isDailMatchGrpList;
                public byte VarCharLen;
                public byte isTempSetCurrGrp;
                public byte DynmGrpScanList;
                public byte DynmGrpEncryType;
                public byte[] Reserve = new byte[286];
            }
            public class D_TM_ScanFix_Struct
            {
                public byte ScanMode;
                public int ScanStartChn;
                public int ScanStopChn;
                public int RxBaseFreq;
                public int TxBaseFreq;
                public byte CtrlChnInter;
                public byte ChnShift;
                public byte isCtrlChnUpdate;
                public byte CtrlChnVersion;
                public byte[] Reserve = new byte[23];
            }
            public class D_TM_ScanSet_Struct
            {
                /// <summary>
                /// D_ScanFix_Struct is created inline, so D_TM_ScanSet.D_ScanFix_Struct is not null
                /// on a new object, and the PDT base and its _Clone each hold their own.
                /// </summary>
                public byte CtrlChnType;
                public int ScanManualNmb;
                public byte isManualSwitch;
                public byte NonPrioChnScanTher;
                public byte PrioChnScanTher;
                public byte RSSIShift;
                public byte NearStaUpdateTime;
                public byte isNetSlotSync;
                public byte isScanParaSync;
                public byte TxHuntTherShift;
                public byte isNonSpecialCtrlChn;
                public byte isSameStaMultFreqScan;
                public byte NonCtrlChnHoldTime;
                public byte isBackScan;
                public byte BSInterTime;
                public byte BSSingleStaOnline;
                public byte BSUnCndOnlineStartTime;
                public byte BSWeakMode;
                public byte BSWeakModeTher;
                public byte BSWeakModeShift;
                public byte isHomeScan;
                public byte HSSwitchTher;
                public byte HSInterTime;
                public byte HSRSSIShift;
                public byte HSChnPrio;
                public int HSChn_1;
                public int HSChn_2;
                public byte isHunt;
                public byte HTStartTher;
                public byte HTInterTime;
                public byte HTRSSIShift;
                public byte isHTRx;
                public byte HTRxSwitchTher;
                public byte isHTTx;
                public byte HTTxSwitchTher;
                public byte HTWeakMode;
                public byte HTWeakModeTher;
                public byte HTWeakModeShift;
                public byte isUseLastStation;
                public byte HoldSigMarkTime;
                public D_TM_ScanFix_Struct D_ScanFix_Struct = new D_TM_ScanFix_Struct();
                public byte[] Reserve = new byte[17];
            }
            public class D_TM_ExtraGrp_Struct
            {
                /// <summary>
                /// MonitorGroupType also exists in D_TM_DMR_Base_Struct; the two are separate
                /// fields.
                /// </summary>
                public byte isCallerEcho;
                public byte isNearCallerEcho;
                public byte isCurrGrpReport;
                public byte isGrpAttach;
                public byte isScanGrpList;
                public byte ScanGrpAttachRetryInterTime;
                public byte ScanGrpAttachRetryCnt;
                public byte ScanGrpNonListType;
                public byte CurrGrpRetryInterTime;
                public byte CurrGrpRetryCnt;
                public byte KnobSwitchValidTime;
                public byte isAutoOptiValidSta;
                public byte AutoOptiValidStaRetryInterTime;
                public byte AutoOptiValidStaSwitchTher;
                public byte AutoOptiValidStaSwitchOrder;
                public byte isRegGrpAttach;
                public byte MonitorGroupType;
                public byte[] Reserve = new byte[83];
            }
            public class D_TM_DynmcGroup_Struct
            {
                /// <summary>
                /// DynmcGroupListNum is a byte count kept apart from the int list Lists.
                /// </summary>
                public byte DynmcGroupListNum;
                public byte[] Reserve = new byte[11];
                public List<int> Lists = new List<int>();
            }
        }

        public class D_TM_PDT_ScanFixChn_Struct
        {
            /// <summary>
            /// FixChnListNum is a byte, and each entry has a string name with int StaNum and
            /// ChnNum; a 39-byte Reserve follows the count.
            /// </summary>
            public byte FixChnListNum;
            public byte[] Reserve = new byte[39];
            public List<D_TM_PDT_ScanFixChn_List_Struct> D_TM_PDT_ScanFixChn_List_Structs = new List<D_TM_PDT_ScanFixChn_List_Struct>();

            public class D_TM_PDT_ScanFixChn_List_Struct
            {
                public string StaName;
                public int StaNum;
                public int ChnNum;
            }
        }

        public class D_TM_PDT_ScanFlexChn_Struct
        {
            /// <summary>
            /// Flexible entries add int SysCode, RxFreq and TxFreq to the fixed-entry fields, plus
            /// a 10-byte Reserve per entry.
            /// </summary>
            public byte FlexChnListNum;
            public byte[] Reserve = new byte[9];
            public List<D_TM_PDT_ScanFlexChn_List_Struct> D_TM_PDT_ScanFlexChn_List_Structs = new List<D_TM_PDT_ScanFlexChn_List_Struct>();

            public class D_TM_PDT_ScanFlexChn_List_Struct
            {
                public string StaName;
                public int StaNum;
                public int ChnNum;
                public int SysCode;
                public int RxFreq;
                public int TxFreq;
                public byte[] Reserve = new byte[10];
            }
        }

        public class D_TM_PDT_ScanTeam_Struct
        {
            /// <summary>
            /// TeamNum is a byte. Each team keeps a byte ChnNum beside its int ChnList, plus a
            /// 33-byte Reserve.
            /// </summary>
            public byte TeamNum;
            public byte[] Reserve = new byte[9];
            public List<D_TM_PDT_ScanTeam_List_Struct> D_TM_PDT_ScanTeam_List_Structs = new List<D_TM_PDT_ScanTeam_List_Struct>();

            public class D_TM_PDT_ScanTeam_List_Struct
            {
                public string Name;
                public byte ChnNum;
                public List<int> ChnList = new List<int>();
                public byte[] Reserve = new byte[33];
            }
        }

        public class D_TM_PDT_IDGroup_Struct
        {
            /// <summary>
            /// The PDT ID, StateSm, PreSm, GIDZone, RcvGIDList and RcvGID classes have the same
            /// fields as the TM_DMR ones but are distinct types, so data moves between them only by
            /// copying field by field.
            /// </summary>
            public byte LinkManNum;
            public List<D_TM_PDT_ID_Struct> D_TM_PDT_ID_Structs = new List<D_TM_PDT_ID_Struct>();

            public class D_TM_PDT_ID_Struct
            {
                public int IDNumber;
                public string IDName;
                public byte IDType;
                public byte IDReserve;
            }
        }

        public class D_TM_PDT_StateSmGroup_Struct
        {
            /// <summary>
            /// StateLists (bytes) and the message list are separate, and counts and DataLen values
            /// are stored apart from the data they describe.
            /// </summary>
            public byte StateSmNum;
            public List<byte> StateLists = new List<byte>();
            public List<D_TM_PDT_StateSm_Struct> D_TM_PDT_StateSm_Structs = new List<D_TM_PDT_StateSm_Struct>();

            public class D_TM_PDT_StateSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_TM_PDT_PreSmGroup_Struct
        {
            public byte PreSmNum;
            public List<D_TM_PDT_PreSm_Struct> D_TM_PDT_PreSm_Structs = new List<D_TM_PDT_PreSm_Struct>();

            public class D_TM_PDT_PreSm_Struct
            {
                public byte DataLen;
                public string Data;
            }
        }

        public class D_TM_PDT_GIDZoneGroup_Struct
        {
            /// <summary>
            /// Lists holds bytes here, as in the TM_DMR GIDZone class.
            /// </summary>
            public byte GIDZoneNum;
            public byte CurrGIDZone;
            public List<D_TM_PDT_GIDZone_Struct> D_TM_PDT_GIDZone_Structs = new List<D_TM_PDT_GIDZone_Struct>();

            public class D_TM_PDT_GIDZone_Struct
            {
                public string Name;
                public byte CurPos;
                public byte ListNum;
                public List<byte> Lists = new List<byte>();
                public byte[] Reserve = new byte[12];
            }
        }

        public class D_TM_PDT_RcvGIDListGroup_Struct
        {
            /// <summary>
            /// GIDListNum is a byte, and each entry's Lists holds ints.
            /// </summary>
            public byte GIDListNum;
            public List<D_TM_PDT_RcvGIDList_Struct> D_TM_PDT_RcvGIDList_Structs = new List<D_TM_PDT_RcvGIDList_Struct>();

            public class D_TM_PDT_RcvGIDList_Struct
            {
                public string Name;
                public byte CurPos;
                public byte ListNum;
                public List<int> Lists = new List<int>();
                public byte[] Reserve = new byte[10];
            }
        }

        public class D_TM_PDT_RcvGIDGroup_Struct
        {
            /// <summary>
            /// GIDNum is an int; each entry has a string Name, an int ID and two bytes.
            /// </summary>
            public int GIDNum;
            public List<D_TM_PDT_RcvGID_Struct> D_TM_PDT_RcvGID_Structs = new List<D_TM_PDT_RcvGID_Struct>();

            public class D_TM_PDT_RcvGID_Struct
            {
                public string Name;
                public int ID;
                public byte IDType;
                public byte IDBitCtrl;
            }
        }
        #endregion
        #endregion
    }
}
