/*
 * Defines one large, fully public data model. It has enums for ports, read/write modes, ID kinds,
 * channel modes and numbered configuration-block kinds, plus instance fields that track packet
 * reads, retries, clone flags and device identity. It also has static size constants and nested
 * classes that group parameters, and every sub-object and list is created when its parent is
 * constructed. Constructing XmlDal therefore builds the whole graph at once, including 41
 * channel-group objects, eight 4000-byte voice buffers and an 8192-byte read buffer, with every
 * list empty and every count at 0. The file declares no methods, so nothing here keeps a count
 * byte equal to its list's length, keeps a value inside the range a size constant names, or copies
 * between a field and its _Clone twin; code that fills or reads an instance must do that itself.
 * Several blocks reuse one nested class name, such as D_TM_Scan_Struct, for different shapes, so
 * matching names do not mean interchangeable types.
 */
using System;
using System.Threading;
using System.Collections.Generic;

namespace MidaVel
{
    /// <summary>
    /// Nothing in the class is readonly or const, and every member is public. Any holder of an
    /// instance can swap a buffer, replace a nested block or change a static size, and a replaced
    /// block is not reset or validated by anything here. The nested types are declared inside
    /// XmlDal, so outside code names them with the XmlDal. prefix, for example
    /// XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct.
    /// </summary>
    public class XmlDal 
    {
        #region 枚举变量
        /// <summary>
        /// Implicit numbering gives USB 0, COMM 1 and MDriver 2; e_PortType therefore starts as
        /// USB, since a new enum field holds 0.
        /// </summary>
        public enum DalPortType
        {
            USB = 0,
            COMM,
            MDriver
        }
        /// <summary>
        /// WritePara is 0, ReadPara 1 and ClonePara 2; reordering the members changes these numbers
        /// for any code that stores or compares them as integers.
        /// </summary>
        public enum DalRWParaType
        {
            WritePara = 0,
            ReadPara,
            ClonePara
        }
        /// <summary>
        /// NONE 0, Enable 1, Unable 2, Fail 3, UnSupport 4; only NONE is numbered explicitly, so
        /// each later member is one more than the member before it.
        /// </summary>
        public enum DalPasswordEnType
        {
            NONE = 0,
            Enable,
            Unable,
            Fail,
            UnSupport
        }
        /// <summary>
        /// NONE 0, FAIL 1, SUCCESS 2; e_ReadDataType starts as NONE, so a fresh instance reports
        /// neither failure nor success.
        /// </summary>
        public enum DalReadDataType
        {
            NONE = 0,
            FAIL,
            SUCCESS
        }
        /// <summary>
        /// NONE 0, Act 1, UnAct 2, numbered by declaration order.
        /// </summary>
        public enum DalSoftVersionType
        {
            NONE = 0,
            Act,
            UnAct
        }
        /// <summary>
        /// chinese is 0 and english 1, so e_LangType starts as chinese. The shortcut-key name
        /// arrays further down also come as Chinese and English pairs with matching order.
        /// </summary>
        public enum DalLangType
        {
            chinese = 0,
            english
        }
        // ID类型
        public enum DalIDType
        {
            /// <summary>
            /// Values follow declaration order from 0 to 17: ID_Single is 2, ID_Group 3, ID_All 9
            /// and ID_POC_All_Group 17. The comma after the last member is legal C# and adds no
            /// member; inserting a member anywhere but the end renumbers everything after it.
            /// </summary>
            ID_Invalid = 0,
            ID_Repeater,
            ID_Single,
            ID_Group,
            ID_Broadcast,
            ID_Emergency,
            ID_PSTN,
            ID_Dispatcher,
            ID_PSTN_ID,
            ID_All,
            ID_All_Group,
            ID_All_Station,
            ID_All_Local,
            ID_All_All,
            ID_PSTN_All_Group,
            ID_POC_ID,
            ID_POC_Group,
            ID_POC_All_Group,
        }

        // 终端ID类型
        public enum DalTMDIDType
        {
            /// <summary>
            /// No member is given a number, so ID_Participant is 0, ID_Response 1 and ID_Background
            /// 2, and e_TMDIDType starts as ID_Participant.
            /// </summary>
            ID_Participant,
            ID_Response,
            ID_Background
        }

        /// <summary>
        /// Numbering runs 0 to 3 and e_ChnMode starts as Chn_Idle. D_DM_Chn_Struct.ChnMode is a
        /// byte, not this enum, so moving between the two takes an explicit cast, and the byte can
        /// also hold values above 3.
        /// </summary>
        public enum DalChnMode
        {
            Chn_Idle = 0,           // 未设置
            Chn_Dig,                // 数字
            Chn_Ana,                // 模拟
            Chn_Mix                 // 混合
        }

        /// <summary>
        /// Numbering starts at 1, so default(DalCfgType) is 0 and matches no named member;
        /// e_CfgType holds that value before assignment. Every later member counts up by one in
        /// declaration order: Flash_DM_Base is 2, Flash_DM_ScanList 14, Flash_Para_Type_Dev_LOGO
        /// 39, Flash_TM_PDT_RailMark 75 and Flash_DM_Chn_40 106.
        /// </summary>
        public enum DalCfgType
        {
            Flash_DevPara = 1,       // 设备参数
            Flash_DM_Base,           // 对讲机基础参数
            Flash_DM_Zone,           // 对讲机区域组（旧）
            /// <summary>
            /// Channel groups 1 to 10 take the values 4 to 13 (group n is n + 3). Groups 11 to 40
            /// sit at the end of the enum and take 77 to 106 (group n is n + 66), so no single
            /// offset maps every group number to its value.
            /// </summary>
            Flash_DM_Chn_1,          // 对讲机信道组1（旧）
            Flash_DM_Chn_2,          // 对讲机信道组2（旧）
            Flash_DM_Chn_3,          // 对讲机信道组3（旧）
            Flash_DM_Chn_4,          // 对讲机信道组4（旧）
            Flash_DM_Chn_5,          // 对讲机信道组5（旧）
            Flash_DM_Chn_6,          // 对讲机信道组6（旧）
            Flash_DM_Chn_7,          // 对讲机信道组7（旧）
            Flash_DM_Chn_8,          // 对讲机信道组8（旧）
            Flash_DM_Chn_9,          // 对讲机信道组9（旧）
            Flash_DM_Chn_10,         // 对讲机信道组10（旧）
            Flash_DM_ScanList,       // 对讲机扫描列表组（旧）
            Flash_DM_RoamList,       // 对讲机漫游列表组（旧）
            Flash_DM_Alarm,          // 对讲机告警组（旧）
            Flash_DM_PhoneCall,      // 对讲机电话组（旧）
            Flash_DM_HDC1200,        // 对讲机HDC1200组（旧）
            Flash_DM_DMR_Base,       // DMR基础组（旧）
            Flash_DM_DMR_Encrypt,    // DMR加密组（旧）
            Flash_DM_DMR_RcvGIDList, // DMR接收GID组（旧）
            Flash_DM_DMR_ID,         // DMR地址簿组（旧）
            Flash_DM_DMR_StateSm,    // DMR状态短信组（旧）
            Flash_DM_DMR_PreSm,      // DMR预定义短信组（旧）
            Flash_DM_NXDN_Base,      // NXDN基础组（旧）
            Flash_DM_NXDN_ID,        // NXDN地址簿组（旧）
            Flash_DM_NXDN_StateSm,   // NXDN状态短信组（旧）
            Flash_DM_NXDN_PreSm,     // NXDN预定义短信组（旧）
            /// <summary>
            /// The NXDN relay entries run from 29 here through 38, Flash_TM_NXDN_PreSm.
            /// </summary>
            Flash_TM_NXDN_Base,      // NXDN中继基础组（旧）
            Flash_TM_NXDN_DepID_1,   // NXDN中继单位ID组（旧）
            Flash_TM_NXDN_DepID_2,   // NXDN中继单位ID组（旧）
            Flash_TM_NXDN_Chn,       // NXDN中继信道组（旧）
            Flash_TM_NXDN_Station_1, // NXDN中继基站组1（旧）
            Flash_TM_NXDN_Station_2, // NXDN中继基站组2（旧）
            Flash_TM_NXDN_StaZone,   // NXDN中继基站区域组（旧）
            Flash_TM_NXDN_ID,        // NXDN中继地址簿组（旧）
            Flash_TM_NXDN_StateSm,   // NXDN中继状态短信组（旧）
            Flash_TM_NXDN_PreSm,     // NXDN中继预定义短信组（旧）
            /// <summary>
            /// Sits between the NXDN and DMR relay entries at 39; moving it would shift every later
            /// value by one.
            /// </summary>
            Flash_Para_Type_Dev_LOGO,// 开机logo
            Flash_TM_DMR_Base,       // DMR中继基础组（旧）
            Flash_TM_DMR_ID,         // DMR中继地址簿组（旧）
            Flash_TM_DMR_StateSm,    // DMR中继状态短信组（旧）
            Flash_TM_DMR_PreSm,      // DMR中继预定义短信组（旧）
            /// <summary>
            /// The eight CWID voice-data entries are consecutive, 44 to 51, so entry n is 43 + n;
            /// Flash_DM_CWID_Data_3 is 46. XmlDal has eight voice-data fields with suffixes 1 to 8.
            /// </summary>
            Flash_DM_CWID_Data_1,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_2,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_3,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_4,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_5,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_6,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_7,    // CWID语音数据（发射临时添加）
            Flash_DM_CWID_Data_8,    // CWID语音数据（发射临时添加）
            /// <summary>
            /// The DMR GID zone, the three list entries and the three GID entries take 52 to 58.
            /// </summary>
            Flash_TM_DMR_GIDZone,    // DMR中继GID设置组（旧）
            Flash_TM_DMR_GIDList_1,  // DMR中继GID列表组（旧）
            Flash_TM_DMR_GIDList_2,  // DMR中继GID列表组（旧）
            Flash_TM_DMR_GIDList_3,  // DMR中继GID列表组（旧）
            Flash_TM_DMR_GID_1,      // DMR中继GID组（旧）
            Flash_TM_DMR_GID_2,      // DMR中继GID组（旧）
            Flash_TM_DMR_GID_3,      // DMR中继GID组（旧）
            /// <summary>
            /// Flash_TM_Base is 59 and Flash_Dev_Expand 60.
            /// </summary>
            Flash_TM_Base,           // 终端模式基础参数组（新）
            Flash_Dev_Expand,        // 设备扩展参数（新）
            /// <summary>
            /// The PDT entries run from 61 here to 75 at Flash_TM_PDT_RailMark.
            /// </summary>
            Flash_TM_PDT_Base,       // PDT终端PDT基础参数（旧）
            Flash_TM_PDT_Scan_FixChn,// PDT终端固定信道信息组（旧）
            Flash_TM_PDT_Scan_FlexChn,// PDT终端非固定信道信息组（旧）
            Flash_TM_PDT_Scan_Team,  // PDT终端固定信道分组（旧）
            Flash_TM_PDT_ID,         // PDT终端地址簿组（旧）
            Flash_TM_PDT_StateSm,    // PDT终端状态短信组（旧）
            Flash_TM_PDT_PreSm,      // PDT终端预定义短信组（旧）
            Flash_TM_PDT_GIDZone,    // PDT终端GID设置组（旧）
            Flash_TM_PDT_GIDList_1,  // PDT终端GID列表组（旧）
            Flash_TM_PDT_GIDList_2,  // PDT终端GID列表组（旧）
            Flash_TM_PDT_GIDList_3,  // PDT终端GID列表组（旧）
            Flash_TM_PDT_GID_1,      // PDT终端GID组（旧）
            Flash_TM_PDT_GID_2,      // PDT终端GID组（旧）
            Flash_TM_PDT_GID_3,      // PDT终端GID组（旧）
            Flash_TM_PDT_RailMark,   // PDT终端铁路标志组（旧）
            /// <summary>
            /// Flash_DM_Zone_2 is 76, directly followed by channel groups 11 to 40 at 77 to 106.
            /// </summary>
            Flash_DM_Zone_2,         // 对讲机区域组（旧）
            Flash_DM_Chn_11,         // 对讲机信道组11（旧）
            Flash_DM_Chn_12,         // 对讲机信道组12（旧）
            Flash_DM_Chn_13,         // 对讲机信道组13（旧）
            Flash_DM_Chn_14,         // 对讲机信道组14（旧）
            Flash_DM_Chn_15,         // 对讲机信道组15（旧）
            Flash_DM_Chn_16,         // 对讲机信道组16（旧）
            Flash_DM_Chn_17,         // 对讲机信道组17（旧）
            Flash_DM_Chn_18,         // 对讲机信道组18（旧）
            Flash_DM_Chn_19,         // 对讲机信道组19（旧）
            Flash_DM_Chn_20,         // 对讲机信道组20（旧）
            Flash_DM_Chn_21,         // 对讲机信道组21（旧）
            Flash_DM_Chn_22,         // 对讲机信道组22（旧）
            Flash_DM_Chn_23,         // 对讲机信道组23（旧）
            Flash_DM_Chn_24,         // 对讲机信道组24（旧）
            Flash_DM_Chn_25,         // 对讲机信道组25（旧）
            Flash_DM_Chn_26,         // 对讲机信道组26（旧）
            Flash_DM_Chn_27,         // 对讲机信道组27（旧）
            Flash_DM_Chn_28,         // 对讲机信道组28（旧）
            Flash_DM_Chn_29,         // 对讲机信道组29（旧）
            Flash_DM_Chn_30,         // 对讲机信道组30（旧）
            Flash_DM_Chn_31,         // 对讲机信道组31（旧）
            Flash_DM_Chn_32,         // 对讲机信道组32（旧）
            Flash_DM_Chn_33,         // 对讲机信道组33（旧）
            Flash_DM_Chn_34,         // 对讲机信道组34（旧）
            Flash_DM_Chn_35,         // 对讲机信道组35（旧）
            Flash_DM_Chn_36,         // 对讲机信道组36（旧）
            Flash_DM_Chn_37,         // 对讲机信道组37（旧）
            Flash_DM_Chn_38,         // 对讲机信道组38（旧）
            Flash_DM_Chn_39,         // 对讲机信道组39（旧）
            Flash_DM_Chn_40          // 对讲机信道组40（旧）
        }

        /// <summary>
        /// NONE 0, DownOffset 1, UpOffset 2, Unknown 3; e_FreqOffset starts at NONE. The string
        /// Freq_Offset is a separate field, and nothing here keeps it in step with e_FreqOffset.
        /// </summary>
        public enum DalFreqOffset
        {
            NONE = 0,
            DownOffset,
            UpOffset,
            Unknown
        }

        /// <summary>
        /// NONE 0, EncryptCheck 1, EncryptRW 2; the trailing comma adds no member.
        /// </summary>
        public enum DalEncryptType
        {
            NONE = 0,
            EncryptCheck,
            EncryptRW,
        }

        /// <summary>
        /// The only member, Common, is 1. The type's default 0 has no name, and C# lets any int be
        /// cast to the enum, so values outside the named set are still representable.
        /// </summary>
        public enum DalScanPriSelect
        {
            Common = 1
        }

        /// <summary>
        /// Both values are written out explicitly, Low 0 and High 1, so reordering the lines would
        /// not change them.
        /// </summary>
        public enum DalDigTxPow
        {
            Low = 0,
            High = 1
        }

        /// <summary>
        /// RcvLimit is fixed at 16 rather than counted from 0; the enum's default 0 carries no
        /// name.
        /// </summary>
        public enum DalRRSLmtMode
        {
            RcvLimit = 16
        }

        /// <summary>
        /// Eleven is 1 and is the only member, so the default 0 again has no name.
        /// </summary>
        public enum DalDialingRule
        {
            Eleven = 1
        }
        #endregion

        #region 全局变量
        /// <summary>
        /// No initializer, so this stays null until assigned; indexing it or reading Length before
        /// then throws NullReferenceException.
        /// </summary>
        public byte[] DalFlashOutBuff;
        /// <summary>
        /// Starts at 0, while ReadDataPackIndex starts at 1; nothing here ties the two together or
        /// bounds either.
        /// </summary>
        public int ReadDataPackSum;
        /// <summary>
        /// Starts at 0. ReadDataBuf holds 8192 bytes, so positions 0 to 8191 index it; writing at
        /// 8192 or beyond throws IndexOutOfRangeException.
        /// </summary>
        public int ReadDataPos;
        /// <summary>
        /// Both clone flags start false, like every bool field here declared without an
        /// initializer.
        /// </summary>
        public bool isCloneProcess;
        public bool isCloneReading;
        /// <summary>
        /// RepeatDataBuf holds 129 bytes, so a length up to 129 fits it; copying more bytes than
        /// that into the buffer would throw.
        /// </summary>
        public int RepeatDataLen;
        /// <summary>
        /// RepeatCnt and RepeatRWCnt start at 0; the static REPEAT_CNT_SIZE is 3 and
        /// REPEAT_RW_CNT_SIZE 10.
        /// </summary>
        public int RepeatCnt;
        public int RepeatRWCnt;
        public string Freq_Offset;
        /// <summary>
        /// Starts false, and the path field that follows starts null, so reading the path needs a
        /// null check until something assigns it.
        /// </summary>
        public bool isOpenCWIDFile;
        public string CWIDFIlePath;
        /// <summary>
        /// Null until assigned, unlike ReadDataBuf and RepeatDataBuf, which are allocated with the
        /// object.
        /// </summary>
        public byte[] G729DataBuff;
        public bool isUpdateBase;
        /// <summary>
        /// A byte despite its is- prefix, so it holds 0 to 255 rather than true or false. The same
        /// holds for the many byte-typed is- fields in the nested blocks.
        /// </summary>
        public byte isIDAutoAdd_T_TM;
        /// <summary>
        /// Each enum field starts at its type's zero: e_LangType is chinese, e_PortType USB,
        /// e_ChnMode Chn_Idle, e_IDType ID_Invalid and e_TMDIDType ID_Participant. e_ReadDataType
        /// and e_FreqOffset start at NONE, and e_CfgType starts at an unnamed 0.
        /// </summary>
        public DalLangType e_LangType;
        public DalPortType e_PortType;
        public DalChnMode e_ChnMode;
        public DalIDType e_IDType;
        public DalTMDIDType e_TMDIDType;
        public DalCfgType e_CfgType;
        public DalReadDataType e_ReadDataType;
        public DalFreqOffset e_FreqOffset;
        /// <summary>
        /// Starts at 1, the only counter here that does not start at 0.
        /// </summary>
        public int ReadDataPackIndex = 1;
        /// <summary>
        /// Starts true, unlike the bool flags declared without an initializer, which start false.
        /// </summary>
        public bool isReadDataChkOK = true;
        /// <summary>
        /// 8192 bytes, allocated once per XmlDal. An array's length never changes, so a larger read
        /// needs a new array assigned to this field.
        /// </summary>
        public byte[] ReadDataBuf = new byte[8192];
        /// <summary>
        /// Also starts true.
        /// </summary>
        public bool isChk = true;
        /// <summary>
        /// 129 bytes, so valid indexes are 0 to 128.
        /// </summary>
        public byte[] RepeatDataBuf = new byte[129];
        /// <summary>
        /// Its seven string fields start null.
        /// </summary>
        public D_Dev_MEI_Struct D_Dev_MEI_Structs = new D_Dev_MEI_Struct();

        // 快捷按键功能名称
        public string[] s_ShortCutKey_DM_Chs = new string[] { "无功能", "常用联系列表", "待机界面", "平倒告警", "电池电量显示", "电话列表", "短信息", "对讲机静音", "功率级别调整", "定位信息上传", "键盘锁", "接收振动", "紧急告警关闭", "紧急告警开启", "静噪设置", "静噪级别调整", "联系列表", "区域上调", "区域下调", "日间/夜间模式", "扫描", "同频中转", "信道上调", "信道下调", "音量上调", "音量下调", "状态列表", "亮度上调", "亮度下调", "空口发送信道参数", "空口接收信道参数", "工作模式", "紧急组呼", "一键告警撤离" };
        /// <summary>
        /// This English array and the Chinese one before it each hold 34 names in the same order,
        /// so index k names the same entry in both. Index 9 is 定位信息上传 and Position Report, and
        /// index 0 in every shortcut list means no function. Adding a name to one array without
        /// adding it to the other at the same index makes them disagree.
        /// </summary>
        public string[] s_ShortCutKey_DM_En = new string[] { "None", "Favorite Contact List", "Home Screen", "Man Down", "Battery Power Indicator", "Phone List", "Message", "Radio Silent", "Adjust Power Level", "Position Report", "Keypad Lock", "Receiving Vibration", "Emergency Off", "Emergency On", "Squelch Set", "Adjust Squelch Level", "Contact List", "Zone Up", "Zone Down", "Day/Night Mode", "Scan", "Same Frequency Transfer", "Channel Up", "Channel Down", "Volume Up", "Volume Down", "Status List", "Light Up", "Light Down", "Air Interface Send Channel Para", "Air Interface Receive Channel Para", "Work Mode", "Emergency Group Call", "EM Alarm Evacuation" };
        /// <summary>
        /// The terminal-mode pair holds 31 names each. Indexes 0 to 8 name the same entries as the
        /// DM lists, but these lists have no position-report entry, so from index 9 on the same
        /// index names a different entry: index 9 is Keypad Lock here but Position Report in the DM
        /// lists. The English array that follows matches this one index for index.
        /// </summary>
        public string[] s_ShortCutKey_TM_Chs = new string[] { "无功能", "常用联系列表", "待机界面", "平倒告警", "电池电量显示", "电话列表", "短信息", "对讲机静音", "功率级别调整", "键盘锁", "接收振动", "紧急告警关闭", "紧急告警开启", "联系列表", "日间/夜间模式", "音量上调", "音量下调", "状态列表", "亮度上调", "亮度下调", "查看当前扫描列表", "拆线", "当前组群联系人", "工作模式", "加密", "手动执行扫描", "越区切换", "组号上调", "组号下调", "组列表上调", "组列表下调" };
        public string[] s_ShortCutKey_TM_En = new string[] { "None", "Favorite Contact List", "Home Screen", "Man Down", "Battery Power Indicator", "Phone List", "Message", "Radio Silent", "Adjust Power Level", "Keypad Lock", "Receiving Vibration", "Emergency Off", "Emergency On", "Contact List", "Day/Night Mode", "Volume Up", "Volume Down", "Status List", "Light Up", "Light Down", "View Current Scan List", "Clear Down", "Current Subgroup Contact", "Work Mode", "Encryption", "Manual Scan", "Hand Over", "Group Num Up", "Group Num Down", "Group List Up", "Group List Down" };

        /// <summary>
        /// All eleven flags in this object start false.
        /// </summary>
        public D_Dal_MEIDetail_Struct D_Dal_MEIDetail_Structs = new D_Dal_MEIDetail_Struct();

        // 设备信息
        public string DevType = "TX-X280";
        /// <summary>
        /// These identity strings start with fixed literals rather than null, so they can be read
        /// before anything assigns them; the other string fields in the class start null.
        /// </summary>
        public string DevSerialNum = "3101207";
        public string DevSoftVer = "S0.0.0";
        public string DevHardVer = "Y0.0.0";
        public string DevMEI = "X-200-N-V1-A-00000";
        /// <summary>
        /// Starts equal to DevMEI. Strings are immutable, so assigning a new value to either field
        /// leaves the other unchanged.
        /// </summary>
        public string TempDevMEI = "X-200-N-V1-A-00000";

        // 参数缓存
        public D_Dev_GroupBuf_Struct D_Dev_GroupBuf_Structs = new D_Dev_GroupBuf_Struct();
        /// <summary>
        /// A second, separately constructed instance of the device block. These are classes, so
        /// writing D_Dev_GroupBuf_Structs_Clone = D_Dev_GroupBuf_Structs would make both fields
        /// point at one object, and an edit through either would show in both. Keeping them apart
        /// needs field-by-field copies, including the nested lists. The same holds for every _Clone
        /// field below.
        /// </summary>
        public D_Dev_GroupBuf_Struct D_Dev_GroupBuf_Structs_Clone = new D_Dev_GroupBuf_Struct();
        public D_DM_BaseGroupBuf_Struct D_DM_BaseGroupBuf_Structs = new D_DM_BaseGroupBuf_Struct();
        public D_DM_BaseGroupBuf_Struct D_DM_BaseGroupBuf_Structs_Clone = new D_DM_BaseGroupBuf_Struct();
        /// <summary>
        /// Two zone-group objects of the same type, each with its own empty zone list.
        /// </summary>
        public D_DM_ZoneGroup_Struct D_DM_ZoneGroup_Structs_1 = new D_DM_ZoneGroup_Struct();
        public D_DM_ZoneGroup_Struct D_DM_ZoneGroup_Structs_2 = new D_DM_ZoneGroup_Struct();
        /// <summary>
        /// Forty-one channel-group objects, suffixes 0 through 40, each with its own empty entry
        /// list. They are separate fields, not an array, so code that walks them has to name each
        /// one or gather them into a collection first.
        /// </summary>
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_0 = new D_DM_ChnGroup_Struct();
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
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_11 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_12 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_13 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_14 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_15 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_16 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_17 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_18 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_19 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_20 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_21 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_22 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_23 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_24 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_25 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_26 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_27 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_28 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_29 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_30 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_31 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_32 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_33 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_34 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_35 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_36 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_37 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_38 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_39 = new D_DM_ChnGroup_Struct();
        public D_DM_ChnGroup_Struct D_DM_ChnGroup_Structs_40 = new D_DM_ChnGroup_Struct();
        public D_DM_ScanListGroup_Struct D_DM_ScanListGroup_Structs = new D_DM_ScanListGroup_Struct();
        public D_DM_RoamListGroup_Struct D_DM_RoamListGroup_Structs = new D_DM_RoamListGroup_Struct();
        public D_DM_Alarm_Struct D_DM_Alarm_Structs = new D_DM_Alarm_Struct();
        public D_DM_PhoneCall_Struct D_DM_PhoneCall_Structs = new D_DM_PhoneCall_Struct();
        public D_DM_HDC1200_Struct D_DM_HDC1200_Structs = new D_DM_HDC1200_Struct();
        /// <summary>
        /// The DM_DMR_, DM_NXDN_, TM_NXDN_ and TM_DMR_ blocks that follow use a separate class per
        /// protocol and mode, even where the fields match, so an object of one cannot be assigned
        /// to a field of another.
        /// </summary>
        public D_DM_DMR_Base_Struct D_DM_DMR_Base_Structs = new D_DM_DMR_Base_Struct();
        public D_DM_DMR_EncryptGroup_Struct D_DM_DMR_EncryptGroup_Structs = new D_DM_DMR_EncryptGroup_Struct();
        public D_DM_DMR_RcvGIDListGroup_Struct D_DM_DMR_RcvGIDListGroup_Structs = new D_DM_DMR_RcvGIDListGroup_Struct();
        public D_DM_DMR_IDGroup_Struct D_DM_DMR_IDGroup_Structs = new D_DM_DMR_IDGroup_Struct();
        public D_DM_DMR_StateSmGroup_Struct D_DM_DMR_StateSmGroup_Structs = new D_DM_DMR_StateSmGroup_Struct();
        public D_DM_DMR_PreSmGroup_Struct D_DM_DMR_PreSmGroup_Structs = new D_DM_DMR_PreSmGroup_Struct();
        public D_DM_NXDN_Base_Struct D_DM_NXDN_Base_Structs = new D_DM_NXDN_Base_Struct();
        public D_DM_NXDN_IDGroup_Struct D_DM_NXDN_IDGroup_Structs = new D_DM_NXDN_IDGroup_Struct();
        public D_DM_NXDN_StateSmGroup_Struct D_DM_NXDN_StateSmGroup_Structs = new D_DM_NXDN_StateSmGroup_Struct();
        public D_DM_NXDN_PreSmGroup_Struct D_DM_NXDN_PreSmGroup_Structs = new D_DM_NXDN_PreSmGroup_Struct();
        /// <summary>
        /// The terminal base block; unlike D_DM_BaseGroupBuf_Structs, it has no _Clone twin.
        /// </summary>
        public D_TM_BaseGroupBuf_Struct D_TM_BaseGroupBuf_Structs = new D_TM_BaseGroupBuf_Struct();
        public D_TM_NXDN_Base_Struct D_TM_NXDN_Base_Structs = new D_TM_NXDN_Base_Struct();
        public D_TM_NXDN_Base_Struct D_TM_NXDN_Base_Structs_Clone = new D_TM_NXDN_Base_Struct();
        /// <summary>
        /// Two department-ID groups, _1 and _2, of one type.
        /// </summary>
        public D_TM_NXDN_DepIDGroup_Struct D_TM_NXDN_DepIDGroup_Structs_1 = new D_TM_NXDN_DepIDGroup_Struct();
        public D_TM_NXDN_DepIDGroup_Struct D_TM_NXDN_DepIDGroup_Structs_2 = new D_TM_NXDN_DepIDGroup_Struct();
        public D_TM_NXDN_ChnGroup_Struct D_TM_NXDN_ChnGroup_Structs = new D_TM_NXDN_ChnGroup_Struct();
        /// <summary>
        /// Two station groups, _1 and _2, of one type.
        /// </summary>
        public D_TM_NXDN_StationGroup_Struct D_TM_NXDN_StationGroup_Structs_1 = new D_TM_NXDN_StationGroup_Struct();
        public D_TM_NXDN_StationGroup_Struct D_TM_NXDN_StationGroup_Structs_2 = new D_TM_NXDN_StationGroup_Struct();
        public D_TM_NXDN_StaZoneGroup_Struct D_TM_NXDN_StaZoneGroup_Structs = new D_TM_NXDN_StaZoneGroup_Struct();
        public D_TM_NXDN_IDGroup_Struct D_TM_NXDN_IDGroup_Structs = new D_TM_NXDN_IDGroup_Struct();
        public D_TM_NXDN_StateSmGroup_Struct D_TM_NXDN_StateSmGroup_Structs = new D_TM_NXDN_StateSmGroup_Struct();
        public D_TM_NXDN_PreSmGroup_Struct D_TM_NXDN_PreSmGroup_Structs = new D_TM_NXDN_PreSmGroup_Struct();
        public D_TM_DMR_Base_Struct D_TM_DMR_Base_Structs = new D_TM_DMR_Base_Struct();
        public D_TM_DMR_Base_Struct D_TM_DMR_Base_Structs_Clone = new D_TM_DMR_Base_Struct();
        public D_TM_DMR_IDGroup_Struct D_TM_DMR_IDGroup_Structs = new D_TM_DMR_IDGroup_Struct();
        public D_TM_DMR_StateSmGroup_Struct D_TM_DMR_StateSmGroup_Structs = new D_TM_DMR_StateSmGroup_Struct();
        public D_TM_DMR_PreSmGroup_Struct D_TM_DMR_PreSmGroup_Structs = new D_TM_DMR_PreSmGroup_Struct();
        public D_TM_DMR_GIDZoneGroup_Struct D_TM_DMR_GIDZoneGroup_Structs = new D_TM_DMR_GIDZoneGroup_Struct();
        /// <summary>
        /// Four receive-GID list groups, suffixes 0 to 3.
        /// </summary>
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_0 = new D_TM_DMR_RcvGIDListGroup_Struct();
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_1 = new D_TM_DMR_RcvGIDListGroup_Struct();
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_2 = new D_TM_DMR_RcvGIDListGroup_Struct();
        public D_TM_DMR_RcvGIDListGroup_Struct D_TM_DMR_RcvGIDListGroup_Structs_3 = new D_TM_DMR_RcvGIDListGroup_Struct();
        /// <summary>
        /// Four receive-GID groups. These are named with _Struct_ plus a digit, unlike the list
        /// groups above, which use _Structs_, so a search for one spelling misses the other.
        /// </summary>
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_0 = new D_TM_DMR_RcvGIDGroup_Struct();
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_1 = new D_TM_DMR_RcvGIDGroup_Struct();
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_2 = new D_TM_DMR_RcvGIDGroup_Struct();
        public D_TM_DMR_RcvGIDGroup_Struct D_TM_DMR_RcvGIDGroup_Struct_3 = new D_TM_DMR_RcvGIDGroup_Struct();
        /// <summary>
        /// Eight voice-data objects, each allocating a DM_CWID_BUF_LEN-byte array when XmlDal is
        /// constructed: 8 × 4000 = 32000 bytes per XmlDal instance.
        /// </summary>
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_1 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_2 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_3 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_4 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_5 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_6 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_7 = new D_DM_CWID_VoiceData_Struct();
        public D_DM_CWID_VoiceData_Struct D_DM_CWID_VoiceData_Structs_8 = new D_DM_CWID_VoiceData_Struct();
        public D_Dev_Expand_Struct D_Dev_Expand_Structs = new D_Dev_Expand_Struct();
        public D_TM_PDT_Base_Struct D_TM_PDT_Base_Structs = new D_TM_PDT_Base_Struct();
        public D_TM_PDT_Base_Struct D_TM_PDT_Base_Structs_Clone = new D_TM_PDT_Base_Struct();
        public D_TM_PDT_ScanFixChn_Struct D_TM_PDT_ScanFixChn_Structs = new D_TM_PDT_ScanFixChn_Struct();
        public D_TM_PDT_ScanFlexChn_Struct D_TM_PDT_ScanFlexChn_Structs = new D_TM_PDT_ScanFlexChn_Struct();
        public D_TM_PDT_ScanTeam_Struct D_TM_PDT_ScanTeam_Structs = new D_TM_PDT_ScanTeam_Struct();
        public D_TM_PDT_IDGroup_Struct D_TM_PDT_IDGroup_Structs = new D_TM_PDT_IDGroup_Struct();
        public D_TM_PDT_StateSmGroup_Struct D_TM_PDT_StateSmGroup_Structs = new D_TM_PDT_StateSmGroup_Struct();
        public D_TM_PDT_PreSmGroup_Struct D_TM_PDT_PreSmGroup_Structs = new D_TM_PDT_PreSmGroup_Struct();
        public D_TM_PDT_GIDZoneGroup_Struct D_TM_PDT_GIDZoneGroup_Structs = new D_TM_PDT_GIDZoneGroup_Struct();
        /// <summary>
        /// Same pattern as the DMR terminal fields: four list groups and four GID groups, suffixes
        /// 0 to 3, with the GID groups spelled _Struct_.
        /// </summary>
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_0 = new D_TM_PDT_RcvGIDListGroup_Struct();
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_1 = new D_TM_PDT_RcvGIDListGroup_Struct();
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_2 = new D_TM_PDT_RcvGIDListGroup_Struct();
        public D_TM_PDT_RcvGIDListGroup_Struct D_TM_PDT_RcvGIDListGroup_Structs_3 = new D_TM_PDT_RcvGIDListGroup_Struct();
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_0 = new D_TM_PDT_RcvGIDGroup_Struct();
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_1 = new D_TM_PDT_RcvGIDGroup_Struct();
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_2 = new D_TM_PDT_RcvGIDGroup_Struct();
        public D_TM_PDT_RcvGIDGroup_Struct D_TM_PDT_RcvGIDGroup_Struct_3 = new D_TM_PDT_RcvGIDGroup_Struct();
        public D_TM_PDT_CDB_Base_Struct D_TM_PDT_CDB_Base_Structs = new D_TM_PDT_CDB_Base_Struct();
        /// <summary>
        /// The MDT base and its _Clone twin; each MDT base builds its public, DM and TM parts on
        /// construction.
        /// </summary>
        public D_MDT_Base_Struct D_MDT_Base_Structs = new D_MDT_Base_Struct();
        public D_MDT_Base_Struct D_MDT_Base_Structs_Clone = new D_MDT_Base_Struct();
        public D_DM_MDT_ChnGroup_Struct D_DM_MDT_ChnGroup_Structs = new D_DM_MDT_ChnGroup_Struct();
        public D_DM_MDT_IDGroup_Struct D_DM_MDT_IDGroup_Structs = new D_DM_MDT_IDGroup_Struct();
        public D_DM_MDT_StateSmGroup_Struct D_DM_MDT_StateSmGroup_Structs = new D_DM_MDT_StateSmGroup_Struct();
        public D_DM_MDT_PreSmGroup_Struct D_DM_MDT_PreSmGroup_Structs = new D_DM_MDT_PreSmGroup_Struct();
        public D_TM_MDT_ScanFixChn_Struct D_TM_MDT_ScanFixChn_Structs = new D_TM_MDT_ScanFixChn_Struct();
        public D_TM_MDT_IDGroup_Struct D_TM_MDT_IDGroup_Structs = new D_TM_MDT_IDGroup_Struct();
        public D_TM_MDT_StateSmGroup_Struct D_TM_MDT_StateSmGroup_Structs = new D_TM_MDT_StateSmGroup_Struct();
        public D_TM_MDT_PreSmGroup_Struct D_TM_MDT_PreSmGroup_Structs = new D_TM_MDT_PreSmGroup_Struct();
        public D_TM_MDT_GIDZoneGroup_Struct D_TM_MDT_GIDZoneGroup_Structs = new D_TM_MDT_GIDZoneGroup_Struct();
        /// <summary>
        /// MDT receive-GID list groups and GID groups again come in fours, suffixes 0 to 3.
        /// </summary>
        public D_TM_MDT_RcvGIDListGroup_Struct D_TM_MDT_RcvGIDListGroup_Structs_0 = new D_TM_MDT_RcvGIDListGroup_Struct();
        public D_TM_MDT_RcvGIDListGroup_Struct D_TM_MDT_RcvGIDListGroup_Structs_1 = new D_TM_MDT_RcvGIDListGroup_Struct();
        public D_TM_MDT_RcvGIDListGroup_Struct D_TM_MDT_RcvGIDListGroup_Structs_2 = new D_TM_MDT_RcvGIDListGroup_Struct();
        public D_TM_MDT_RcvGIDListGroup_Struct D_TM_MDT_RcvGIDListGroup_Structs_3 = new D_TM_MDT_RcvGIDListGroup_Struct();
        public D_TM_MDT_RcvGIDGroup_Struct D_TM_MDT_RcvGIDGroup_Struct_0 = new D_TM_MDT_RcvGIDGroup_Struct();
        public D_TM_MDT_RcvGIDGroup_Struct D_TM_MDT_RcvGIDGroup_Struct_1 = new D_TM_MDT_RcvGIDGroup_Struct();
        public D_TM_MDT_RcvGIDGroup_Struct D_TM_MDT_RcvGIDGroup_Struct_2 = new D_TM_MDT_RcvGIDGroup_Struct();
        public D_TM_MDT_RcvGIDGroup_Struct D_TM_MDT_RcvGIDGroup_Struct_3 = new D_TM_MDT_RcvGIDGroup_Struct();
        #endregion

        #region 数据长度定义
        /// <summary>
        /// Every size in this region is a public static int, not const, so all XmlDal instances
        /// share it, and one assignment changes it for every later reader. Of these sizes, the
        /// nested classes here read only DM_CWID_BUF_LEN, when each voice-data buffer is allocated;
        /// no other array or list in this file is created from them.
        /// </summary>
        public static int CMN_WRITEPACK_SIZE = 100;
        /// <summary>
        /// REPEAT_CNT_SIZE (3) and REPEAT_RW_CNT_SIZE (10) are plain counts that sit alongside the
        /// instance counters RepeatCnt and RepeatRWCnt.
        /// </summary>
        public static int REPEAT_CNT_SIZE = 3;
        public static int REPEAT_RW_CNT_SIZE = 10;
        /// <summary>
        /// Block sizes such as DEV_SIZE (894) and DM_BASE_SIZE (2049) are independent numbers; none
        /// is computed from any class's field count or reserve length.
        /// </summary>
        public static int DEV_SIZE = 894;
        public static int DM_BASE_SIZE = 2049;
        public static int DM_ZONEGROUP_SIZE = 2948;
        /// <summary>
        /// ZoneChnLists is a List&lt;int&gt; and ZoneName a string, so neither this limit of 32 nor
        /// the name limit of 16 below is enforced by those types.
        /// </summary>
        public static int DM_ZONECHNLISTS_LEN = 32;
        public static int DM_ZONENAME_LEN = 16;
        /// <summary>
        /// DM_CHN_SIZE (4003) and DM_SINGLE_CHN_LEN (50) are separate constants; each channel
        /// group's entry list grows without limit.
        /// </summary>
        public static int DM_CHN_SIZE = 4003;
        public static int DM_SINGLE_CHN_LEN = 50;
        public static int DM_CHN_NAME_LEN = 16;
        /// <summary>
        /// Scan lists and roam lists have a limit of 32 here. ScanListNum and RoamListNum are bytes
        /// that can hold up to 255, so the byte range alone does not keep them within 32.
        /// </summary>
        public static int DM_SCANLIST_SIZE = 4067;
        public static int DM_SCANLISTGROUP_LEN = 32;
        public static int DM_SCANLISTNAME_LEN = 16;
        public static int DM_ROAMLIST_SIZE = 3044;
        public static int DM_ROAMLISTGROUP_LEN = 32;
        /// <summary>
        /// Both alarm list limits are 32, while DigEmListNum and AnaEmListNum are bytes that can
        /// hold up to 255.
        /// </summary>
        public static int DM_ALM_SIZE = 2422;
        public static int DM_ALM_DIGEM_LEN = 32;
        public static int DM_ALM_ANAEM_LEN = 32;
        /// <summary>
        /// DM_PHONECALL_SIZE and DM_HDC1200_SIZE are both 102, two more than the 100-byte Reserve
        /// arrays that are the only fields of D_DM_PhoneCall_Struct and D_DM_HDC1200_Struct.
        /// </summary>
        public static int DM_PHONECALL_SIZE = 102;
        public static int DM_HDC1200_SIZE = 102;
        public static int DM_DMR_BASE_SIZE = 189;
        /// <summary>
        /// DM_DMR_ENCRYPT_LEN is 30, while D_DM_DMR_Encrypt_Structs is a list that accepts more
        /// entries.
        /// </summary>
        public static int DM_DMR_ENCRYPT_LEN = 30;
        public static int DM_DMR_ENCRYPTGROUP_SIZE = 2467;
        public static int DM_DMR_RCVGID_LIST_LEN = 32;
        public static int DM_DMR_RCVGID_SIZE = 2980;
        public static int DM_DMR_RCVGID_LISTDATA_LEN = 16;
        public static int DM_DMR_IDGROUP_SIZE = 4003;
        /// <summary>
        /// Address-book limits are 250 entries here and in the NXDN, PDT and MDT address books.
        /// LinkManNum is a byte, so 250 fits, but the byte also allows 251 to 255.
        /// </summary>
        public static int DM_DMR_ID_LEN = 250;
        public static int DM_DMR_IDNAME_LEN = 10;
        public static int DM_DMR_STATESMGROUP_SIZE = 3723;
        /// <summary>
        /// State-message and predefined-message limits are 60 throughout, while StateSmNum and
        /// PreSmNum are bytes.
        /// </summary>
        public static int DM_DMR_S_SMGROUP_LEN = 60;
        public static int DM_DMR_S_STATE_LEN = 60;
        public static int DM_DMR_PRESMGROUP_SIZE = 3663;
        public static int DM_DMR_P_SMGROUP_PARA_LEN = 60;
        public static int DM_DMR_P_PRE_LEN = 60;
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
        public static int TM_BASE_SIZE = 3144;
        public static int TM_NXDN_BASE_SIZE = 1021;
        public static int TM_NXDN_SCAN_LEN = 250;
        public static int TM_NXDN_GROUP_LEN = 32;
        /// <summary>
        /// The department-ID group size is 4004, one more than the 4003 used for address-book
        /// groups; the two are separate numbers, and neither is derived from the other.
        /// </summary>
        public static int TM_NXDN_DEPIDGROUP_SIZE = 4004;
        public static int TM_NXDN_DEPID_LEN = 250;
        public static int TM_NXDN_DEPNAME_LEN = 10;
        public static int TM_NXDN_CHNGROUP_SIZE = 2753;
        public static int TM_NXDN_CHN_LEN = 250;
        public static int TM_NXDN_STATIONGROUP_SIZE = 3253;
        public static int TM_NXDN_STATION_LEN = 125;
        /// <summary>
        /// Each station's ChnLists is a List&lt;byte&gt;, so channel numbers in it run 0 to 255;
        /// the 8 here is a separate limit on its length.
        /// </summary>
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
        public static int TM_DMR_BASE_SIZE = 1920;
        public static int TM_DMR_SCAN_LEN = 250;
        public static int TM_DMR_GROUP_LEN = 32;
        /// <summary>
        /// TM_DMR_DYNMCGROUP_LEN is 32; D_TM_DynmcGroup_Structs is a list of its own and is not
        /// sized by it.
        /// </summary>
        public static int TM_DMR_DYNMCGROUP_LEN = 32;
        public static int TM_DMR_IDGROUP_SIZE = 4003;
        public static int TM_DMR_ID_LEN = 250;
        public static int TM_DMR_IDNAME_LEN = 10;
        public static int TM_DMR_STATESMGROUP_SIZE = 3723;
        public static int TM_DMR_S_SMGROUP_LEN = 60;
        public static int TM_DMR_PRESMGROUP_SIZE = 3663;
        public static int TM_DMR_P_SMGROUP_PARA_LEN = 60;
        public static int TM_DMR_GIDZONE_SIZE = 4004;
        /// <summary>
        /// GID zone limits are 50 zones, 16-character names and 50 list entries. Each zone's Lists
        /// is a List&lt;byte&gt;, so an entry there can only hold 0 to 255.
        /// </summary>
        public static int TM_DMR_GIDZONE_LEN = 50;
        public static int TM_DMR_GIDZONENAME_LEN = 16;
        public static int TM_DMR_GIDZONELIST_LEN = 50;
        public static int TM_DMR_RCVGID_LIST_SIZE = 3843;
        /// <summary>
        /// Receive-GID list entries are List&lt;int&gt;, unlike the byte lists of the GID zones, so
        /// they can carry full 32-bit IDs.
        /// </summary>
        public static int TM_DMR_RCVGID_LIST_LEN = 30;
        public static int TM_DMR_RCVGID_LIST_NAME_LEN = 16;
        public static int TM_DMR_RCVGID_LIST_GROUP_LEN = 50;
        public static int TM_DMR_RCVGID_SIZE = 3963;
        /// <summary>
        /// TM_DMR_RCVGID_LEN is 180, while GIDNum, the count beside that list, is an int.
        /// </summary>
        public static int TM_DMR_RCVGID_LEN = 180;
        public static int TM_DMR_RCVGID_NAME_LEN = 16;
        public static int DM_CWID_VOICEDATA_SIZE = 4002;
        /// <summary>
        /// Read each time a D_DM_CWID_VoiceData_Struct is built, so assigning it before an XmlDal
        /// is constructed changes all eight buffers made then; buffers already allocated keep their
        /// old length. DM_CWID_VOICEDATA_SIZE above is two more, 4002.
        /// </summary>
        public static int DM_CWID_BUF_LEN = 4000;
        /// <summary>
        /// DEV_EXPAND_SIZE and MDT_BASE_SIZE are also 4002.
        /// </summary>
        public static int DEV_EXPAND_SIZE = 4002;
        /// <summary>
        /// Name limits for the three encryption groups are 16 for the base group, 10 for ARC4 and
        /// 64 for AES; the three name lists in D_Dev_Expand_Struct accept any count.
        /// </summary>
        public static int DEV_EP_ENCRYPT_SIZE = 16;
        public static int DEV_EP_ENCRYPT_ARC4_SIZE = 10;
        public static int DEV_EP_ENCRYPT_AES_SIZE = 64;
        public static int DEV_EP_LIST_LEN = 16;
        public static int TM_PDT_BASE_SIZE = 2542;
        /// <summary>
        /// Allows up to 100 priority-station entries; NetPrioStaListNum is a byte and
        /// D_TM_Net_PrioSta_Structs a list, and this value bounds neither.
        /// </summary>
        public static int TM_PDT_NET_PRIOSTA_LEN = 100;
        public static int TM_PDT_GROUP_LEN = 32;
        public static int TM_PDT_DYNMCGROUP_LEN = 32;
        public static int TM_PDT_SCAN_FIXCHN_SIZE = 4042;
        /// <summary>
        /// 198 fixed-channel entries fit in the byte FixChnListNum, which tops out at 255.
        /// </summary>
        public static int TM_PDT_SCAN_FIXCHN_LEN = 198;
        public static int TM_PDT_SCAN_FIXCHN_NAME_LEN = 16;
        public static int TM_PDT_SCAN_FLEXCHN_SIZE = 4012;
        public static int TM_PDT_SCAN_FLEXCHN_LEN = 100;
        public static int TM_PDT_SCAN_FLEXCHN_NAME_LEN = 16;
        public static int TM_PDT_SCANTEAM_SIZE = 2412;
        /// <summary>
        /// Sets limits of 16 scan teams, 16-character team names and 50 channels per team.
        /// </summary>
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
        /// <summary>
        /// The CDB block size is 999; the CDB limits are 32 lines and 10-character line names.
        /// </summary>
        public static int TM_PDT_CDB_BASE_SIZE = 999;
        public static int TM_PDT_CDB_LINE_LEN = 32;
        public static int TM_PDT_CDB_LINE_NAME_LEN = 10;
        public static int MDT_BASE_SIZE = 4002;
        public static int DM_MDT_CHNGROUP_SIZE = 4042;
        /// <summary>
        /// The MDT channel limit and the MDT fixed-channel limit below are both 100.
        /// </summary>
        public static int DM_MDT_CHN_LEN = 100;
        public static int DM_MDT_IDGROUP_SIZE = 4003;
        public static int DM_MDT_ID_LEN = 250;
        public static int DM_MDT_IDNAME_LEN = 10;
        public static int DM_MDT_STATESMGROUP_SIZE = 3723;
        public static int DM_MDT_S_SMGROUP_LEN = 60;
        public static int DM_MDT_PRESMGROUP_SIZE = 3663;
        public static int DM_MDT_P_SMGROUP_PARA_LEN = 60;
        public static int TM_MDT_SCAN_FIXCHN_SIZE = 4042;
        public static int TM_MDT_SCAN_FIXCHN_LEN = 100;
        public static int TM_MDT_SCAN_FIXCHN_NAME_LEN = 16;
        public static int TM_MDT_IDGROUP_SIZE = 4003;
        public static int TM_MDT_ID_LEN = 250;
        public static int TM_MDT_IDNAME_LEN = 10;
        public static int TM_MDT_STATESMGROUP_SIZE = 3723;
        public static int TM_MDT_S_SMGROUP_LEN = 60;
        public static int TM_MDT_PRESMGROUP_SIZE = 3663;
        public static int TM_MDT_P_SMGROUP_PARA_LEN = 60;
        public static int TM_MDT_GIDZONE_SIZE = 4004;
        public static int TM_MDT_GIDZONE_LEN = 50;
        public static int TM_MDT_GIDZONENAME_LEN = 16;
        public static int TM_MDT_GIDZONELIST_LEN = 50;
        public static int TM_MDT_RCVGID_LIST_SIZE = 3843;
        public static int TM_MDT_RCVGID_LIST_LEN = 30;
        public static int TM_MDT_RCVGID_LIST_NAME_LEN = 16;
        public static int TM_MDT_RCVGID_LIST_GROUP_LEN = 50;
        public static int TM_MDT_RCVGID_SIZE = 3963;
        public static int TM_MDT_RCVGID_LEN = 180;
        public static int TM_MDT_RCVGID_NAME_LEN = 16;
        /// <summary>
        /// PARA_TYPE_DEV_LOGO_SIZE is 4000, the same number as DM_CWID_BUF_LEN but a separate
        /// field, so changing one leaves the other unchanged.
        /// </summary>
        public static int PARA_TYPE_DEV_LOGO_SIZE = 4000;
        #endregion

        #region 数据结构
        // Dev_MEI
        public class D_Dev_MEI_Struct
        {
            /// <summary>
            /// All seven strings start null, so reading any of them before assignment needs a null
            /// check.
            /// </summary>
            public string BaseType;
            public string s_Type;
            public string s_Category;
            public string s_Ptl_Mode;
            public string s_Freq_Range;
            public string s_Ver_Type;
            public string s_Detail;
        }

        // DalMEIDetail
        public class D_Dal_MEIDetail_Struct
        {
            /// <summary>
            /// Eleven bool flags, all false on a new instance, so every feature reads as off until
            /// something sets it.
            /// </summary>
            public bool isGType;             // G平台
            public bool isCWID_Enable;       // CWID特性
            public bool isIDRTrunk_Enable;   // IDR集群
            public bool isNXDNTrunk_Enable;  // NXDN集群
            public bool isScan_Enable;       // 扣台
            public bool isVocoder_Single;    // 单声码器
            public bool isPortable_MD;       // 对讲机便携式机身
            public bool isRailMark;          // 铁路标志
            public bool isReapter_Enable;    // 中继功能
            public bool isAdHoc;             // AdHoc中继（非AdHoc功能）
            public bool isExFlash;           // 使用外扩Flash
        }
        #region 设备参数（全）
        /// <summary>
        /// Builds its seven sections when constructed, so none of them is null on a new instance.
        /// Replacing a section with a new object discards its old values, and the class has no
        /// reset or copy method.
        /// </summary>
        public class D_Dev_GroupBuf_Struct
        {
            // 写入设备参数文件结构体
            public D_Dev_BasePara_Struct D_Dev_BasePara = new D_Dev_BasePara_Struct();
            public D_Dev_FuncCtrl_Struct D_Dev_FuncCtrl = new D_Dev_FuncCtrl_Struct();
            public D_Dev_MIC_VC_Struct D_Dev_MIC_VC = new D_Dev_MIC_VC_Struct();
            public D_Dev_UICtrl_Struct D_Dev_UICtrl = new D_Dev_UICtrl_Struct();
            public D_Dev_CustomTips_Struct D_Dev_CustomTips = new D_Dev_CustomTips_Struct();
            public D_Dev_Options_Struct D_Dev_Options = new D_Dev_Options_Struct();
            public D_Dev_Lease_Struct D_Dev_Lease = new D_Dev_Lease_Struct();

            #region 设备参数
            public class D_Dev_BasePara_Struct
            {
                public string PhoneNickName;            // 昵称
                public byte SquelchOpenAdjust;          // 静噪级别调整-靠近
                public byte SquelchLowAdjust;           // 静噪级别调整-适中
                public byte SquelchDeepAdjust;          // 静噪级别调整-偏远
                public byte PowerCustomAdjust;          // 功率级别调整-自定义
                public byte PowerLowAdjust;             // 功率级别调整-低
                public byte PowerHighAdjust;            // 功率级别调整-高
                public byte AnaRxGain;                  // 模拟接收增益等级
                public byte DigRxGain;                  // 数字接收增益等级
                public byte isLocalMonitor_RD;          // 中继台-本地监听
                public byte isLocalPTTPrio_RD;          // 中继台-本地PTT优先
                /// <summary>
                /// Language is a byte, not DalLangType. If it carries the enum's numbers (chinese
                /// 0, english 1), converting between the two needs a cast.
                /// </summary>
                public byte Language;                   // 语言
                public byte VoiceBroadLanguage;         // 语音广播语言
                public byte WorkMode_MD;                // 单工-工作模式
                public byte WorkMode_PD;                // 双工-工作模式
                public byte WorkMode_RD;                // 中继-工作模式
                public byte DailingRuleType;            // 拨号规则
                public byte PoliteType;                 // 普通礼貌类型
                public byte isRadioSilent;              // 电台静音开关
                public byte isKeyTone;                  // 按键音开关
                public byte isMessTone;                 // 短信音开关
                public byte isCallTone;                 // 呼叫音开关
                public byte GpsCommRate;                // GPS通讯速率
                public byte DebugCommRate;              // 调试通讯速率
                /// <summary>
                /// The three tone offsets are int rather than byte, so they can hold negative
                /// values and values above 255.
                /// </summary>
                public int ToneFreqOffset_25;           // 25k模拟偏差
                public int ToneFreqOffset_20;           // 20k模拟偏差
                public int ToneFreqOffset_12_5;         // 12.5k模拟偏差
                public byte StartEchoInfo;              // 开机显示信息

                // 密码区
                public byte isDevPassword;              // 设备密码
                /// <summary>
                /// Password values are strings that start null, while their on/off bytes start at
                /// 0. The flag and the value are separate fields, and nothing here keeps them
                /// consistent.
                /// </summary>
                public string DevPassword;              // 设备密码值
                public byte isWriteParaPassword;        // 写入参数密码
                public string WriteParaPassword;        // 写入参数密码值
                /// <summary>
                /// Wrong-attempt counts are bytes, so 255 is the largest count they hold.
                /// </summary>
                public byte WriteParaWrongTime;         // 写入参数密码错误次数
                public byte isReadParaPassword;         // 读取参数密码
                public string ReadParaPassword;         // 读取参数密码值
                public byte ReadParaWrongTime;          // 读取参数密码错误次数
                public byte isPhoneLock;                // 电台加密锁
                /// <summary>
                /// Both the programming date and the programming count are strings, so numeric
                /// checks on them need parsing first.
                /// </summary>
                public string ProgrameDate;             // 电台编程日期
                public string ProgrameTimer;            // 电台编程次数

                // 转发区
                public byte RepeatRule_RD;              // 中继-转发规则
                public byte Rep_isModifyChan_RD;        // 修正信道
                public byte isVoiceFECEnable_RD;        // 语音前向纠错
                public byte isRemoteKill;               // 遥毙
                public byte CallKeySet;                 // 方案按下按键时拨打的号码
                public byte isMessWithMoto;             // 震动消息提示
                /// <summary>
                /// Local_IP, IP_Mark, IP_Port and IP_GateWay are signed 32-bit ints. If four
                /// address bytes are packed into one, big-endian, any address whose first byte is
                /// 128 or more reads as negative: first byte 0xC0 followed by 00 00 01 gives
                /// 0xC0000001, which is -1073741823 as an int.
                /// </summary>
                public int Local_IP;                    // Local_IP
                public int IP_Mark;                     // IP子网掩码
                public int IP_Port;                     // 端口ID
                public int IP_GateWay;                  // 网关
                public byte ToneVol;                    // 提示音音量
                public byte VocoderType;                // DVSI声码器类型
                public byte LocationMode;               // 定位方式
                public byte isBaseStation;              // 是否基站制式
                public byte DMDialRule;                 // 数字电话拨号规则
                public byte isTMMessType;               // 短信格式（MOL/标准）
                public byte isBidEndian;                // 大小端取反
                public byte CRCCheck;                   // CRC校验字节数
                public byte isRecord;                   // 录音开关
                public byte isVoiceBro;                 // 语音广播
                public byte isIdleShark;                // 闲时震动
                public byte isServerTone;               // 服务器音
                public byte isBDOnly;                   // 单北斗定位

                /// <summary>
                /// These are byte arrays allocated at 16 and 57 bytes. The field type allows an
                /// array of any length to be assigned later, so code that relies on those lengths
                /// should check Length.
                /// </summary>
                public byte[] CPSCode = new byte[16];          // 匹配码
                public byte[] Reserve = new byte[57];
            }

            /// <summary>
            /// Fifteen on/off bytes followed by a 100-byte Reserve.
            /// </summary>
            public class D_Dev_FuncCtrl_Struct
            {
                public byte isScramble;                 // 加扰
                public byte isBasicEncrypt;             // 基本加密
                public byte isSeniorEncryptQT;          // 高级加密（QT编码）
                public byte isSeniorEncryptDMRA;        // 高级加密（DMRA编码）
                public byte isRoam;                     // 漫游开关
                public byte isPrioInterupt;             // 优先中断
                public byte isRemoteMonitor;            // 遥晕
                public byte isRemoteKill;               // 遥毙
                public byte isBanKnobShutdown;          // 禁止旋钮关机
                public byte isNarrowBandOnly;           // 窄带模拟
                public byte isIPLink_RD;                // 主用链路
                public byte isScramble_RD;              // 中继转发加扰
                public byte isBasicEncrypt_RD;          // 中继转发基本加密
                public byte isSeniorEncryptQT_RD;       // 中继转发高级加密（QT）
                public byte isSeniorEncryptDMRA_RD;     // 中继转发高级加密（DMR）

                public byte[] Reserve = new byte[100];
            }

            /// <summary>
            /// Mixes signed and unsigned fields: the three mic gains are sbyte (-128 to 127) and
            /// the rest are byte (0 to 255). A negative gain cast straight to byte wraps around, so
            /// -3 becomes 253.
            /// </summary>
            public class D_Dev_MIC_VC_Struct
            {
                public byte isDigMicAGC;                // 数字模式（语音转换）
                public byte isAnaMicAGC;                // 模拟模式（语音转换）
                public byte isSoundFeedBackCtrl;        // 啸叫控制开关
                public byte isMicSoundOut_MD;           // 单工-话咪监听
                /// <summary>
                /// AGCDynmRankMin and AGCDynmRankMax are independent bytes; nothing here keeps the
                /// minimum at or below the maximum.
                /// </summary>
                public byte AGCDynmRankMin;             // 语音转换动态范围最小
                public byte AGCDynmRankMax;             // 语音转换动态范围最大
                public sbyte InLayMicGain;              // 相机Mic增益
                public sbyte OutLayMicGain;             // 外置Mic增益
                public byte InLayMicVoiceCtrlGain;      // 相机Mic音量控制基准-中-增益
                public byte OutLayMicVoiceCtrlGain;     // 外置Mic音量控制基准-中-增益
                public byte VoiceCtrlHoldTime;          // 话控保持时间
                public byte VoiceCtrlMicSel;            // 话控Mic选择
                public byte SoundOut_Gain;              // 单工-话咪监听音频增益
                public sbyte InBTMicGain;               // 蓝牙Mic增益
                public byte InBTMicVoiceCtrlGain;       // 蓝牙Mic音量控制基准-中-增益

                public byte[] Reserve = new byte[97];
            }

            public class D_Dev_UICtrl_Struct
            {
                /// <summary>
                /// Volume_Max, Volume_Min and Volume_Open are independent bytes; no code here
                /// orders them or keeps the power-on volume between the limits.
                /// </summary>
                public byte Volume_Max;                 // 音量最大值
                public byte Volume_Min;                 // 音量最小值
                public byte Volume_Open;                // 开机音量
                public byte TrunkTipsVolume;            // 主备用节点提示音量
                public byte TrunkEmVolume;              // 主备用节点紧急提示音量
                public byte InlayMaxTipsVolumeGain;     // 相机提示音量增益
                public byte OutlayMaxTipsVolumeGain;    // 外置提示音量增益
                public byte isTrebleEnhance;            // 高音增强开关
                public byte isToneQualityOptimize;      // 音质优化开关
                public byte ToneQualityOptimizeMaxV;    // 音质优化最大音量
                public byte isHideMode;                 // 隐藏机器模式
                public byte isCloseTipLight_HM;         // 隐藏机器模式是否关闭指示灯
                public byte isCloseBackLight_HM;        // 隐藏机器模式是否关闭背光灯
                public byte isCloseShake_HM;            // 隐藏机器模式是否关闭震动
                public byte isCloseKeyLock_HM;          // 隐藏机器模式是否关闭键锁
                public byte isKeyLock;                  // 键盘锁
                public byte isLockTK_KL;                // 1键盘锁TK键
                public byte isLockP1_KL;                // 2键盘锁P1键
                public byte isLockP2_KL;                // 3键盘锁P2键
                public byte isLockSK1_KL;               // 7键盘锁SK1键
                public byte isLockSK2_KL;               // 8键盘锁SK2键
                public byte isLockPTT_KL;               // 10键盘锁PTT键
                public byte isLockChanKnob_KL;          // 11键盘锁频道旋钮
                public byte isLockVolumeKnob_KL;        // 12键盘锁音量旋钮
                public byte KeyLockDelay;               // 键盘锁延时时间
                public byte BackLightMode;              // 背光灯模式
                public byte BackLightDelay;             // 背光灯延时时间
                public byte BackLightTrigger;           // 背光灯触发方式
                public byte BackLightVal;               // 背光灯常开亮度值
                public byte Disp_Day_Night;             // 日夜间模式显示
                public byte isVibration;                // 接收振动

                public byte[] Reserve = new byte[98];
            }

            /// <summary>
            /// Holds only a 100-byte Reserve.
            /// </summary>
            public class D_Dev_CustomTips_Struct
            {
                public byte[] Reserve = new byte[100];
            }

            public class D_Dev_Options_Struct
            {
                public byte CommBand;                   // 对讲机配对匹配通信波特率
                public byte FirMode;                    // 接收静带淡出功能设置

                public byte FirCloseTime;               // 减静噪延迟时间
                public byte SpeechPA;                   // 语音功放减益
                public byte GroundAlarmAngle;           // 倒地告警角度下限
                public byte GroundAlarmTriger;          // 倒地告警触发时间
                public byte isBluetooth;                // 蓝牙功能开关
                public byte isBluetoothOpenDetect;      // 蓝牙开机检测开关
                public byte SoundLightAlarmType;        // 声光告警类型
                public byte SoundLightAlarmHoldTime;    // 声光告警持续时间
                public byte SoundLightAlarmDelay;       // 拔出检测延迟时间
                public byte GPSType;                    // GPS/BD类型
                public byte isDigVoiceOut;              // 开启数字语音输出

                public byte[] Reserve = new byte[99];
            }

            public class D_Dev_Lease_Struct
            {
                /// <summary>
                /// isLease is a byte like the other switches; the start and stop times follow as
                /// separate byte parts.
                /// </summary>
                public byte isLease;                    // 设备租赁模式
                public byte LeaseTimeType;              // 设备租赁模式下时间类型
                /// <summary>
                /// Each date and time part is one byte (0 to 255), so a four-digit year cannot be
                /// stored here as is. No check keeps months, days, hours or minutes within calendar
                /// ranges.
                /// </summary>
                public byte LeaseStartYear;             // 设备租赁模式下开始时间-年
                public byte LeaseStartMonth;            // 设备租赁模式下开始时间-月
                public byte LeaseStartDay;              // 设备租赁模式下开始时间-日
                public byte LeaseStartHour;             // 设备租赁模式下开始时间-时
                public byte LeaseStartMinute;           // 设备租赁模式下开始时间-分
                public byte LeaseStopYear;              // 设备租赁模式下结束时间-年
                public byte LeaseStopMonth;             // 设备租赁模式下结束时间-月
                public byte LeaseStopDay;               // 设备租赁模式下结束时间-日
                public byte LeaseStopHour;              // 设备租赁模式下结束时间-时
                public byte LeaseStopMinute;            // 设备租赁模式下结束时间-分
                /// <summary>
                /// LeaseDay and LeaseOverTipsDay are int, so day counts above 255 fit, while the
                /// hour and minute parts stay byte.
                /// </summary>
                public int LeaseDay;                    // 设备租赁模式下按日计算天数
                public byte LeaseHour;                  // 设备租赁模式下按日计算小时
                public byte LeaseMinute;                // 设备租赁模式下按日计算分钟
                public int LeaseOverTipsDay;            // 设备租赁模式下过期天数
                public byte LeaseOverTipsHour;          // 设备租赁模式下过期小时
                public byte LeaseOverTipsMinute;        // 设备租赁模式下过期分钟
                public byte LeaseOverTipsIntervalHour;  // 设备租赁模式下过期提醒间隔时间-小时
                public byte LeaseOverTipsIntervalMinute;// 设备租赁模式下过期提醒间隔时间-分钟
                

                public byte[] Reserve = new byte[100];
            }
            #endregion
        }
        #endregion

        #region 对讲机模式（区域/扫描/漫游/告警/电话/HDC/DMR基础/加密/地址簿/状态短信/预定义短信/NXDN基础/地址簿/状态短信/预定义短信/组呼/通联）

        /// <summary>
        /// Builds its eleven sections on construction. The five static sizes at the top belong to
        /// the class, not to an instance, so D_DM_BaseGroupBuf_Structs and its _Clone twin share
        /// them. No list in the sections is created with those lengths.
        /// </summary>
        public class D_DM_BaseGroupBuf_Struct
        {
            // 设备参数设计总长度，方便统一管理
            public static int DM_BP_PRESETCHN_SIZE = 8;
            /// <summary>
            /// 26 GPIO ports here, against 32 in the terminal base block's TM_OP_GPIOPORTS_SIZE.
            /// </summary>
            public static int DM_OP_GPIOPORTS_SIZE = 26;   
            public static int DM_ONEPRESSCALL_SIZE = 32;
            public static int DM_OP_TAILCHNNUM_SIZE = 32;
            /// <summary>
            /// DTMF_Buf is a string, so no field initializer applies this 32 to it.
            /// </summary>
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
            /// Zone is a byte but Chn an int, so a preset can point at a channel number above 255
            /// but at a zone only up to 255.
            /// </summary>
            public class D_DM_BP_PresetChn_Struct
            {
                public byte Zone;               // 区域信道号
                public int Chn;                 // 预置信道号
            }

            /// <summary>
            /// Has the same five fields as D_TM_BaseGroupBuf_Struct.D_TM_OP_GPIOPorts_Struct, but
            /// the two are distinct types, so moving a port between them takes a field-by-field
            /// copy.
            /// </summary>
            public class D_DM_OP_GPIOPorts_Struct
            {
                public byte ValidLevel;         // 有效电平（电平/沿）
                public byte LevelFunction;      // 电平功能
                public byte RisingFunction;     // 上升沿功能
                public byte TrailingFunction;   // 下降沿功能
                public byte isEliminateTime;    // 消除抖动时间
            }

            /// <summary>
            /// Six byte fields and no reserve array, unlike most blocks here.
            /// </summary>
            public class D_DM_OnePressCall_Struct
            {
                public byte Type;               // 一键通话类型
                public byte CallMode;           // 呼叫方式
                public byte CallList;           // 呼叫列表
                public byte CallType;           // 呼叫类型
                public byte QuickText;          // 快捷消息
                public byte MenuList;           // 菜单列表

            }

            #region 对讲机基础参数
            public class D_DM_SetUp_Struct
            {
                public byte isFailsoften_RD;             // 中继台-故障低功率
                public byte FailsoftenPower_RD;          // 中继台-故障低功率下的设置功率
                public byte MasterSlaveSel_RD;           // 中继台-主备用节点选择方式
                public byte TemperProtectTxPower_MD;     // 双工-高温保护发射功率
                public byte AnaCallHoldTime_RD;          // 中继台-模拟呼保持时间
                public byte isOffhookMonitor_MD;         // 手台-摘机监听
                public byte isAutoStartingUp_RD;         // 中继台-自动启动
                public byte TOTBanRepeatTime_RD;         // 中继台-话务禁发检测周期
                public byte TOTBanAlarmTime_RD;          // 中继台-话务禁发告警保持时间
                public byte TOTBanAlarmIntervalTime_RD;  // 中继台-话务禁发告警间隔时间
                public byte RepeatGain_RD;               // 中继台-转发增益
                public byte isBattryCharge_RD;           // 中继台-主备电池自动充电
                public byte VoiceTxGain_RD;              // 中继台-语音发射增益
                public byte VoiceRxGain_RD;              // 中继台-语音接收增益
                public byte isRadioDisable_RD;           // 中继台-电台禁用
                public byte PhaseDelay_RD;               // 中继台-转发相位延迟
                public byte isDisableGPSTime_RD;         // 中继台-暂停定时传输GPS信息
                public byte FanOpenByTemper_RD;          // 中继台-自动风扇点启动温度
                public byte FanCloseByTemper_RD;         // 中继台-自动风扇终止温度
                public byte LowPowerProtectMoniter_RD;   // 中继台-低电压电源保护检测
                public byte LowPowerVoltage_RD;          // 中继台-低电压电源门限电压检测

                public byte isHighTemperAlarm_RD;        // 中继台-超温告警
                public byte isPowerProtectAlarm_RD;      // 中继台-发射电量保护告警
                public byte isSWRExceptionAlarm_RD;      // 中继台-驻波异常告警
                public byte isTxLosingLockAlarm_RD;      // 中继台-发射失锁告警
                public byte isRxLosingLockAlarm_RD;      // 中继台-接收失锁告警
                public byte isVoltageExceptionAlarm_RD;  // 中继台-话务电压异常告警
                public byte isExBattryExceptionAlarm_RD; // 中继台-外部电池欠压告警
                public byte isBattryMismatchingAlarm_RD; // 中继台-主备机电池电量不匹配告警
                public byte isRcvDevCommErrorAlarm_RD;   // 中继台-远端设备接收机通讯错误告警
                public byte isSendDevCommErrorAlarm_RD;  // 中继台-远端设备发射机通讯错误告警
                /// <summary>
                /// AppointStartingUpZone is a byte and AppointStartingUpChn an int, the same split
                /// as in D_DM_BP_PresetChn_Struct.
                /// </summary>
                public byte isAppointStartingUpPos;      // 指定开机位置
                public byte AppointStartingUpZone;       // 指定开机区域
                public int AppointStartingUpChn;         // 指定开机信道
                public byte isPowerSaving;               // 省电模式
                public byte PowerSavingType;             // 省电类型
                public byte PowerSavingDelay;            // 静音延时
                public byte isScanBackUp;                // 扫描返回原始信道
                /// <summary>
                /// PresetChn is a byte count kept apart from D_DM_BP_PresetChn_Structs at the end
                /// of this class. Adding or removing list entries does not change it, and
                /// DM_BP_PRESETCHN_SIZE (8) is not enforced on the list.
                /// </summary>
                public byte PresetChn;                   // 预置信道组数
                public byte isLocalNumberOnly;           // 只允许本机号通联
                /// <summary>
                /// A signed int. The DMR block and the terminal blocks each declare their own
                /// Local_ID, so setting this one leaves the others unchanged.
                /// </summary>
                public int Local_ID;                     // 本机号
                public byte EncryptType;                 // 加密方式
                public byte VoiceHeadNum;                // 语音头包数
                public byte VoiceTailNum;                // 语音尾包数
                public byte isRoam;                      // 漫游总开关
                public byte RoamHoldTime;                // 漫游保持时间
                public int RoamInterTime;                // 漫游检测间隔时间

                public byte[] Reserve = new byte[88];

                public List<D_DM_BP_PresetChn_Struct> D_DM_BP_PresetChn_Structs = new List<D_DM_BP_PresetChn_Struct>();
            }
            #endregion

            #region 对讲机选项参数
            public class D_DM_Options_Struct
            {
                public byte isGPIO_SlotTime1VFOut_RD;       // 中继台-GPIO输出1-慢速VOX
                public byte isGPIO_SlotTime2VFOut_RD;       // 中继台-GPIO输出2-扬声器功放
                public byte GPIO_VFOutPin_RD;               // 中继台-GPIO输出引脚
                public byte GPIO_VFOutType_RD;              // 中继台-GPIO输出类型
                public byte GPIO_DataJumpChn_MD;            // GPIO-数据跳变信道启用
                public byte GPIO_EliminateTime;             // GPIO-消除抖动时间
                public byte GPIO_DigVFMonitor_RD;           // 中继台-数传监听
                public byte isGPS_Open;                     // GPS开关
                public byte isGPS_DataCompress;             // GPS数据压缩
                public byte GPS_TimeZone;                   // GPS时区
                public byte GPS_TimeZoneCustom;             // GPS自定义时区
                public byte GPS_SpeedUnit;                  // GPS速度单位
                public byte GPS_RefreshTime;                // GPS刷新时间
                public byte isGPS_Trigger_Key;              // GPS按键触发
                public byte isGPS_Trigger_Voice;            // GPS语音触发
                public byte isGPS_Trigger_StartingUp;       // GPS遥晕触发
                public byte isGPS_Trigger_Close;            // GPS遥毙触发
                public byte isGPS_Trigger_Time;             // GPS触发-定时
                public byte isGPS_Trigger_Range;            // GPS触发-定距
                public byte GPS_Trigger_TRRelation;         // GPS触发-时距关系     
                /// <summary>
                /// Start, stop, interval and maximum times are split into byte parts, so no part
                /// reaches four digits. GPS_Trigger_IntervalRange is the only int among them, so
                /// only the distance can exceed 255.
                /// </summary>
                public byte GPS_Trigger_StartYear;          // GPS触发开始时间年
                public byte GPS_Trigger_StartMonth;         // GPS触发开始时间月
                public byte GPS_Trigger_StartDay;           // GPS触发开始时间日
                public byte GPS_Trigger_StartHour;          // GPS触发开始时间时
                public byte GPS_Trigger_StartMinute;        // GPS触发开始时间分
                public byte GPS_Trigger_StartSecond;        // GPS触发开始时间秒
                public byte GPS_Trigger_StopYear;           // GPS触发结束时间年
                public byte GPS_Trigger_StopMonth;          // GPS触发结束时间月
                public byte GPS_Trigger_StopDay;            // GPS触发结束时间日
                public byte GPS_Trigger_StopHour;           // GPS触发结束时间时
                public byte GPS_Trigger_StopMinute;         // GPS触发结束时间分
                public byte GPS_Trigger_StopSecond;         // GPS触发结束时间秒
                public byte GPS_Trigger_IntervalDay;        // GPS触发间隔时长日        
                public byte GPS_Trigger_IntervalHour;       // GPS触发间隔时长时     
                public byte GPS_Trigger_IntervalMinute;     // GPS触发间隔时长分        
                public byte GPS_Trigger_IntervalSecond;     // GPS触发间隔时长秒        
                public int GPS_Trigger_IntervalRange;       // GPS触发间隔距离          
                public byte GPS_Trigger_MaxDay;             // GPS触发最大日          
                public byte GPS_Trigger_MaxHour;            // GPS触发最大时            
                public byte GPS_Trigger_MaxMinute;          // GPS触发最大分            
                public byte GPS_Trigger_MaxSecond;          // GPS触发最大秒          
                public byte isGPS_Quick_Open;               // GPS急速模式开关
                public byte GPS_Quick_TimeSyncType;         // GPS急速模式时间同步方式
                public byte GPS_Quick_Interval;             // GPS急速模式间隔时间
                public byte GPS_Quick_Step;                 // GPS急速模式动态搜星步进信道数
                public byte GPS_Quick_ChnRatio;             // GPS急速模式动态搜星信道间隔点比例
                /// <summary>
                /// GPS_Quick_SerialNum is an int, unlike the byte fields around it.
                /// </summary>
                public int GPS_Quick_SerialNum;             // GPS急速模式动态搜星搜寻起始SN号
                public byte GPS_Quick_StartYear;            // GPS急速模式开始时间年
                public byte GPS_Quick_StartMonth;           // GPS急速模式开始时间月
                public byte GPS_Quick_StartDay;             // GPS急速模式开始时间日
                public byte GPS_Quick_StartHour;            // GPS急速模式开始时间时
                public byte GPS_Quick_StartMinute;          // GPS急速模式开始时间分
                public byte GPS_Quick_StartSecond;          // GPS急速模式开始时间秒
                public byte GPS_Quick_StopYear;             // GPS急速模式结束时间年
                public byte GPS_Quick_StopMonth;            // GPS急速模式结束时间月
                public byte GPS_Quick_StopDay;              // GPS急速模式结束时间日
                public byte GPS_Quick_StopHour;             // GPS急速模式结束时间时
                public byte GPS_Quick_StopMinute;           // GPS急速模式结束时间分
                public byte GPS_Quick_StopSecond;           // GPS急速模式结束时间秒
                public byte isPrio_PhoneFirst_RD;           // 中继台优先权-电话优先
                public byte Prio_TxRoute_RD;                // 中继台优先权-优先发射路径
                public byte Prio_PTT_RD;                    // 中继台优先权-PTT转发优先
                public byte Prio_RepeatRequest_RD;          // 中继台优先权-请求转发优先
                public byte isTail_Enable_MD;               // 单工-尾包转发
                /// <summary>
                /// Tail_ChnNum is a byte and Tail_ChnLists a List&lt;int&gt;. Adding or removing
                /// channels in the list leaves this count unchanged, so the two have to be updated
                /// together; DM_OP_TAILCHNNUM_SIZE is 32.
                /// </summary>
                public byte Tail_ChnNum;                    // 尾包转发信道数量
                /// <summary>
                /// Op_GPIOPortsNum pairs with the D_DM_OP_GPIOPorts list at the end of this class
                /// in the same way, and DM_OP_GPIOPORTS_SIZE is 26.
                /// </summary>
                public byte Op_GPIOPortsNum;                // Type-C接口数量
                public List<int> Tail_ChnLists = new List<int>();    // 尾包转发信道（按照信道数量变长）
                public byte[] Reserve = new byte[99];

                // Type-C接口数量
                public List<D_DM_OP_GPIOPorts_Struct> D_DM_OP_GPIOPorts = new List<D_DM_OP_GPIOPorts_Struct>();
            }
            #endregion

            #region 对讲机按键参数
            /// <summary>
            /// 32 named key bytes plus a 50-byte Reserve make 82. The MDT key classes hold 34 named
            /// bytes, adding SK3 short and extended press, with a 48-byte Reserve, which also
            /// totals 82.
            /// </summary>
            public class D_DM_Keys_Struct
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
            #endregion

            #region 对讲机遥控遥测设置参数
            /// <summary>
            /// Holds only a 100-byte Reserve.
            /// </summary>
            public class D_DM_Telemetry_Struct
            {
                public byte[] Reserve = new byte[100];
            }
            #endregion

            #region 对讲机一键通话设置参数
            /// <summary>
            /// OnePressCall_Num and the entry list are separate. DM_ONEPRESSCALL_SIZE is 32, and
            /// the list starts empty.
            /// </summary>
            public class D_DM_OnePressCallGroup_Struct
            {
                public byte OnePressCall_Num;       // 一键通话数量
                public List<D_DM_OnePressCall_Struct> D_DM_OnePressCall_Structs = new List<D_DM_OnePressCall_Struct>();

            }
            #endregion

            #region 对讲机菜单排序参数
            /// <summary>
            /// Each menu switch is a byte rather than a bool, so values other than 0 or 1 can be
            /// stored; MenuResetTime is the only time value here.
            /// </summary>
            public class D_DM_Menu_Struct
            {
                public byte MenuResetTime;                  // 菜单重置时间
                public byte isPub_Set_VF_MicAGC;            // 对讲机菜单-话咪增益控制启用/禁用
                public byte isPub_Set_VF_TrebleEnhance;     // 对讲机菜单-高音增强启用/禁用
                public byte isPub_Set_VF_ToneQualityOptimize;// 对讲机菜单-音频调节启用/禁用
                public byte isPub_Set_VF_SoundFeedBackCtrl; // 对讲机菜单-啸叫控制启用/禁用
                public byte isPub_Set_PS_OffLine;           // 对讲机菜单-脱网启用/禁用
                public byte isPub_Set_PS_PowerLevel;        // 对讲机菜单-功率级别启用/禁用
                public byte isPub_Set_PS_SquelchLevel;      // 对讲机菜单-静噪级别启用/禁用
                public byte isPub_Set_PS_Lease;             // 对讲机菜单-设备租赁启用/禁用
                public byte isPub_Set_PS_Scramble;          // 对讲机菜单-加扰启用/禁用
                public byte isPub_Set_PS_Companding;        // 对讲机菜单-压扩
                public byte isPub_Set_PS_ALoneWork;         // 对讲机菜单-独立工作
                public byte isPub_Set_PS_Language;          // 对讲机菜单-语言
                public byte isPub_Set_PS_BackLight;         // 对讲机菜单-背光灯启用/禁用
                public byte isPub_Set_PS_Brightness;        // 对讲机菜单-亮度启用/禁用
                public byte isPub_Set_PS_KeyLock;           // 对讲机菜单-键盘锁启用/禁用
                public byte isPub_Set_PS_TipsLight;         // 对讲机菜单-指示灯启用/禁用
                public byte isPub_Set_PS_Tone;              // 对讲机菜单-提示音启用/禁用
                public byte isPub_Set_PS_Shake;             // 对讲机菜单-震动启用/禁用
                public byte isPub_Set_PS_Ground;            // 对讲机菜单-倒地告警启用/禁用
                public byte isPub_Set_PS_Encrypt;           // 对讲机菜单-加密启用/禁用
                public byte isPub_Set_PS_KeytSwitch;        // 对讲机菜单-收藏联系人组启用/禁用
                public byte isPub_Set_PS_KeytList;          // 对讲机菜单-收藏联系人启用/禁用
                public byte isPub_Set_PS_NewKeyt;           // 对讲机菜单-新收藏联系人启用/禁用
                public byte isPub_Set_PS_Password;          // 对讲机菜单-密码启用/禁用
                public byte isPub_Set_PS_SelKeyLock;        // 对讲机菜单-单键键锁启用/禁用
                public byte isPub_Set_PS_VoiceCtrl;         // 对讲机菜单-语音转换启用/禁用
                public byte isPub_Set_PS_KeyboardMode;      // 对讲机菜单-键盘模式启用/禁用
                public byte isPub_Set_PS_SelBoard;          // 对讲机菜单-选择单板启用/禁用
                public byte isPub_Set_PS_HideMode;          // 对讲机菜单-隐藏机器模式启用/禁用
                public byte isPub_Set_PhoneInfo;            // 对讲机菜单-设备信息启用/禁用
                public byte isPub_Zone;                     // 对讲机菜单-区域启用/禁用
                public byte isPub_Scan_Enable;              // 对讲机菜单-扫描总开关启用/禁用
                public byte isPub_Scan_Switch;              // 对讲机菜单-扫描开关启用/禁用
                public byte isPub_Scan_List;                // 对讲机菜单-扫描设置启用/禁用
                public byte isPub_OP_Bluetooth;             // 对讲机菜单-蓝牙栏目启用/禁用
                public byte isPub_OP_GPS_Enable;            // 对讲机菜单-GPS开关启用/禁用
                public byte isPub_OP_GPS_TimeZone;          // 对讲机菜单-GPS时区启用/禁用
                public byte isPub_OP_GPS_PosEcho;           // 对讲机菜单-GPS位置回显启用/禁用
                public byte isPub_OP_GPS_MessSend;          // 对讲机菜单-GPS定时发送启用/禁用
                public byte isPub_OP_GPS_PosRequst;         // 对讲机菜单-GPS位置请求启用/禁用
                public byte isPub_OP_GPS_System;            // 对讲机菜单-GPS系统启用/禁用
                public byte isPub_OP_SoundLightAlarm;       // 对讲机菜单-声光告警启用/禁用
                public byte isPub_Roam_Enable;              // 对讲机菜单-漫游总开关启用/禁用
                public byte isPub_Roam_Switch;              // 对讲机菜单-漫游开关启用/禁用
                public byte isPub_Roam_List;                // 对讲机菜单-漫游列表启用/禁用
                public byte isPub_Phone;                    // 对讲机菜单-电话启用/禁用

                public byte[] Reserve = new byte[200];
            }
            #endregion

            #region 对讲机用户设置菜单开关和参数
            public class D_DM_UICtrl_Struct 
            {
                // 用作参数预留
                public byte[] Reserve = new byte[200];
            }
            #endregion

            #region 对讲机联合音列表参数
            public class D_DM_MultiToneList_Struct
            {
                public byte DTMF_Hold_Time;     // DTMF编码保持时间
                public byte DTMF_Offset_Time;   // DTMF编码偏置时间
                public byte DTMF_Frame_Time;    // DTMF帧间隔时间
                /// <summary>
                /// DTMF_Len is stored separately from DTMF_Buf, and a string's Length counts UTF-16
                /// characters. Whoever edits the buffer has to set this byte to match.
                /// </summary>
                public byte DTMF_Len;           // DTMF编码长度
                public string DTMF_Buf;          // DTMF编码
                public byte[] Reserve = new byte[64];
            }
            #endregion

            #region 对讲机设备授权参数
            /// <summary>
            /// Holds only a 300-byte Reserve.
            /// </summary>
            public class D_DM_RDAuthorID_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 对讲机中继设备/网关参数
            public class D_DM_NetWork_Struct 
            {
                // 用作参数预留
                public byte[] Reserve = new byte[200];
            }
            #endregion

            #region 对讲机CWID参数
            public class D_DM_CWID_Struct 
            {
                public byte  CWIDMode;          // CWID模式（关闭/CWID/语音+CWID）
                public byte  CWID_ID_Len;       // CWID_ID的字节数[6~10)
                /// <summary>
                /// CWID_ID_Len is a separate byte and is not derived from CWID_ID.Length, so the
                /// two have to be updated together.
                /// </summary>
                public string CWID_ID;           // CWID_ID
                /// <summary>
                /// CWID_Tone and CWID_Voice_Frame are int; the other CWID settings are bytes.
                /// </summary>
                public int  CWID_Tone;          // CWID音频频率
                public byte  CWID_TxOffsetTime; // CWID发射偏置时间
                public byte  CWID_MixMode_Time; // CWID语音+CWID发射模式下语音发射间隔时间
                public byte  CWID_WPM;          // CWID速度
                public int CWID_Voice_Frame;    // CWID语音帧数
                public byte  CWID_PL;           // CWID占空比

                public byte[] Reserve = new byte[46];
            }
            #endregion
        }
        #region 对讲机区域组设置参数
        /// <summary>
        /// ZoneNum and CurrZone are bytes kept apart from D_DM_Zone_Structs. CurrZone is not
        /// checked against the list length, so using it as an index needs a range check first.
        /// </summary>
        public class D_DM_ZoneGroup_Struct
        {
            public byte ZoneNum;            // 区域数量
            public byte CurrZone;           // 当前区域

            public List<D_DM_Zone_Struct> D_DM_Zone_Structs = new List<D_DM_Zone_Struct>();
            /// <summary>
            /// ZoneCurChn and ZoneChnNum are bytes while ZoneChnLists holds ints. Nothing updates
            /// ZoneChnNum when the list changes, and DM_ZONECHNLISTS_LEN (32) is not applied to the
            /// list.
            /// </summary>
            public class D_DM_Zone_Struct
            {
                public string ZoneName;        // 区域名称
                public byte ZoneCurChn;         // 当前信道
                public byte ZoneChnNum;         // 区域内信道数量信道
                public byte ZoneMode;           // 区域特性
                public List<int> ZoneChnLists = new List<int>();        // 信道列表
                public byte[] Reserve = new byte[9];
            }
        }
        #endregion

        #region 对讲机信道组设置参数
        /// <summary>
        /// ChnNum is an int, unlike most counts here, and is stored apart from D_DM_Chn_Structs.
        /// </summary>
        public class D_DM_ChnGroup_Struct
        {
            public int ChnNum;              // 信道组数量（数字/模拟/混合/无效，均计入）

            public List<D_DM_Chn_Struct> D_DM_Chn_Structs = new List<D_DM_Chn_Struct>();
            /// <summary>
            /// Every entry carries both the digital (Dig_) and analog (Ana_) settings whatever its
            /// ChnMode, so a digital channel still has analog fields, which hold 0 until set.
            /// </summary>
            public class D_DM_Chn_Struct
            {
                public int ChnID;               // 信道ID
                /// <summary>
                /// A byte rather than DalChnMode. That enum numbers Chn_Idle to Chn_Mix as 0 to 3,
                /// so using it here takes an explicit cast, and the byte can also hold 4 to 255.
                /// </summary>
                public byte ChnMode;            // 信道模式
                public string ChnName;          // 信道名称
                /// <summary>
                /// Receive and send frequencies are separate ints; they may be equal or different,
                /// and nothing here derives one from the other.
                /// </summary>
                public int RcvFreq;             // 信道接收频率
                public int SendFreq;            // 信道发射频率
                public byte BitCtrl;            // 信道控制
                public int Dig_Local_ID;        // 数字-本机ID
                public int Dig_Group_ID;        // 数字-组ID
                /// <summary>
                /// Color codes are bytes, and no range limit is applied to them here.
                /// </summary>
                public byte Dig_RxCC;           // 数字-接收色码
                public byte Dig_TxCC;           // 数字-发射色码
                public byte Dig_BitTimeZone;    // 数字-时隙
                public byte Dig_isBitCtrl_1;    // 数字-数字同码过滤
                public byte Dig_isBitCtrl_2;    // 数字-非同码黑名单
                public byte Dig_isBitCtrl_3;    // 数字-非同码白名单
                public byte Dig_isBitCtrl_4;    // 数字-使用漫游允许列表
                public byte Dig_RoamList;       // 数字-漫游允许列表编号
                public byte Dig_RcvGroupList;   // 数字-接收组编号
                public byte Dig_CallList;       // 数字-特殊呼叫列表
                /// <summary>
                /// The GPS and RRS jump lists are int, while the roam, receive-group, call and
                /// alarm list numbers beside them are bytes.
                /// </summary>
                public int Dig_GpsJumpChnList;  // 数字-GPS上报信道组编号
                public int Dig_RRSJumpChnList;  // 数字-RRS研判信道组编号
                public byte Dig_AlarmList;      // 数字-紧急告警列表
                public byte Dig_BitTxPara_1;    // 数字-强制数字发射
                public byte Dig_BitTxPara_2;    // 数字-强制通话后缀码
                public byte Dig_BitEncrypt_Base;   // 数字-基础加密
                public byte Dig_BitEncrypt_Time1;  // 数字-高级加密1时间长度
                public byte Dig_BitEncrypt_Time2;  // 数字-高级加密2时间长度

                public byte Ana_BitAnaPara_1;   // 模拟-同亚音匹配
                public byte Ana_BitCmdType;     // 模拟-远程冲击命令
                public byte Ana_isBitCtrl_1;    // 模拟-信道空闲时编解码关闭
                public byte Ana_isBitCtrl_2;    // 模拟-扫描启用
                public byte Ana_BitTRToneType;  // 模拟-单双音类型
                public byte Ana_RxToneCTCSS;    // 模拟-接收亚音选择
                public byte Ana_RxToneDCS;      // 模拟-接收亚音选择
                public byte Ana_TxToneCTCSS;    // 模拟-发射亚音选择
                public byte Ana_TxToneDCS;      // 模拟-发射亚音选择
                public byte Ana_BitRcvPara_1;   // 模拟-自动发射
                public byte Ana_BitRcvPara_2;   // 模拟-反亚音学习器
                public byte Ana_RcvAutoResetTime;// 模拟-自动复位时间
                public byte Ana_BitTxPara;      // 模拟-发射功率控制
                public byte Ana_AlarmList;      // 模拟-紧急告警列表
                public byte ScanList;           // 扫描列表(数字/模拟/混合共用)

                public byte[] Reserve = new byte[9];
            }
        }
        #endregion


        #region 对讲机扫描列表组设置参数
        public class D_DM_ScanListGroup_Struct
        {
            public byte ScanListNum;    // 扫描列表数量

            public List<D_DM_ScanList_Struct> D_DM_ScanList_Structs = new List<D_DM_ScanList_Struct>();
            /// <summary>
            /// ChnNum is a byte count kept apart from ChnLists; CurChn, AppointChn and the two
            /// priority channels are ints.
            /// </summary>
            public class D_DM_ScanList_Struct
            {
                public string Name;        // 扫描列表名称
                public int CurChn;         // 当前信道
                public byte ChnNum;         // 扫描列表内信道数量
                public byte BitScanMode;    // 扫描模式
                public byte isBitCtrl;      // 数字同码过滤
                public int AppointChn;     // 指定信道
                public int PrioChn_1;      // 优先信道1
                public int PrioChn_2;      // 优先信道2
                public byte PrioBackScanTime;// 优先信道1回捞信道2时间
                public byte HoldTime;       // 发送时保持时间
                public byte ScanType;       // 扫描类型
                /// <summary>
                /// The scan timeout and both vote times are ints; the RSSI thresholds after them
                /// are bytes.
                /// </summary>
                public int ScanTimeOut;    // 扫描超时时间
                public int VoteDelayTime;  // 投票驻留时间
                public int VoteHoldTime;   // 投票搜索时间
                public byte FastVoteRSSI;   // 载波投票激活信号强度
                public byte StartVoteRSSI;  // 音频投票激活信号强度
                public byte isRoam;         // 扫描终止漫游
                public List<int> ChnLists = new List<int>();       // 信道列表（总数量根据ChnNum）
                public byte[] Reserve = new byte[24];
            }
        }
        #endregion

        #region 对讲机漫游列表组设置参数
        public class D_DM_RoamListGroup_Struct
        {
            public byte RoamListNum;    // 漫游列表数量

            public List<D_DM_RoamList_Struct> D_DM_RoamList_Structs = new List<D_DM_RoamList_Struct>();
            /// <summary>
            /// Same count-beside-list shape as the scan list: ChnNum (byte) and ChnLists
            /// (List&lt;int&gt;) are updated independently, and RSSIThreshold is an int.
            /// </summary>
            public class D_DM_RoamList_Struct
            {
                public string Name;    // 漫游列表名称
                public int CurChn;     // 当前信道
                public byte ChnNum;     // 当前列表内信道数量
                public byte isBitCtrl;  // 数字同码过滤
                public int RSSIThreshold;// RSSI门限
                public List<int> ChnLists = new List<int>();   // 信道列表（总数量根据ChnNum）
                public byte[] Reserve = new byte[10];
            }
        }
        #endregion

        #region 对讲机告警参数
        public class D_DM_Alarm_Struct
        {
            public byte isAloneWork;       // 独立工作总开关
            public byte AloneWorkStartTime;      // 独立工作告警启动时间
            public byte AloneWorkRemindTime;     // 独立工作告警提示时间
            public byte AloneWorkOperation;      // 独立工作告警操作
            public byte isGround;           // 倒地告警开启总开关
            public byte GroundStartTime;         // 倒地告警启动时间
            public byte GroundStopTime;          // 倒地告警终止时间
            public byte GroundPreTime;           // 倒地告警预告时间
            /// <summary>
            /// DigEmListNum and AnaEmListNum are bytes stored apart from the two alarm lists at the
            /// end of the class; DM_ALM_DIGEM_LEN and DM_ALM_ANAEM_LEN are both 32.
            /// </summary>
            public byte DigEmListNum;       // 数字紧急告警组总数（64mixList暂定）
            public byte AnaEmListNum;       // 模拟紧急告警组总数

            public byte[] Reserve = new byte[10];

            // 数字紧急告警组
            public List<D_DM_ALM_DigEm_Struct> D_DM_ALM_DigEm_Structs = new List<D_DM_ALM_DigEm_Struct>();
            public class D_DM_ALM_DigEm_Struct
            {
                public string Name;                 // 数字紧急告警名称
                public byte BitAlarmMode;           // 数字紧急告警模式
                public byte isBitCtrl;              // 数字紧急告警状态属性
                /// <summary>
                /// AlarmJumpChn is an int like the other channel numbers; the counts and hold times
                /// are bytes.
                /// </summary>
                public int AlarmJumpChn;           // 数字紧急告警跳转信道
                public byte UnPoliteTxCnt;          // 紧急无礼貌发射次数
                public byte PoliteTxCnt;            // 紧急礼貌发射次数
                public byte EmCallCnt;              // 紧急呼叫次数
                public byte EmCallHoldTime;         // 紧急呼叫码发送保持时间
                public byte RcvHoldTime;            // 紧急告警检测超时时间         

                public byte[] Reserve = new byte[10];
            }

            // 模拟紧急告警组
            public List<D_DM_ALM_AnaEm_Struct> D_DM_ALM_AnaEm_Structs = new List<D_DM_ALM_AnaEm_Struct>();
            /// <summary>
            /// The analog alarm adds an int HDC alarm ID, a command type, and a separate alarm
            /// count and hold time to the digital shape; the two are distinct classes.
            /// </summary>
            public class D_DM_ALM_AnaEm_Struct
            {
                public string Name;                 // 模拟紧急告警名称
                public byte BitAlarmMode;           // 模拟紧急告警模式
                public byte BitAlarmCmdType;        // 模拟紧急告警命令类型
                public byte isBitCtrl;              // 模拟紧急告警状态属性
                public int HDCAlarmID;             // HDC模拟紧急告警ID
                public int AlarmJumpChn;           // 模拟紧急告警跳转信道
                public byte UnPoliteTxCnt;          // 紧急无礼貌发射次数
                public byte PoliteTxCnt;            // 紧急礼貌发射次数
                public byte EmCallCnt;              // 紧急呼叫次数
                public byte EmAlarmCnt;             // 紧急告警次数
                public byte EmAlarmHoldTime;        // 紧急告警码发送保持时间
                public byte EmCallHoldTime;         // 紧急呼叫码发送保持时间
                public byte RcvHoldTime;            // 紧急告警检测超时时间

                public byte[] Reserve = new byte[10];
            }
        }
        #endregion

        #region 对讲机电话参数
        /// <summary>
        /// Contains only a 100-byte Reserve, two bytes less than DM_PHONECALL_SIZE.
        /// </summary>
        public class D_DM_PhoneCall_Struct
        {

            public byte[] Reserve = new byte[100];
        }
        #endregion

        #region 对讲机模拟HDC1200设置参数
        /// <summary>
        /// Also contains only a 100-byte Reserve.
        /// </summary>
        public class D_DM_HDC1200_Struct 
        {
            public byte[] Reserve = new byte[100];
        }
        #endregion

        #region 对讲机DMR参数
        /// <summary>
        /// Mixes ints and bytes and ends with a 78-byte Reserve. AirAuthSecretKey is a string that
        /// starts null.
        /// </summary>
        public class D_DM_DMR_Base_Struct
        {
            public int Local_ID;                 // Local_ID
            public int SOS_ID;                   // SOSID
            public string AirAuthSecretKey;      // 空口授权密钥
            /// <summary>
            /// SendPreCarrierTime, WakeWaitTime, AckWaitDelayTime, TestSigHoldTime, TestSigInterval
            /// and GpsReportFreq are int; the other times are bytes, so they top out at 255.
            /// </summary>
            public int SendPreCarrierTime;       // 投票前置发射时长
            public byte GroupHoldTime;               // 组呼保持时间
            public byte SingleHoldTime;              // 单呼保持时间
            public byte EmHoldTime_RD;               // 预留
            public byte SleepTime_RD;                // 休眠时间(预留)
            public byte WakeFaleRetranCnt;                 // 唤醒失败重新发起次数(预留)
            public int WakeWaitTime;                 // 唤醒等待时间(预留)
            public int AckWaitDelayTime;             // ACK等待延迟保持时间(预留)
            public byte MonitorHoldTime;             // 监听保持时间
            public byte DataTransType;               // 数据传输主备选择
            public byte isRcvVoiceSendGPS;           // 收到语音发送GPS
            public byte TestSigMode;                 // 测试信令模式
            public int TestSigHoldTime;              // 测试信令保持时间
            public int TestSigInterval;              // 休眠测试信令间隔时间
            public byte isQuickAct_RD;               // 快速激活使能
            public byte isMORMode_RD;                // MOR模式使能
            public byte isEnhanceCall;               // (预留)
            public byte isAlternateEcho;             // 发起交替回执
            // 电话授权参数
            public byte isAllCall;                   // 全呼
            public byte isRemoteCtrl;                // 远程控制
            public byte isRemoteCtrlAuth;            // 远程监听授权-遥控
            public byte isMonitor;                   // 监听
            public byte isMonitorAuth;               // 监听授权-监听
            public byte isEmMonitor;                 // 紧急监听
            public byte isCallTipOn;                 // 呼叫提醒
            public byte isPhoneCheck;                // 电话检查
            public byte isSingleCall;                // 单呼
            public byte isGroupCall;                 // 组呼
            public byte isMissCallEcho;              // 错过呼叫提醒
            public byte isWirelessSet;               // 远程监护-无线设置
            public byte isWirelessSetAuth;           // 远程监护授权–无线设置
            public byte isSingleReCallAll;           // 单呼回全呼
            public byte isDataPrio;                  // 数传优先
            public byte isRemoteCtrlPrio;            // 遥控优先
            public byte isAllCallPrio;               // 全呼优先
            public byte isNoEncryptForbid;           // 禁止非加密
            public byte isEncryptRcvOnly;            // 加密RcvOnly
            public byte isIncludeSendCallGroupLinkman;// 通话组呼内发送类中选择
            public byte isAnyCall;                   // 任意通话终止
            // GPS参数
            public byte DisplayMode;             // 显示模式
            public byte isGpsSwitch;                 // GPS总开关
            public byte isGpsSendWithVoice;          // GPS语音触发发送
            public byte isGpsSendWithTime;           // GPS定时发送
            public byte isGpsSendWithRange;          // GPS定距发送
            public int GpsReportFreq;            // 定位服务器发送频率
            public byte GpsPopTime;              // 倒车弹回时间
            public byte GpsPopRange;             // 倒车弹回准则
            public byte RecallTime;              // 通话重呼时间
            public byte MachStunState;           // 查杀状态（遥毙/遥晕）
            public byte GPSReportType;           // GPS上报方式
            public byte LimitBanDial;            // 禁止拨号
            // ManDown功能增加
            public byte isManDown;               // 激活倒地功能
            public byte ManDownAlarmOffset;      // 倒地告警偏移量
            public byte ManDownCheckTime;        // 侦测时长
            public byte ManDownAlarmTime;        // 告警时长
            public byte ManDownAlarmType;        // 告警方式
            public byte isGPSRang;               // 应发定时发定距
            // 中继设备参数
            public byte AdHoc_Net_isEnable;      // Adhoc中继启用
            public byte AdHoc_Net_Jump_Num;      // Adhoc自组网信道跳数
            public byte[] Reserve = new byte[78];
        }
        /// <summary>
        /// The three key-length switches are separate bytes, so more than one can be set at once.
        /// ListNum is stored apart from the key list, and DM_DMR_ENCRYPT_LEN is 30.
        /// </summary>
        public class D_DM_DMR_EncryptGroup_Struct
        {
            public byte isEncrypt;           // 是否加密
            public byte isKeyLen_10;         // 加密KEY长度10
            public byte isKeyLen_32;         // 加密KEY长度32
            public byte isKeyLen_64;         // 加密KEY长度64
            public byte ListNum;             // 加密KEY数量

            public List<D_DM_DMR_Encrypt_Struct> D_DM_DMR_Encrypt_Structs = new List<D_DM_DMR_Encrypt_Struct>();
            /// <summary>
            /// ID and LenType are bytes, while Name and Key are strings that start null; nothing
            /// here keeps LenType and Key.Length in step.
            /// </summary>
            public class D_DM_DMR_Encrypt_Struct
            {
                public byte ID;                  // 加密KEY编号
                public string Name;          // 加密KEY名称
                public byte LenType;             // 长度类型
                public string Key;           // KEY值
            }
        }
        /// <summary>
        /// GIDListNum and CurrGIDList are bytes beside the list; CurrGIDList is not bounded by the
        /// list's Count.
        /// </summary>
        public class D_DM_DMR_RcvGIDListGroup_Struct
        {
            public byte GIDListNum;          // 接收ID列表组数量
            public byte CurrGIDList;         // 当前接收组列表

            public List<D_DM_DMR_RcvGIDList_Struct> D_DM_DMR_RcvGIDList_Structs = new List<D_DM_DMR_RcvGIDList_Struct>();
            /// <summary>
            /// ListNum (byte) and ListData (List&lt;int&gt;) are separate, and
            /// DM_DMR_RCVGID_LISTDATA_LEN is 16. CurList is an int.
            /// </summary>
            public class D_DM_DMR_RcvGIDList_Struct
            {
                public string Name;           // 接收ID列表组名称
                public int CurList;         // 当前接收组
                public byte ListNum;             // 接收ID列表组数量
                public List<int> ListData = new List<int>();         // 列表数据
                public byte[] Reserve = new byte[10];
            }
        }
        /// <summary>
        /// LinkManNum and the entry list are updated independently; DM_DMR_ID_LEN is 250.
        /// </summary>
        public class D_DM_DMR_IDGroup_Struct
        {
            public byte LinkManNum;          // 地址簿条目数量

            public List<D_DM_DMR_ID_Struct> D_DM_DMR_ID_Structs = new List<D_DM_DMR_ID_Struct>();
            /// <summary>
            /// IDNumber is an int. IDType is a byte, not DalIDType, so using the enum's 0-to-17
            /// values here needs a cast.
            /// </summary>
            public class D_DM_DMR_ID_Struct
            {
                public int IDNumber;        // 号码
                public string IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }
        /// <summary>
        /// Holds two lists: StateLists of bytes and the message entries. StateSmNum is kept beside
        /// them, and nothing here keeps the three in agreement.
        /// </summary>
        public class D_DM_DMR_StateSmGroup_Struct
        {
            public byte StateSmNum;          // 状态短信数量
            public List<byte> StateLists = new List<byte>();              // 状态短信列表

            public List<D_DM_DMR_StateSm_Struct> D_DM_DMR_StateSm_Structs = new List<D_DM_DMR_StateSm_Struct>();
            /// <summary>
            /// DataLen is a byte stored beside Data, not computed from it. A string's Length counts
            /// UTF-16 characters, so if DataLen is an encoded byte count, it differs from Length
            /// for non-ASCII text: two Chinese characters give Length 2 but 4 bytes in GB2312. The
            /// other message entry classes have the same shape.
            /// </summary>
            public class D_DM_DMR_StateSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }
        public class D_DM_DMR_PreSmGroup_Struct
        {
            public byte PreSmNum;            // 预定义短信数量

            public List<D_DM_DMR_PreSm_Struct> D_DM_DMR_PreSm_Structs = new List<D_DM_DMR_PreSm_Struct>();
            public class D_DM_DMR_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }
        #endregion

        #region 对讲机NXDN参数
        /// <summary>
        /// ScanListChnNum (byte) is a count beside ScanLists, a List&lt;int&gt; declared after the
        /// 88-byte Reserve; DM_NXDN_BASE_SCANLIST_LEN is 32. SOS_ID, GpsReportFreq and GpsReportID
        /// are int.
        /// </summary>
        public class D_DM_NXDN_Base_Struct
        {
            public int SOS_ID;                   // SOSID
            public byte DisplayMode;                 // 显示模式
            public byte GpsSwitch;                   // GPS总开关
            public byte GpsSendWithVoice;            // GPS语音触发发送
            public byte GpsSendWithTime;             // GPS定时发送
            public byte GpsSendWithRange;            // GPS定距发送
            public int GpsReportFreq;            // 定位服务器发送频率
            public byte GpsPopTime;                  // 倒车弹回时间
            public byte GpsPopRange;                 // 倒车弹回准则
            public byte ScanListChnNum;            // 扫描列表数量
            public byte LimitBanDial;                // 禁止拨号
            public byte RecallTime;                  // 通话重呼时间
            public byte MachStunState;           // 查杀状态
            public byte AnyCall;                  // 任意通话终止
            public byte GPSReportType;           // GPS上报方式
            public byte isManDown;                   // 激活倒地功能
            public byte ManDownAlarmOffset;      // 倒地告警偏移量
            public byte ManDownCheckTime;            // 侦测时长
            public byte ManDownAlarmTime;            // 告警时长
            public byte ManDownAlarmType;            // 告警方式
            public byte isGPSRang;               // 应发定时发定距
            public int GpsReportID;              // GPS上报ID
            public byte GpsReportID_IG;          // GPS上报ID组标志
            public byte PreamleNum;              // 前导序列偏移门限
            
            public byte[] Reserve = new byte[88];
            public List<int> ScanLists = new List<int>();
        }
        /// <summary>
        /// Same shape as the DMR address book but a distinct class, so entries cannot be assigned
        /// between the two.
        /// </summary>
        public class D_DM_NXDN_IDGroup_Struct
        {
            public byte LinkManNum;          // 地址簿条目数量

            public List<D_DM_NXDN_ID_Struct> D_DM_NXDN_ID_Structs = new List<D_DM_NXDN_ID_Struct>();
            public class D_DM_NXDN_ID_Struct
            {
                public int IDNumber;        // 号码
                public string IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }
        public class D_DM_NXDN_StateSmGroup_Struct
        {
            public byte StateSmNum;          // 状态短信数量
            public List<byte> StateLists = new List<byte>();              // 状态短信列表

            public List<D_DM_NXDN_StateSm_Struct> D_DM_NXDN_StateSm_Structs = new List<D_DM_NXDN_StateSm_Struct>();
            public class D_DM_NXDN_StateSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }
        public class D_DM_NXDN_PreSmGroup_Struct
        {
            public byte PreSmNum;            // 预定义短信数量

            public List<D_DM_NXDN_PreSm_Struct> D_DM_NXDN_PreSm_Structs = new List<D_DM_NXDN_PreSm_Struct>();
            public class D_DM_NXDN_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }
        #endregion
        #endregion

        #region 中继台相关（基础/NXDN共有/NXDN中继/DMR共有/DMR中继/GID）
        /// <summary>
        /// Builds eleven sections with the same section names as D_DM_BaseGroupBuf_Struct. Every
        /// section here is only a reserve array, except the key section, the base section's three
        /// named bytes and the options section's GPIO list.
        /// </summary>
        public class D_TM_BaseGroupBuf_Struct
        {
            /// <summary>
            /// 32 GPIO ports, against 26 in DM_OP_GPIOPORTS_SIZE; it is static, so every instance
            /// shares it.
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
                public byte ValidLevel;         // 有效电平（电平/沿）
                public byte LevelFunction;      // 电平功能
                public byte RisingFunction;     // 上升沿功能
                public byte TrailingFunction;   // 下降沿功能
                public byte isEliminateTime;    // 消除抖动时间
            }

            #region 终端机基础参数（Base+CWID）
            /// <summary>
            /// Three named bytes plus a 297-byte Reserve make 300, the same total as each
            /// reserve-only terminal section below.
            /// </summary>
            public class D_TM_BasePara_Struct
            {
                public byte isEncrypt;
                public byte EncryptList;
                public byte EncryptType;
                public byte[] Reserve = new byte[297];
            }
            #endregion

            #region 终端机选项参数
            /// <summary>
            /// The 200-byte Reserve comes before the GPIO list, and no count field accompanies the
            /// list here, so its Count is the only record of how many ports it holds.
            /// </summary>
            public class D_TM_Options_Struct
            {
                public byte[] Reserve = new byte[200];          // 解决长度问题
                public List<D_TM_OP_GPIOPorts_Struct> D_TM_OP_GPIOPorts = new List<D_TM_OP_GPIOPorts_Struct>();
            }
            #endregion

            #region 终端机按键参数
            /// <summary>
            /// Same 32 key bytes and 50-byte Reserve as D_DM_Keys_Struct, but as a separate type.
            /// </summary>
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
            #endregion

            #region 终端机遥控遥测设置参数
            public class D_TM_Telemetry_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机一键通话设置参数
            public class D_TM_OnePressCallGroup_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机菜单排序参数
            public class D_TM_Menu_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机用户设置菜单开关和参数
            public class D_TM_UICtrl_Struct
            {
                // 用作参数预留
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机联合音列表参数
            public class D_TM_MultiToneList_Struct
            {
                // 用作参数预留
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机设备授权参数
            public class D_TM_RDAuthorID_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机中继设备/网关参数
            public class D_TM_NetWork_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion

            #region 终端机CWID参数
            public class D_TM_CWID_Struct
            {
                public byte[] Reserve = new byte[300];
            }
            #endregion
        }     

        #region 终端机NXDN参数
        /// <summary>
        /// Holds four int IDs, byte settings and two lists: D_TM_Scan_Structs beside the byte
        /// ScanListChnNum, and D_TM_Group_Structs beside GroupListNum. TM_NXDN_SCAN_LEN is 250 and
        /// TM_NXDN_GROUP_LEN 32.
        /// </summary>
        public class D_TM_NXDN_Base_Struct
        {
            public int Local_ID;                 // Local_ID
            public int PTT_ID;                   // PTTID
            public int SOS_ID;                   // SOSID
            public int DefaultGrp_ID;            // 默认组呼ID
            public byte HoldSigMarkTime;             // 信号标记保持时间
            public byte HoldSigMarkRSSI;             // 信号标示保持RSSI
            public byte VoteRSSI;                    // 投票RSSI
            public byte FastScanTimeOut;             // 快速扫描超时时间
            public byte SlowScanTimeOut;             // 慢速扫描超时时间
            public byte RoamJudgeCount;              // 漫游判决次数
            public byte GpsSwitch;                   // GPS总开关
            public byte GpsSendWithTime;             // GPS定时发送
            public byte GpsSendWithRange;            // GPS定距发送
            public byte GpsSendWithVoice;            // GPS语音触发发送
            public byte GpsSendWithNorMess;          // GPS一般信息触发发送
            public byte GpsSendWithStaMess;          // GPS状态信息触发发送
            public byte GpsSendWithSOSCall;          // GPS紧急呼叫触发发送
            public byte GpsPopTime;                  // 倒车弹回时间
            public byte GpsPopRange;                 // 倒车弹回准则
            public byte PowerLevel;                  // 功率管理级别
            public byte LimitBanDial;                // 禁止拨号
            public byte NoOperTimeOut;               // 无操作超时
            public byte DisplayMode;                 // 终端模式显示选择
            public byte MachStunState;               // 查杀状态（遥毙/遥晕）
            public byte CallIDEchoType;              // 呼叫ID回显类型
            public byte isOptiLogin_TM;              // 优先登录
            public byte ScanListChnNum;                // 扫描列表个数
            public byte GroupListNum;                  // 组列表个数
            public byte ScanListType;                  // 扫描列表类型
            /// <summary>
            /// GpsReportSerial is a byte here but an int in D_TM_DMR_Base_Struct, so a value above
            /// 255 cannot be copied across unchanged.
            /// </summary>
            public byte GpsReportSerial;       // 定位业务发送ID编号
            public int GpsReportFreq;            // 定位服务器发送频率

            public List<D_TM_Scan_Struct> D_TM_Scan_Structs = new List<D_TM_Scan_Struct>();
            /// <summary>
            /// This D_TM_Scan_Struct is nested in the NXDN base and has a byte ScanNum. The DMR
            /// base declares its own D_TM_Scan_Struct with an int ScanNum and color codes, so the
            /// two share a simple name but are different types.
            /// </summary>
            public class D_TM_Scan_Struct
            {
                public byte ScanNum;                 // 扫描号码
                public byte ScanType;                // 扫描类型
                public byte ScanSwitch;              // 扫描开关
            }

            public List<D_TM_Group_Struct> D_TM_Group_Structs = new List<D_TM_Group_Struct>();
            /// <summary>
            /// Each group entry holds one int. The DMR base declares a D_TM_Group_Struct of the
            /// same name, but it is a distinct type.
            /// </summary>
            public class D_TM_Group_Struct
            {
                public int Group_ID;                // 组呼ID
            }
        }

        /// <summary>
        /// DepIDNum is an int, and XmlDal holds two instances of this class. TM_NXDN_DEPID_LEN is
        /// 250 and TM_NXDN_DEPNAME_LEN 10.
        /// </summary>
        public class D_TM_NXDN_DepIDGroup_Struct
        {
            public int DepIDNum;

            public List<D_TM_NXDN_DepID_Struct> D_TM_NXDN_DepID_Structs = new List<D_TM_NXDN_DepID_Struct>();
            public class D_TM_NXDN_DepID_Struct
            {
                public int DepartmentID;        // 单位号码 
                public int DepartmentCode;      // 单位编码
                public string DepartmentName;        // 单位名称
            }
        }

        /// <summary>
        /// ChnNum and ChanID are bytes, so channel IDs run 0 to 255, and the frequencies are int.
        /// TM_NXDN_CHN_LEN is 250.
        /// </summary>
        public class D_TM_NXDN_ChnGroup_Struct
        {
            public byte ChnNum;                      // 信道个数

            public List<D_TM_NXDN_Chn_Struct> D_TM_NXDN_Chn_Structs = new List<D_TM_NXDN_Chn_Struct>();
            public class D_TM_NXDN_Chn_Struct
            {
                public byte ChanID;                 // 信道ID
                public byte TxRan;                  // 发射功率范围
                public byte RxRan;                  // 接收功率范围
                public int RcvFreq;                 // 信道接收频率
                public int SendFreq;                // 信道发射频率
            }
        }

        /// <summary>
        /// StationNum is a byte beside the station list. Each station has its own byte ChnLists
        /// with ChnNum beside it, and CurrChn and NextChn are bytes.
        /// </summary>
        public class D_TM_NXDN_StationGroup_Struct
        {
            public byte StationNum;                  // 站点个数

            public List<D_TM_NXDN_Station_Struct> D_TM_NXDN_Station_Structs = new List<D_TM_NXDN_Station_Struct>();
            public class D_TM_NXDN_Station_Struct
            {
                public byte StationID;              // 站点号码
                public string StationName;          // 站点名称
                public byte VoteRSSI;               // 投票RSSI
                public byte RoamJudgeCount;         // 漫游判决次数
                public byte HoldSigMarkTime;        // 信号标志保持时间
                public byte HoldSigMarkRSSI;        // 信号标志RSSI
                public byte CurrChn;                // 当前信道
                public byte NextChn;                // 下一信道
                public byte ChnNum;                  // 信道数量
                public List<byte> ChnLists = new List<byte>();          // 信道列表
            }
        }

        /// <summary>
        /// In each zone, StaZoneNum sits beside the byte list StaZoneInfo, and StaZoneIndex is a
        /// byte. TM_NXDN_STAZONE_LEN is 90 and TM_NXDN_STAZONELIST_LEN 32.
        /// </summary>
        public class D_TM_NXDN_StaZoneGroup_Struct
        {
            public byte StationZoneNum;             // 电台区域数量

            public List<D_TM_NXDN_StaZone_Struct> D_TM_NXDN_StaZone_Structs = new List<D_TM_NXDN_StaZone_Struct>();
            public class D_TM_NXDN_StaZone_Struct
            {
                public byte StaZoneID;              // 电台区域组ID
                public string StaZoneName;          // 电台区域名称
                public byte StaZoneIndex;           // 电台区域列表偏移地址
                public byte StaZoneNum;             // 电台区域内电台站点数量
                public List<byte> StaZoneInfo = new List<byte>();          // 电台地址列表
            }
        }

        public class D_TM_NXDN_IDGroup_Struct
        {
            public byte LinkManNum;          // 地址簿条目数量

            public List<D_TM_NXDN_ID_Struct> D_TM_NXDN_ID_Structs = new List<D_TM_NXDN_ID_Struct>();
            public class D_TM_NXDN_ID_Struct
            {
                public int IDNumber;        // 号码
                public string IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }

        /// <summary>
        /// The byte list here is named StateList, singular, while the other state-message groups
        /// use StateLists, so code shared across them cannot use one field name.
        /// </summary>
        public class D_TM_NXDN_StateSmGroup_Struct
        {
            public byte StateSmNum;          // 状态短信数量
            public List<byte> StateList = new List<byte>();              // 状态短信列表
            public List<D_TM_NXDN_StateSm_Struct> D_TM_NXDN_StateSm_Structs = new List<D_TM_NXDN_StateSm_Struct>();
            public class D_TM_NXDN_StateSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }

        public class D_TM_NXDN_PreSmGroup_Struct
        {
            public byte PreSmNum;            // 预定义短信数量
            public List<D_TM_NXDN_PreSm_Struct> D_TM_NXDN_PreSm_Structs = new List<D_TM_NXDN_PreSm_Struct>();
            public class D_TM_NXDN_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }
        #endregion

        #region 终端机DMR参数
        /// <summary>
        /// After an 85-byte Reserve come three lists: scan entries, group entries and dynamic group
        /// entries, each beside its own byte count. Frequencies and IDs are int, and the nested
        /// scan and group classes are distinct from the NXDN classes of the same names.
        /// </summary>
        public class D_TM_DMR_Base_Struct
        {
            public int Local_ID;                 // Local_ID
            public int PTT_ID;                   // PTTID
            public int SOS_ID;                   // SOSID
            public int DefaultGrp_ID;            // 默认组呼ID
            public byte HoldSigMarkTime;             // 信号标记保持时间
            public byte HoldSigMarkRSSI;             // 信号标示保持RSSI
            public byte VoteRSSI;                    // 投票RSSI
            public byte FastScanTimeOut;             // 快速扫描超时时间
            public byte SlowScanTimeOut;             // 慢速扫描超时时间
            public byte RoamJudgeCount;              // 漫游判决次数
            /// <summary>
            /// GpsReportSerial and GpsReportChan are int here.
            /// </summary>
            public int GpsReportSerial;      // 定位业务发送ID编号
            public int GpsReportChan;            // 定位业务发送信道
            public byte GpsSwitch;                   // GPS总开关
            public byte GpsSendWithTime;             // GPS定时发送
            public byte GpsSendWithRange;            // GPS定距发送
            public byte GpsSendWithVoice;            // GPS语音触发发送
            public byte GpsSendWithNorMess;          // GPS一般信息触发发送
            public byte GpsSendWithStaMess;          // GPS状态信息触发发送
            public byte GpsSendWithSOSCall;          // GPS紧急呼叫触发发送
            public byte GpsPopTime;                  // 倒车弹回时间
            public byte GpsPopRange;                 // 倒车弹回准则
            public byte PowerLevel;                  // 功率管理级别
            public byte LimitBanDial;                // 禁止拨号
            public byte NoOperTimeOut;               // 无操作超时
            public byte DisplayMode;                 // 终端模式显示选择
            public byte MachStunState;               // 查杀状态（遥毙/遥晕）
            public byte CallIDEchoType;              // 呼叫ID回显类型
            public byte isOptiLogin_TM;              // 优先登录
            public byte ScanListChnNum;                // 扫描列表个数
            public byte GroupListNum;                  // 组列表个数
            public byte ScanListType;                  // 扫描列表类型
            public byte DynmcGroupListNum;             // 动态组列表数量（256组）
            public int BaiscTxFreqz;             // 基础发射频率
            public int BaiscRxFreqz;             // 基础接收频率
            public int CurRxFreqz_RD;            // 当前接收频率
            public int CurTxFreqz_RD;            // 当前发射频率
            public byte HOStartRSSI;                 // 切换起始RSSI
            public byte HOJudgeRSSI;                 // 切换判断RSSI
            public byte MonitorGroupType;            // 监控组类型
            public byte isUseLastStation;            // 使用收到的最后一个电台信息
            public byte isHoEnable;                  // 越区切换开关
            public byte ScanMode;                      // 扫描控制
            public int ScanManualNmb;                // 手动扫描预设信道号（c-support）
            /// <summary>
            /// A byte position that nothing here bounds by any list's Count.
            /// </summary>
            public byte CurRcvGIDListPos;          // 当前接收组列表
            // 考虑到涉及中继的修改比较多，故这部分临时放在RandRx前的保留位上
            public byte isManDown;               // 激活倒地功能
            public byte ManDownAlarmOffset;      // 倒地告警偏移量
            public byte ManDownCheckTime;        // 侦测时长
            public byte ManDownAlarmTime;        // 告警时长
            public byte ManDownAlarmType;        // 告警方式
            public byte isGrpAttach;             // 组附着总开关

            public byte[] Reserve = new byte[85];

            public List<D_TM_Scan_Struct> D_TM_Scan_Structs = new List<D_TM_Scan_Struct>();
            /// <summary>
            /// ScanNum is an int here and comes with receive and transmit color codes;
            /// TM_DMR_SCAN_LEN is 250.
            /// </summary>
            public class D_TM_Scan_Struct
            {
                public int ScanNum;                 // 扫描信道号
                public byte Dig_RxCC;                // 数字接收色码
                public byte Dig_TxCC;                // 数字发射色码
                public byte ScanType;                // 扫描类型
                public byte ScanSwitch;              // 扫描开关
            }

            public List<D_TM_Group_Struct> D_TM_Group_Structs = new List<D_TM_Group_Struct>();
            public class D_TM_Group_Struct
            {
                public int Group_ID;                // 组呼ID
            }

            public List<D_TM_DynmcGroup_Struct> D_TM_DynmcGroup_Structs = new List<D_TM_DynmcGroup_Struct>();
            /// <summary>
            /// Each dynamic group entry holds one int ID. DynmcGroupListNum is the byte count
            /// beside them, and TM_DMR_DYNMCGROUP_LEN is 32.
            /// </summary>
            public class D_TM_DynmcGroup_Struct
            {
                public int Group_ID;                // 动态组呼ID
            }
        }

        public class D_TM_DMR_IDGroup_Struct
        {
            public byte LinkManNum;          // 地址簿条目数量

            public List<D_TM_DMR_ID_Struct> D_TM_DMR_ID_Structs = new List<D_TM_DMR_ID_Struct>();
            public class D_TM_DMR_ID_Struct
            {
                public int IDNumber;        // 号码
                public string IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }

        public class D_TM_DMR_StateSmGroup_Struct
        {
            public byte StateSmNum;          // 状态短信数量
            public List<byte> StateLists = new List<byte>();              // 状态短信列表

            public List<D_TM_DMR_StateSm_Struct> D_TM_DMR_StateSm_Structs = new List<D_TM_DMR_StateSm_Struct>();
            public class D_TM_DMR_StateSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }

        public class D_TM_DMR_PreSmGroup_Struct
        {
            public byte PreSmNum;            // 预定义短信数量

            public List<D_TM_DMR_PreSm_Struct> D_TM_DMR_PreSm_Structs = new List<D_TM_DMR_PreSm_Struct>();
            public class D_TM_DMR_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public string Data;      // 数据
            }
        }
        #endregion
        #region 终端机GID参数
        /// <summary>
        /// GIDZoneNum and CurrGIDZone are bytes beside the zone list. Each zone's Lists holds
        /// bytes, so an entry is 0 to 255, and ListNum and CurPos are bytes beside it.
        /// </summary>
        public class D_TM_DMR_GIDZoneGroup_Struct
        {
            public byte GIDZoneNum;          // GID表数量
            public byte CurrGIDZone;         // 当前GID表 

            public List<D_TM_DMR_GIDZone_Struct> D_TM_DMR_GIDZone_Structs = new List<D_TM_DMR_GIDZone_Struct>();
            public class D_TM_DMR_GIDZone_Struct
            {
                public string Name;          // 名称
                public byte CurPos;              // 当前索引
                public byte ListNum;             // 列表个数
                public List<byte> Lists = new List<byte>();              // 组号列表
                public byte[] Reserve = new byte[12];
            }
        }

        /// <summary>
        /// Each receive-GID list holds ints, unlike the byte lists of the GID zones; GIDListNum is
        /// a byte.
        /// </summary>
        public class D_TM_DMR_RcvGIDListGroup_Struct
        {
            public byte GIDListNum;      // GID列表数量（8）

            public List<D_TM_DMR_RcvGIDList_Struct> D_TM_DMR_RcvGIDList_Structs = new List<D_TM_DMR_RcvGIDList_Struct>();
            public class D_TM_DMR_RcvGIDList_Struct
            {
                public string Name;          // 名称
                public byte CurPos;              // 当前索引
                public byte ListNum;             // 列表个数
                public List<int> Lists = new List<int>();              // GID列表数据
                public byte[] Reserve = new byte[10];
            }
        }

        /// <summary>
        /// GIDNum is an int count beside the entry list; IDType and IDBitCtrl are bytes.
        /// </summary>
        public class D_TM_DMR_RcvGIDGroup_Struct
        {
            public int GIDNum;            // 本体机个数120个

            public List<D_TM_DMR_RcvGID_Struct> D_TM_DMR_RcvGID_Structs = new List<D_TM_DMR_RcvGID_Struct>();
            public class D_TM_DMR_RcvGID_Struct
            {
                public string Name;          // 姓名
                public int ID;                   // ID
                public byte IDType;              // ID类型
                public byte IDBitCtrl;           // ID控制
            }
        }

        #endregion
        #endregion

        #region CWID语音数据
        // 发射时CWID+语音组合方式临时添加一个存储语音数据的组
        public class D_DM_CWID_VoiceData_Struct
        {
            /// <summary>
            /// Allocated with the value DM_CWID_BUF_LEN holds when the object is built, which is
            /// 4000 bytes unless that static was changed first. A different array can be assigned
            /// later, so code should use CWID_Voice_Buf.Length rather than the constant.
            /// </summary>
            public byte[] CWID_Voice_Buf = new byte[DM_CWID_BUF_LEN];
        }
        #endregion

        #region 全局设置参数
        /// <summary>
        /// Builds three name groups (base, ARC4 and AES) on construction. The base group holds
        /// name-and-note entries, while the ARC4 and AES groups hold entries that also carry a byte
        /// ID.
        /// </summary>
        public class D_Dev_Expand_Struct
        {
            public D_Dev_EP_EncryptGroup_Struct D_Dev_EP_EncryptGroup = new D_Dev_EP_EncryptGroup_Struct();
            public D_Dev_EP_EncryptGroup_ARC4_Struct D_Dev_EP_EncryptGroup_ARC4 = new D_Dev_EP_EncryptGroup_ARC4_Struct();
            public D_Dev_EP_EncryptGroup_AES_Struct D_Dev_EP_EncryptGroup_AES = new D_Dev_EP_EncryptGroup_AES_Struct();

            // 加密管理
            public class D_Dev_EP_Encrypt_Struct
            {
                /// <summary>
                /// String and string name the same System.String type; both spellings appear in
                /// this file.
                /// </summary>
                public String Name;              // 加密名称
                // 利用默认加密名称+指定开始索引，确定加密角标（只有名称可配置，角标需要严格控制）
                public String EncryptNote;       // 加密备注
            }

            /// <summary>
            /// The same name and note as D_Dev_EP_Encrypt_Struct plus a byte ID; the two are
            /// distinct types.
            /// </summary>
            public class D_Dev_EP_Encrypt_Ex_Struct
            {
                public byte ID;       // 角标
                public String Name;       // 加密名称
                public String EncryptNote;       // 加密备注
            }

            /// <summary>
            /// Holds ListNum, a 30-byte Reserve and the entry list; DEV_EP_ENCRYPT_SIZE is 16 and
            /// DEV_EP_LIST_LEN 16.
            /// </summary>
            public class D_Dev_EP_EncryptGroup_Struct
            {
                public byte ListNum;             // 列表数量
                public byte[] Reserve = new byte[30];
                // 可配置名称缓存区
                public List<D_Dev_EP_Encrypt_Struct> D_Dev_EP_Encrypt_Structs = new List<D_Dev_EP_Encrypt_Struct>();
            }

            /// <summary>
            /// Same layout with the Ex entries; DEV_EP_ENCRYPT_ARC4_SIZE is 10.
            /// </summary>
            public class D_Dev_EP_EncryptGroup_ARC4_Struct
            {
                public byte ListNum;             // 列表数量
                public byte[] Reserve = new byte[30];
                // 可配置名称缓存区
                public List<D_Dev_EP_Encrypt_Ex_Struct> D_Dev_EP_Encrypt_ARC4_Structs = new List<D_Dev_EP_Encrypt_Ex_Struct>();
            }
            
            /// <summary>
            /// Same layout again; DEV_EP_ENCRYPT_AES_SIZE is 64.
            /// </summary>
            public class D_Dev_EP_EncryptGroup_AES_Struct
            {
                public byte ListNum;             // 列表数量
                public byte[] Reserve = new byte[30];
                // 可配置名称缓存区
                public List<D_Dev_EP_Encrypt_Ex_Struct> D_Dev_EP_Encrypt_AES_Structs = new List<D_Dev_EP_Encrypt_Ex_Struct>();
            }
        }
        #endregion

        #region 铁路参数（终端机模式专用）

        #region 铁路基础参数
        /// <summary>
        /// Builds nine sections on construction. Each is a nested class of this type, so outside
        /// code names them as D_TM_PDT_Base_Struct.D_TM_Pos_Struct and so on.
        /// </summary>
        public class D_TM_PDT_Base_Struct
        {
            public D_TM_Pos_Struct D_TM_Pos = new D_TM_Pos_Struct();
            public D_TM_Security_Struct D_TM_Security = new D_TM_Security_Struct();
            public D_TM_Net_Struct D_TM_Net = new D_TM_Net_Struct();
            public D_TM_Sys_Struct D_TM_Sys = new D_TM_Sys_Struct();
            public D_TM_DvlpPara_Struct D_TM_DvlpPara = new D_TM_DvlpPara_Struct();
            public D_TM_Dial_Struct D_TM_Dial = new D_TM_Dial_Struct();
            public D_TM_ScanSet_Struct D_TM_ScanSet = new D_TM_ScanSet_Struct();
            public D_TM_ExtraGrp_Struct D_TM_ExtraGrp = new D_TM_ExtraGrp_Struct();
            public D_TM_DynmcGroup_Struct D_TM_DynmcGroup = new D_TM_DynmcGroup_Struct();

            // 定位参数
            public class D_TM_Pos_Struct
            {
                /// <summary>
                /// The position switches are bytes; MessSerID, PeopleQuerySerID and the two report
                /// periods are int.
                /// </summary>
                public byte isPos;                      // 定位开关
                public byte isAssistCtrlChn;            // 定位辅控信道
                public byte isPosActiveReport;          // 主动上报
                public byte isInvalidPosRes;            // 无效定位响应
                public byte isInvalidPosResAssistChn;   // 无效定位响应辅控信道
                public byte isPosSendWithVoice;         // 随着语音发送位置
                public byte isPosSendWithVoiceForPTT;   // PTT释放响应通话授权定位请求
                public byte SpeedUnit;                  // 速度单位
                public byte UpdateTime;                 // 更新时间
                public byte InfoUnit;                   // 信息单元与帧结构定义
                public byte PTTSendType;                // PTT定位信息发送类型
                public int MessSerID;                  // 定位信息业务号码
                public int PeopleQuerySerID;           // 人员查询业务号码
                public byte ReportType;                 // 上报方式
                public int ReportTimeInter;            // 定时周期
                public int ReportRangeInter;           // 定距周期
                public byte PosSendWithVoiceTimeInter;  // 随着语音发送时间间隔
                public byte[] Reserve = new byte[25];
            }

            // 安全参数
            public class D_TM_Security_Struct
            {
                /// <summary>
                /// AlarmNumber and AlarmCallSumTime are int; everything else in this section is
                /// byte, followed by a 272-byte Reserve.
                /// </summary>
                public byte AlarmType;                  // 告警上报
                public byte AlarmMode;                  // 安全告警方式
                public byte AlarmNumType;               // 报警号码类别
                public byte AlarmNumCallType;           // 报警号码呼叫类型
                public int AlarmNumber;                // 报警号码
                public int AlarmCallSumTime;           // 报警呼叫总时间
                public byte AlarmWaitReCall;            // 告警再呼叫等待时间
                public byte AlarmRetryCnt;              // 告警重呼次数
                public byte isAlarmAuto;                // 告警自启动开关
                public byte isAlarmRxIgnoreGrp;         // 告警接收忽略组呼开关
                public byte isAlarmCallCnt;             // 安全告警发射次数
                public byte isAlarmMicHoldTime;         // 安全告警PTT保持时间
                public byte isAlarmRxHoldTime;          // 安全告警PTT释放响应保持时间
                public byte isManDown;                  // 激活倒地功能
                public byte ManDownAlarmOffset;         // 倒地告警偏移量
                public byte ManDownCheckTime;           // 侦测时长
                public byte ManDownAlarmTime;           // 告警时长
                public byte ManDownAlarmType;           // 告警方式
                public byte isWorkAlone;                // 单人作业监控
                public byte WorkAloneResTime;           // 单人作业响应时间
                public byte WorkAloneWarnTime;          // PTT零输出报警时间
                public byte AlarmStateCode;             // 安全告警状态码
                public byte isCycleReg;                 // 周期注册
                public byte CycleRegTime;               // 周期注册时间

                public byte[] Reserve = new byte[272];
            }

            // 临时优先级设定
            public class D_TM_Net_PrioSta_Struct
            {
                /// <summary>
                /// Each priority entry pairs an int system code with a byte level.
                /// </summary>
                public int SysCode;                 // 系统码
                public byte PrioLevel;           // 优先级
            }

            // 网络参数
            public class D_TM_Net_Struct
            {
                public byte NetType;                    // 系统码模式
                public int NetIdentify;                // 当前系统码
                public byte NetPrvcID;                  // 省级代码
                public byte NetLA;                      // 路局代码
                public int NetRegionID;                // 区域标识
                public int NetLocalStationID;          // 当前基站号码
                public byte NetCtrlChnType;             // 控制信道排序类型
                public byte NetRoamType;                // 漫游区域
                /// <summary>
                /// NetPrioStaListNum is a byte kept beside D_TM_Net_PrioSta_Structs.
                /// TM_PDT_NET_PRIOSTA_LEN is 100, and neither the count nor the constant limits the
                /// list.
                /// </summary>
                public byte NetPrioStaListNum;          // 临时优先级设定数量
                public byte[] Reserve = new byte[38];


                public List<D_TM_Net_PrioSta_Struct> D_TM_Net_PrioSta_Structs = new List<D_TM_Net_PrioSta_Struct>();
            }

            // 系统参数（终端机、兼容中继台）
            public class D_TM_Sys_Struct
            {
                /// <summary>
                /// Mostly byte switches and timers. PointPUGroup, PointPUNumber, TimerCallSum,
                /// TimerWiredCall and DataTransID are int, and a 30-byte Reserve follows.
                /// </summary>
                public byte isVox;                      // 语音激活增益
                public byte PowerLevel;                 // 发射功率级别
                public byte isPowerCtrl;                // 自动功率控制
                public byte isGrpSwichClear;            // 组间切换时状态机清除
                public byte PrioLevel;                  // 优先级
                public byte isSendNickName;             // 发送昵称
                public byte NickNameDataType;           // 昵称码类型
                public byte NickNamePrio;               // 昵称优先级
                public byte isNickNameSync;             // 昵称同步
                public byte isPDNumberBackup;           // 局级台站号码解析
                public byte isPointPUNumber;            // 固定预录语音号码
                public int PointPUGroup;               // 固定预录组号码
                public int PointPUNumber;              // 固定预录语音号码
                public int TimerCallSum;               // 统一呼叫保持定时器
                public int TimerWiredCall;             // 有线拨号呼叫保持定时器
                public byte TimerPacketData;            // 分组数据传送激活时间
                public byte TimerPTTOnce;               // PTT再次按下间隔时间
                public byte TimerCallTORetry;           // 接入尝试超时时间
                public byte TimerMainCallEcho;          // 主呼接收回执延时时间
                public byte TimerSlaveCallEcho;         // 响应终端应答间隔时间
                public byte TimerCallTips;              // 呼叫提示最短时间
                public byte TimerCallDelay;             // 呼叫时保持呼叫码发射前的延时时间
                public byte isAuthBcastGrp;             // 授权开关-组呼
                public byte isAuthEmgCall;              // 授权开关–紧急组呼
                public byte isAuthPreeCall;             // 授权开关-Pre-Ptt呼叫
                public byte isAuthStaAllCall;           // 授权开关-本台本网寻呼
                public byte isAuthLocalAllCall;         // 授权开关-本局寻呼
                public byte isAuthRegionAllCall;        // 授权开关-区域内寻呼
                public byte isAuthNetAllCall;           // 授权开关-网内寻呼
                public byte isAuthPrefixAllCall;        // 授权开关-前缀拨号寻呼
                public byte isAuthIncludeCall;          // 授权开关-包括呼叫
                public byte isAuthCustomDial;           // 授权开关-自定义拨号
                public byte isAuthMessRxIgnoreGrp;      // 授权开关-定位信息接收忽略组呼
                public byte isAuthLongMessRxIgnoreGrp;  // 授权开关-数据信息接收忽略组呼
                public byte AuthCallSetupMode;          // 呼叫建立方式
                public byte AuthMessCodeType;           // 数据信息编码方式
                public byte AuthAllCallAttr;            // 全呼呼叫权限
                public byte isCtrlTxPreempt;            // 发射抢占控制
                public byte CtrlTxPreeTimer;            // 发射抢占时间
                public byte isCtrlListening;            // 侦听控制
                public byte isPDOther;                  // 铁路局平台或其他监控平台授权
                public byte PDLongData;                 // 长数据授权PD
                public byte PDThirdData;                // 第三方数据授权PD
                public byte PDVersion;                  // 版本PD
                public byte PDCheck;                    // 校验PD
                public byte isWMPTTAuth;                // 写模式PTT授权
                public byte isWMLinkCtrlCmd;            // 写模式链路控制命令
                public byte isDataTrans;                // 数据传送
                public byte isDataTransMode;            // 数据传送的方式
                public byte DataTransType;              // 链路控制消息发送方式
                public byte DataTransNumType;           // 数据传送的号码类型
                public int DataTransID;                // 数据传送的ID号码
                public byte DisplayMode;                // 显示模式
                public byte MachStunState;              // 查杀状态
                public byte LimitBanDial;               // 禁止拨号
                public byte NoOperTimeOut;              // 无操作超时
                public byte CurRcvGIDListPos;           // 当前接收组列表
                public byte isAuthEnable;               // 是否授权使用
                public byte isAuthSync;                 // 是否授权同步
                public byte isAuthStunkill;             // 是否授权查杀
                public byte SingleCallLinkTO;           // 单呼通话链路追回超时等待时间
                public byte GroupCallLinkTO;            // 组呼通话链路追回超时等待时间
                public byte PSTNCallLinkTO;             // PSTN通话链路追回超时等待时间
                public byte[] Reserve = new byte[30];
            }

            // 开发者参数
            public class D_TM_DvlpPara_Struct
            {
                /// <summary>
                /// WeakSignalRetry, WeirdVoiceAbandonTime, WakeupAsyncWaitTime, DenyRegBSExitTime
                /// and PDWaitSysTime are int; the other fields are bytes, followed by a 66-byte
                /// Reserve.
                /// </summary>
                public byte VoiceHeadNum;               // 语音头部包数量
                public byte VoiceTailNum;               // 语音尾部包数量
                public int WeakSignalRetry;            // 弱场情况时忽略无效语音帧
                public byte ChnHoldTime;                // 信道保持时间
                public byte RepeatMessAbandonTime;      // 丢弃重复短消息定时时间
                public byte CCErrCnt;                   // 色码错误计数
                public byte StopTxThreshold;            // 禁止终端发送门限
                public byte LowRSSIThreshold;           // 弱场/背景同步门限
                public int WeirdVoiceAbandonTime;      // 乱音抑制定时时间
                public byte StopTxSignalCnt;            // 禁止发送信令次数
                public byte isNonPartStaHandover;       // 发射优先故障切换开关
                public byte isWakeupAsyncBS;            // 唤醒异步基站切换
                public int WakeupAsyncWaitTime;        // 唤醒异步基站等待时间
                public byte AuthPmaintReTxCnt;          // 授权请求重复发送次数
                public byte RandRxSumTime;              // 随机接收总时间
                public byte MainCallChnGrantWaitTime;   // 主控呼叫信道分配等待时间
                public byte SlaveCallChnGrantWaitTime;  // 从属呼叫信道分配等待时间
                public byte WaitSlaveCallTime;          // 等待从属呼叫时间
                public byte NorRandRxRetryCnt;          // 一般随机接收重试次数
                public byte EmgRandRxRetryCnt;          // 紧急随机接收重试次数
                public byte WaitPTTAuthTime;            // 等待PTT授权时间
                public byte isValidBSGrpAttach;         // 极低场登记开关
                public byte AutoSelectBSRetryTime;      // 有效定位上报时间
                public byte TelemetryWaitTime;          // 遥控响应间隔时间
                public int DenyRegBSExitTime;          // PDT禁止基站退出时间
                public byte isMultNetIn;                // 多系统—系统外接收数据
                public byte PDChnHoldTime;              // PD信道保持时间
                public int PDWaitSysTime;              // PD系统等待-响应时间
                public byte PDErrorCode;                // 呼叫错误编码
                public byte[] Reserve = new byte[66];
            }

            // 拨号参数
            public class D_TM_Dial_Struct
            {
                /// <summary>
                /// Local_ID, PTT_ID, DefaltMessID, ProvNP and PoliceNP are int, and the rest are
                /// bytes, followed by a 286-byte Reserve. These fields are separate from the
                /// Local_ID fields of the DM and DMR blocks.
                /// </summary>
                public int Local_ID;                   // 主身份地址码
                public int PTT_ID;                     // PTT身份地址码
                public byte isAutoIncrease;             // 局间车站号码自动递增
                public byte DailRule;                   // 拨号规则
                public byte DefaltMessIDType;           // 默认短消息目的号码类型
                public int DefaltMessID;               // 默认短消息目的号码
                public int ProvNP;                     // 省受理员号码
                public int PoliceNP;                   // 特殊防护号码
                public byte isDailMatchGrpList;         // 拨号比对群组限制
                public byte VarCharLen;                 // 字符串拨号长度
                public byte isTempSetCurrGrp;           // 临时改变当前组
                public byte DynmGrpScanList;            // 动态组扫描列表
                public byte DynmGrpEncryType;           // 动态组加密类型
                public byte[] Reserve = new byte[286];
            }

            #region 扫描参数
            // 指定载波表配置参数
            public class D_TM_ScanFix_Struct
            {
                /// <summary>
                /// ScanStartChn and ScanStopChn are independent ints, and nothing keeps the start
                /// at or below the stop. The base frequencies are int too.
                /// </summary>
                public byte ScanMode;                   // 信道扫描选择
                public int ScanStartChn;               // 扫描起始基站号码
                public int ScanStopChn;                // 扫描截至基站号码
                public int RxBaseFreq;                 // 接收基准频率
                public int TxBaseFreq;                 // 发射基准频率
                public byte CtrlChnInter;               // 控制信道间隔点
                public byte ChnShift;                   // 信道偏移量
                public byte isCtrlChnUpdate;            // 控制信道升级
                public byte CtrlChnVersion;             // 升级控制信道版本

                public byte[] Reserve = new byte[23];
            }

            // 扫描参数配置
            public class D_TM_ScanSet_Struct
            {
                /// <summary>
                /// Holds a nested fixed-carrier section (D_ScanFix_Struct) created with it. The
                /// Home and Hunt settings are bytes, except the two int Home channels and the int
                /// manual scan point.
                /// </summary>
                public byte CtrlChnType;                // 信道扫描选择
                public int ScanManualNmb;              // 手动扫描点
                public byte isManualSwitch;             // 允许操作人员手工启动扫描
                public byte NonPrioChnScanTher;         // 非优先系统扫描门限
                public byte PrioChnScanTher;            // 优先系统载波扫描门限
                public byte RSSIShift;                  // RSSI信号强度偏移量
                public byte NearStaUpdateTime;          // 临近基站信道接收列表更新间隔
                public byte isNetSlotSync;              // 网络从时隙同步
                public byte isScanParaSync;             // 配置参数同步
                public byte TxHuntTherShift;            // 发射优先故障信道保持门限偏移量
                public byte isNonSpecialCtrlChn;        // 兼容非专用控制信道基站
                public byte isSameStaMultFreqScan;      // 相同基站载波邻频扫描
                public byte NonCtrlChnHoldTime;         // 非控制信道保持时间
                public byte isBackScan;                 // 邻站扫描回传
                public byte BSInterTime;                // 邻站扫描时间间隔
                public byte BSSingleStaOnline;          // 邻站单站在网策略门限
                public byte BSUnCndOnlineStartTime;     // 邻站非常在网开始策略时间间隔
                public byte BSWeakMode;                 // 临近基站信道极低场启用
                public byte BSWeakModeTher;             // 临近基站信道极低场扫描门限
                public byte BSWeakModeShift;            // 临近基站信道极低场扫描RSSI信号强度偏移量

                public byte isHomeScan;                 // Home系统扫描
                public byte HSSwitchTher;               // 退出Home模式门限
                public byte HSInterTime;                // Home驻留时长
                public byte HSRSSIShift;                // Home系统驻留RSSI偏移量
                public byte HSChnPrio;                  // Home系统负责处理优先信道选择
                public int HSChn_1;                    // Home系统驻留信道组1
                public int HSChn_2;                    // Home系统驻留信道组2

                public byte isHunt;                     // 发射优先故障切换
                public byte HTStartTher;                // 启动Hunt模式门限
                public byte HTInterTime;                // Hunt驻留时长
                public byte HTRSSIShift;                // Hunt系统驻留RSSI偏移量
                public byte isHTRx;                     // Hunt接收优先
                public byte HTRxSwitchTher;             // Hunt接收优先退出门限
                public byte isHTTx;                     // Hunt发射优先
                public byte HTTxSwitchTher;             // Hunt发射优先退出门限
                public byte HTWeakMode;                 // Hunt模式极低场
                public byte HTWeakModeTher;             // Hunt模式极低场驻留门限
                public byte HTWeakModeShift;            // Hunt模式极低场驻留RSSI偏移量

                public byte isUseLastStation;           // 使用最后一次有效基站控制信道启用
                public byte HoldSigMarkTime;            // 信号标记保持时间

                // 指定载波表配置参数
                public D_TM_ScanFix_Struct D_ScanFix_Struct = new D_TM_ScanFix_Struct();

                public byte[] Reserve = new byte[17];
            }
            #endregion

            /// <summary>
            /// All seventeen settings are bytes, followed by an 83-byte Reserve.
            /// </summary>
            public class D_TM_ExtraGrp_Struct
            {
                public byte isCallerEcho;               // 寻呼主属台回执
                public byte isNearCallerEcho;           // 寻呼附近台同步回执
                public byte isCurrGrpReport;            // 应答寻呼请求启动组附着
                public byte isGrpAttach;                // 组附着开关
                public byte isScanGrpList;              // 扫描组列表上报开关
                public byte ScanGrpAttachRetryInterTime;// 登记重发时间基数
                public byte ScanGrpAttachRetryCnt;      // 扫描组附着重试次数
                public byte ScanGrpNonListType;         // 扫描组登记方式
                public byte CurrGrpRetryInterTime;      // 当前组登记重发时间基数
                public byte CurrGrpRetryCnt;            // 当前组附着重试次数
                public byte KnobSwitchValidTime;        // 旋钮切换当前组有效时间
                public byte isAutoOptiValidSta;         // 请求优先有效基站切换开关
                public byte AutoOptiValidStaRetryInterTime; // 请求优先有效基站切换时间基数
                public byte AutoOptiValidStaSwitchTher; // 请求优先有效基站RSSI偏移量
                public byte AutoOptiValidStaSwitchOrder;// 请求优先有效基站选择顺序
                public byte isRegGrpAttach;             // 极低场登记开关
                public byte MonitorGroupType;           // 监控组类型
                public byte[] Reserve = new byte[83];
            }

            /// <summary>
            /// DynmcGroupListNum is a byte beside the int list Lists. TM_PDT_DYNMCGROUP_LEN is 32,
            /// and neither the count nor the constant bounds the list.
            /// </summary>
            public class D_TM_DynmcGroup_Struct
            {
                public byte DynmcGroupListNum;      // 动态群组列表数量
                public byte[] Reserve = new byte[11];
                public List<int> Lists = new List<int>();            // 动态群组列表
            }
        }
        #endregion

        #region 铁路指定载波表配置
        /// <summary>
        /// FixChnListNum is a byte beside the entry list, after a 39-byte Reserve.
        /// TM_PDT_SCAN_FIXCHN_LEN is 198, within the byte's 0-to-255 range.
        /// </summary>
        public class D_TM_PDT_ScanFixChn_Struct
        {
            public byte FixChnListNum;             // 固定信道列表数量
            public byte[] Reserve = new byte[39];

            public List<D_TM_PDT_ScanFixChn_List_Struct> D_TM_PDT_ScanFixChn_List_Structs = new List<D_TM_PDT_ScanFixChn_List_Struct>();
            /// <summary>
            /// Each entry is a name plus an int station number and an int channel number.
            /// </summary>
            public class D_TM_PDT_ScanFixChn_List_Struct
            {
                public String StaName;          // 基站名称
                public int StaNum;             // 基站号码
                public int ChnNum;             // 基站频率控制信道号
            }
        }
        #endregion

        #region 铁路非指定载波表配置
        /// <summary>
        /// FlexChnListNum sits beside the entry list after a 9-byte Reserve;
        /// TM_PDT_SCAN_FLEXCHN_LEN is 100.
        /// </summary>
        public class D_TM_PDT_ScanFlexChn_Struct
        {
            public byte FlexChnListNum;            // 非固定信道列表数量
            public byte[] Reserve = new byte[9];

            public List<D_TM_PDT_ScanFlexChn_List_Struct> D_TM_PDT_ScanFlexChn_List_Structs = new List<D_TM_PDT_ScanFlexChn_List_Struct>();
            /// <summary>
            /// Flexible entries add an int system code and int receive and transmit frequencies to
            /// the fixed-entry shape, plus a 10-byte Reserve each.
            /// </summary>
            public class D_TM_PDT_ScanFlexChn_List_Struct
            {
                public String StaName;          // 基站名称
                public int StaNum;             // 基站号码
                public int ChnNum;             // 基站频率控制信道号
                public int SysCode;            // 系统码
                public int RxFreq;             // 基准覆盖接收频率
                public int TxFreq;             // 基准覆盖发射接收频率
                public byte[] Reserve = new byte[10];
            }
        }
        #endregion

        #region 铁路固定信道分组
        /// <summary>
        /// TeamNum sits beside the team list. Each team has a byte ChnNum beside an int ChnList;
        /// TM_PDT_SCANTEAM_LEN is 16 and TM_PDT_SCANTEAM_LIST_LEN 50.
        /// </summary>
        public class D_TM_PDT_ScanTeam_Struct
        {
            public byte TeamNum;                // 组合数量
            public byte[] Reserve = new byte[9];

            public List<D_TM_PDT_ScanTeam_List_Struct> D_TM_PDT_ScanTeam_List_Structs = new List<D_TM_PDT_ScanTeam_List_Struct>();
            public class D_TM_PDT_ScanTeam_List_Struct
            {
                public String Name;          // 分组名称
                public byte ChnNum;             // 信道组长度
                public List<int> ChnList = new List<int>();            // 信道组列表
                public byte[] Reserve = new byte[33];
            }
        }
        #endregion

        #region 铁路地址簿
        public class D_TM_PDT_IDGroup_Struct
        {
            public byte LinkManNum;          // 地址簿条目数量
            public List<D_TM_PDT_ID_Struct> D_TM_PDT_ID_Structs = new List<D_TM_PDT_ID_Struct>();
            public class D_TM_PDT_ID_Struct
            {
                public int IDNumber;        // 号码
                public String IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }
        #endregion

        #region 铁路状态短信
        public class D_TM_PDT_StateSmGroup_Struct
        {
            public byte StateSmNum;          // 状态短信组条目数量

            public List<byte> StateLists = new List<byte>();              // 状态短信条码列表
            public List<D_TM_PDT_StateSm_Struct> D_TM_PDT_StateSm_Structs = new List<D_TM_PDT_StateSm_Struct>();
            public class D_TM_PDT_StateSm_Struct
            {
                
                public byte DataLen;             // 数据长度
                public String Data;      // 数据
            }
        }
        #endregion

        #region 铁路预定义短信
        public class D_TM_PDT_PreSmGroup_Struct
        {
            public byte PreSmNum;            // 预定义短信组条目数量

            public List<D_TM_PDT_PreSm_Struct> D_TM_PDT_PreSm_Structs = new List<D_TM_PDT_PreSm_Struct>();
            public class D_TM_PDT_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public String Data;      // 数据
            }
        }
        #endregion

        #region 铁路GID设置
        /// <summary>
        /// Same shape as the DMR terminal GID zone group, as a separate class; the zone lists hold
        /// bytes.
        /// </summary>
        public class D_TM_PDT_GIDZoneGroup_Struct
        {
            public byte GIDZoneNum;          // GID表数量
            public byte CurrGIDZone;         // 当前GID表 

            public List<D_TM_PDT_GIDZone_Struct> D_TM_PDT_GIDZone_Structs = new List<D_TM_PDT_GIDZone_Struct>();
            public class D_TM_PDT_GIDZone_Struct
            {
                public String Name;          // 名称
                public byte CurPos;              // 当前索引
                public byte ListNum;             // 列表个数
                public List<byte> Lists = new List<byte>();              // 组号列表
                public byte[] Reserve = new byte[12];
            }
        }
        #endregion

        #region 铁路GID列表
        /// <summary>
        /// Same shape as the DMR receive-GID list group, with int list entries.
        /// </summary>
        public class D_TM_PDT_RcvGIDListGroup_Struct
        {
            public byte GIDListNum;          // GID列表数量（8）

            public List<D_TM_PDT_RcvGIDList_Struct> D_TM_PDT_RcvGIDList_Structs = new List<D_TM_PDT_RcvGIDList_Struct>();
            public class D_TM_PDT_RcvGIDList_Struct
            {
                public String Name;          // 名称
                public byte CurPos;              // 当前索引
                public byte ListNum;             // 列表个数
                public List<int> Lists = new List<int>();              // GID列表数据
                public byte[] Reserve = new byte[10];
            }
        }
        #endregion

        #region 铁路组列表
        /// <summary>
        /// GIDNum is an int count beside the list; TM_PDT_RCVGID_LEN is 180.
        /// </summary>
        public class D_TM_PDT_RcvGIDGroup_Struct
        {
            public int GIDNum;            // 本体机个数120个

            public List<D_TM_PDT_RcvGID_Struct> D_TM_PDT_RcvGID_Structs = new List<D_TM_PDT_RcvGID_Struct>();
            public class D_TM_PDT_RcvGID_Struct
            {
                public String Name;          // 姓名
                public int ID;               // ID
                public byte IDType;              // ID类型
                public byte IDBitCtrl;           // ID控制
            }
        }
        #endregion

        #region 终端机铁路CDB基础选项参数
        /// <summary>
        /// LineNum is a byte beside the line list; TM_PDT_CDB_LINE_LEN is 32 and
        /// TM_PDT_CDB_LINE_NAME_LEN 10.
        /// </summary>
        public class D_TM_PDT_CDB_Base_Struct
        {
            public byte LineNum;                              // CDB行条目数量
            public List<D_TM_PDT_CDB_Line_Struct> D_TM_PDT_CDB_Line_Structs = new List<D_TM_PDT_CDB_Line_Struct>();
            public class D_TM_PDT_CDB_Line_Struct
            {
                public byte LineID;             // 行ID号
                public byte isCheck;            // 是否生效
                public int GLB_Val;            // 对应参数值
                public String LineDispName;      // 行显示名称（GB2312）
                /// <summary>
                /// Twelve bytes per line. Bit 7 is tested with (b &amp; 0x80) != 0, and the low
                /// seven bits are b &amp; 0x7F: 0x85 has bit 7 set with low bits 5, while 0x45 has
                /// it clear.
                /// </summary>
                public byte[] Default = new byte[12];      // 默认值可设置范围（ASCII码, bit7=1表示多级菜单在第9位的CDB行号）
            }
        }
        #endregion
        #endregion

        #region MDT参数

        #region MDT基础参数
        /// <summary>
        /// Builds its public, DM and TM parts on construction. The key, base and scan classes are
        /// nested inside those parts, so their full names run three levels deep, for example
        /// D_MDT_Base_Struct.D_TM_MDT_Para_Struct.D_TM_MDT_ScanSet_Struct.
        /// </summary>
        public class D_MDT_Base_Struct
        {
            public D_MDT_PubData_Struct D_MDT_PubData = new D_MDT_PubData_Struct();
            public D_DM_MDT_Para_Struct D_DM_MDT_Para = new D_DM_MDT_Para_Struct();
            public D_TM_MDT_Para_Struct D_TM_MDT_Para = new D_TM_MDT_Para_Struct();

            // 公共参数
            public class D_MDT_PubData_Struct
            {
                /// <summary>
                /// LocalID is an int, and isEncry, isPosSwitch and isAdHoc are bytes, followed by a
                /// 993-byte Reserve.
                /// </summary>
                public int LocalID;             // LocalID
                public byte isEncry;            // 是否加密
                public byte isPosSwitch;        // 定位开关
                public byte isAdHoc;            // Adhoc
                public byte[] Reserve = new byte[993];
            }

            // 对讲机模式参数
            public class D_DM_MDT_Para_Struct
            {
                #region 按键参数
                /// <summary>
                /// Holds 34 named key bytes, adding SK3 short and extended press to the 32 of
                /// D_DM_Keys_Struct. With the 48-byte Reserve, named bytes plus reserve again total
                /// 82.
                /// </summary>
                public class D_DM_MDT_Keys_Struct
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
                    public byte ShortPress_SK3;
                    public byte ExtendedPress_SK3;

                    public byte[] Reserve = new byte[48];
                }
                #endregion

                /// <summary>
                /// The key section is built with the DM part and is followed by a 900-byte Reserve.
                /// </summary>
                public D_DM_MDT_Keys_Struct D_DM_MDT_Keys = new D_DM_MDT_Keys_Struct();
                public byte[] Reserve = new byte[900];
            }

            // 终端模式参数
            public class D_TM_MDT_Para_Struct
            {
                #region 终端机基础参数
                /// <summary>
                /// DispatchID is the only int; the thirteen settings after it are bytes, followed
                /// by an 83-byte Reserve.
                /// </summary>
                public class D_TM_MDT_Base_Struct
                {
                    public int DispatchID;
                    public byte isVox;                  // 语音激活增益
                    public byte PowerLevel;             // 发射功率级别
                    public byte DisplayMode;            // 终端模式显示选择
                    public byte MachStunState;           // 查杀状态
                    public byte LimitBanDial;           // 禁止拨号
                    public byte NoOperTimeOut;          // 无操作超时
                    public byte CurRcvGIDListPos;       // 当前接收组列表
                    public byte isAuthEnable;           // 是否授权使用
                    public byte isAuthSync;             // 是否授权同步
                    public byte isAuthStunkill;         // 是否授权查杀
                    public byte SingleCallLinkTO;       // 单呼通话链路追回超时等待时间
                    public byte GroupCallLinkTO;        // 组呼通话链路追回超时等待时间
                    public byte isAutoIncrease;         // 局间车站号码自动递增

                    public byte[] Reserve = new byte[83];
                }
                #endregion

                #region 终端机按键参数
                /// <summary>
                /// The same 34 key bytes and 48-byte Reserve as the DM MDT keys, but a separate
                /// type.
                /// </summary>
                public class D_TM_MDT_Keys_Struct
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
                    public byte ShortPress_SK3;
                    public byte ExtendedPress_SK3;

                    public byte[] Reserve = new byte[48];
                }
                #endregion

                #region 终端机扫描参数
                // 指定载波表配置参数
                public class D_TM_MDT_ScanFix_Struct
                {
                    /// <summary>
                    /// Has the same fields as D_TM_PDT_Base_Struct.D_TM_ScanFix_Struct but is a
                    /// distinct type, so values move between the two only field by field.
                    /// </summary>
                    public byte ScanMode;               // 信道扫描选择
                    public int ScanStartChn;           // 扫描起始基站号码
                    public int ScanStopChn;            // 扫描截至基站号码
                    public int RxBaseFreq;             // 接收基准频率
                    public int TxBaseFreq;             // 发射基准频率
                    public byte CtrlChnInter;           // 控制信道间隔点
                    public byte ChnShift;               // 信道偏移量
                    public byte isCtrlChnUpdate;        // 控制信道升级
                    public byte CtrlChnVersion;         // 升级控制信道版本

                    public byte[] Reserve = new byte[23];
                }

                // 扫描参数配置
                public class D_TM_MDT_ScanSet_Struct
                {
                    /// <summary>
                    /// Mirrors the PDT scan settings field for field, including a nested
                    /// fixed-carrier section of its own that is built with it.
                    /// </summary>
                    public byte CtrlChnType;            // 信道扫描选择
                    public int ScanManualNmb;          // 手动扫描点
                    public byte isManualSwitch;         // 允许操作人员手工启动扫描
                    public byte NonPrioChnScanTher;     // 非优先系统扫描门限
                    public byte PrioChnScanTher;        // 优先系统载波扫描门限
                    public byte RSSIShift;              // RSSI信号强度偏移量
                    public byte NearStaUpdateTime;      // 临近基站信道接收列表更新间隔
                    public byte isNetSlotSync;          // 网络从时隙同步
                    public byte isScanParaSync;         // 配置参数同步
                    public byte TxHuntTherShift;        // 发射优先故障信道保持门限偏移量
                    public byte isNonSpecialCtrlChn;    // 兼容非专用控制信道基站
                    public byte isSameStaMultFreqScan;  // 相同基站载波邻频扫描
                    public byte NonCtrlChnHoldTime;     // 非控制信道保持时间
                    public byte isBackScan;             // 邻站扫描回传
                    public byte BSInterTime;            // 邻站扫描时间间隔
                    public byte BSSingleStaOnline;      // 邻站单站在网策略门限
                    public byte BSUnCndOnlineStartTime; // 邻站非常在网开始策略时间间隔
                    public byte BSWeakMode;             // 临近基站信道极低场启用
                    public byte BSWeakModeTher;         // 临近基站信道极低场扫描门限
                    public byte BSWeakModeShift;        // 临近基站信道极低场扫描RSSI信号强度偏移量

                    public byte isHomeScan;             // Home系统扫描
                    public byte HSSwitchTher;           // 退出Home模式门限
                    public byte HSInterTime;            // Home驻留时长
                    public byte HSRSSIShift;            // Home系统驻留RSSI偏移量
                    public byte HSChnPrio;              // Home系统负责处理优先信道选择
                    public int HSChn_1;                // Home系统驻留信道组1
                    public int HSChn_2;                // Home系统驻留信道组2

                    public byte isHunt;                 // 发射优先故障切换
                    public byte HTStartTher;            // 启动Hunt模式门限
                    public byte HTInterTime;            // Hunt驻留时长
                    public byte HTRSSIShift;            // Hunt系统驻留RSSI偏移量
                    public byte isHTRx;                 // Hunt接收优先
                    public byte HTRxSwitchTher;         // Hunt接收优先退出门限
                    public byte isHTTx;                 // Hunt发射优先
                    public byte HTTxSwitchTher;         // Hunt发射优先退出门限
                    public byte HTWeakMode;             // Hunt模式极低场
                    public byte HTWeakModeTher;         // Hunt模式极低场驻留门限
                    public byte HTWeakModeShift;        // Hunt模式极低场驻留RSSI偏移量

                    public byte isUseLastStation;       // 使用最后一次有效基站控制信道启用
                    public byte HoldSigMarkTime;        // 信号标记保持时间

                    // 指定载波表配置参数
                    public D_TM_MDT_ScanFix_Struct D_ScanFix_Struct = new D_TM_MDT_ScanFix_Struct();

                    public byte[] Reserve = new byte[17];
                }

                #endregion

                /// <summary>
                /// The base, key and scan-setting sections are built with the TM part and are
                /// followed by a 700-byte Reserve.
                /// </summary>
                public D_TM_MDT_Base_Struct D_TM_MDT_Base = new D_TM_MDT_Base_Struct();
                public D_TM_MDT_Keys_Struct D_TM_MDT_Keys = new D_TM_MDT_Keys_Struct();
                public D_TM_MDT_ScanSet_Struct D_TM_MDT_ScanSet = new D_TM_MDT_ScanSet_Struct();
                public byte[] Reserve = new byte[700];
            }
        }
        #endregion

        #region 对讲机模式（信道组/地址簿/状态短信/预定义短信）
        /// <summary>
        /// ChnListNum is a byte beside the channel list, after a 39-byte Reserve, and
        /// DM_MDT_CHN_LEN is 100. Each entry also has its own 39-byte Reserve.
        /// </summary>
        public class D_DM_MDT_ChnGroup_Struct
        {
            public byte ChnListNum;  // MDT-LTR信道组数量（7个信道组）
            public byte[] Reserve = new byte[39];

            public List<D_DM_MDT_ChnList_Struct> D_DM_MDT_ChnList_Structs = new List<D_DM_MDT_ChnList_Struct>();
            public class D_DM_MDT_ChnList_Struct
            {
                public String StaName;          // 基站名称
                public byte ChanID;         // 基站信道ID
                /// <summary>
                /// With the 10 Hz unit named in the comments, a stored 45012500 stands for 450.125
                /// MHz.
                /// </summary>
                public int RxFreq;            // 接收基准频率（10Hz）
                public int TxFreq;            // 发射基准频率（10Hz）
                public byte PowerLevel;         // 发射功率级别
                public byte ContactList;        // 通话列表
                public byte isRepeat;           // 支持中继
                public byte isVox;              // 声控电台
                public byte[] Reserve = new byte[39];
            }
        }

        /// <summary>
        /// LinkManNum sits beside the list; DM_MDT_ID_LEN is 250.
        /// </summary>
        public class D_DM_MDT_IDGroup_Struct 
        {
            public byte LinkManNum;          // 地址簿条目数量（64mixlist）

            public List<D_DM_MDT_ID_Struct> D_DM_MDT_ID_Structs = new List<D_DM_MDT_ID_Struct>();
            public class D_DM_MDT_ID_Struct
            {
                public int IDNumber;        // 号码
                public String IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }

        public class D_DM_MDT_StateSmGroup_Struct
        {
            public byte StateSmNum;          // 状态短信数量
            public List<byte> StateLists = new List<byte>();              // 状态短信列表

            public List<D_DM_MDT_StateSm_Struct> D_DM_MDT_StateSm_Structs = new List<D_DM_MDT_StateSm_Struct>();
            public class D_DM_MDT_StateSm_Struct
            {
                public byte DataLen;             // 数据长度
                public String Data;      // 数据
            }
        }

        public class D_DM_MDT_PreSmGroup_Struct 
        {
            public byte PreSmNum;            // 预定义短信数量

            public List<D_DM_MDT_PreSm_Struct> D_DM_MDT_PreSm_Structs = new List<D_DM_MDT_PreSm_Struct>();
            public class D_DM_MDT_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public String Data;      // 数据
            }
        }

        #endregion

        #region 终端机模式（指定/非指定载波表配置）
        #region 终端机模式指定载波表配置参数
        /// <summary>
        /// FixChnListNum sits beside the list after a 39-byte Reserve; TM_MDT_SCAN_FIXCHN_LEN is
        /// 100.
        /// </summary>
        public class D_TM_MDT_ScanFixChn_Struct
        {
            public byte FixChnListNum;             // 固定信道列表数量（24个固定信道）
            public byte[] Reserve = new byte[39];

            public List<D_TM_MDT_ScanFixChn_List_Struct> D_TM_MDT_ScanFixChn_List_Structs = new List<D_TM_MDT_ScanFixChn_List_Struct>();
            /// <summary>
            /// Each entry adds a byte Segment, a byte priority flag and an 18-byte Reserve to the
            /// PDT fixed-entry shape.
            /// </summary>
            public class D_TM_MDT_ScanFixChn_List_Struct
            {
                public String StaName;          // 基站名称
                public int StaNum;             // 基站号码
                public int ChnNum;             // 基站频率控制信道号
                public byte Segment;             // 网段  
                public byte isPrioChn;          // 优先信道
                public byte[] Reserve = new byte[18];
            }
        }
        #endregion

        public class D_TM_MDT_IDGroup_Struct
        {
            public byte LinkManNum;          // 地址簿条目数量

            public List<D_TM_MDT_ID_Struct> D_TM_MDT_ID_Structs = new List<D_TM_MDT_ID_Struct>();
            public class D_TM_MDT_ID_Struct
            {
                public int IDNumber;        // 号码
                public String IDName;        // 别名
                public byte IDType;              // 类型
                public byte IDReserve;          // 保留
            }
        }

        public class D_TM_MDT_StateSmGroup_Struct 
        {
            public byte StateSmNum;          // 状态短信数量
            public List<byte> StateLists = new List<byte>();              // 状态短信列表

            public List<D_TM_MDT_StateSm_Struct> D_TM_MDT_StateSm_Structs = new List<D_TM_MDT_StateSm_Struct>();
            public class D_TM_MDT_StateSm_Struct
            {
                public byte DataLen;             // 数据长度
                public String Data;      // 数据
            }
        }

        public class D_TM_MDT_PreSmGroup_Struct 
        {
            public byte PreSmNum;            // 预定义短信数量

            public List<D_TM_MDT_PreSm_Struct> D_TM_MDT_PreSm_Structs = new List<D_TM_MDT_PreSm_Struct>();
            public class D_TM_MDT_PreSm_Struct
            {
                public byte DataLen;             // 数据长度
                public String Data;      // 数据
            }
        }

        /// <summary>
        /// This GID zone group and the receive-GID list and GID groups after it have the same
        /// shapes as their DMR and PDT counterparts, again as separate classes. Zone lists hold
        /// bytes and receive lists hold ints.
        /// </summary>
        public class D_TM_MDT_GIDZoneGroup_Struct
        {
            public byte GIDZoneNum;          // GID表数量
            public byte CurrGIDZone;         // 当前GID表 

            public List<D_TM_MDT_GIDZone_Struct> D_TM_MDT_GIDZone_Structs = new List<D_TM_MDT_GIDZone_Struct>();
            public class D_TM_MDT_GIDZone_Struct
            {
                public String Name;          // 名称
                public byte CurPos;              // 当前索引
                public byte ListNum;             // 列表个数
                public List<byte> Lists = new List<byte>();              // 组号列表
                public byte[] Reserve = new byte[12];
            }
        }

        public class D_TM_MDT_RcvGIDListGroup_Struct
        {
            public byte GIDListNum;      // GID列表数量（8）

            public List<D_TM_MDT_RcvGIDList_Struct> D_TM_MDT_RcvGIDList_Structs = new List<D_TM_MDT_RcvGIDList_Struct>();
            public class D_TM_MDT_RcvGIDList_Struct
            {
                public String Name;          // 名称
                public byte CurPos;              // 当前索引
                public byte ListNum;             // 列表个数
                public List<int> Lists = new List<int>();              // GID列表数据
                public byte[] Reserve = new byte[10];
            }
        }

        /// <summary>
        /// GIDNum is an int; TM_MDT_RCVGID_LEN is 180.
        /// </summary>
        public class D_TM_MDT_RcvGIDGroup_Struct
        {
            public int GIDNum;            // 本体机个数120个

            public List<D_TM_MDT_RcvGID_Struct> D_TM_MDT_RcvGID_Structs = new List<D_TM_MDT_RcvGID_Struct>();
            public class D_TM_MDT_RcvGID_Struct
            {
                public String Name;          // 姓名
                public int ID;               // ID
                public byte IDType;              // ID类型
                public byte IDBitCtrl;           // ID控制
            }
        }
        #endregion

        #endregion
        #endregion
    }
}
