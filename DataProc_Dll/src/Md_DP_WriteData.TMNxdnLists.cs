/*
 * Turns several radio configuration tables held on the shared xmlMdWriteData object into byte
 * images for flash writing. Each method replaces xmlMdWriteData.DalFlashOutBuff with a new
 * zero-filled array two bytes shorter than its table's size constant, then writes fields in a
 * fixed order, with a running offset i. Because each call overwrites that shared buffer, the
 * caller must use one table's bytes before building the next. Most lists are a count byte followed
 * by entries, padded with zeros to a fixed slot count so that later fields sit at fixed offsets.
 * On a little-endian host, multi-byte values come out most significant byte first, because
 * BitConverter's bytes are copied in reverse.
 */
using System;
using System.Text;

namespace DataProc_Dll
{
    /// <summary>
    /// 编程数据写数据结构-子序号2
    /// </summary>
    public partial class Md_DP_WriteData
    {

        /// <summary>
        /// 写入基站组数据
        /// </summary>
        public void Flash_TM_NXDN_StationTwo_Init()
        {
            // Each station record has a fixed size: 1 ID byte, TM_NXDN_STANAME_LEN name bytes, 7
            // single-byte fields and TM_NXDN_STATION_CHNKIST_LEN channel slots.
            int i = 0;
            // A new byte array starts all zero, so station slots past StationNum are never written
            // and stay zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STATIONGROUP_SIZE - 2];

            /*基站组编号*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_2.StationNum;
            // Reads D_TM_NXDN_Station_Structs[0..StationNum-1], so that array must hold at least
            // StationNum entries. The buffer must also have room for that many fixed-size records,
            // or indexing throws.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_2.StationNum; j++)
            {
                XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct mdStationStruct
                    = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                // Takes the j-th station record, whose fields are written in the order below.
                mdStationStruct = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs[j];

                /*基站ID*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.StationID;

                /*基站名*/
                FlashOutBuff_16_Init(mdStationStruct.StationName, i);
                // The name writer is given the start offset but does not move i, so i is advanced
                // here by the full name field length, whatever the text's length.
                i += XmlDal.TM_NXDN_STANAME_LEN;

                /*基站投票门限*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.VoteRSSI;

                /*自动漫游判断间隔*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.RoamJudgeCount;

                /*维持信号标志时间*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.HoldSigMarkTime;

                /*维持信号标志门限*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.HoldSigMarkRSSI;

                /*当前信道*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.CurrChn;

                /*下一个信道*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.NextChn;

                /*信道个数*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStationStruct.ChnNum;

                /*信道列表*/
                for (int k = 0; k < mdStationStruct.ChnNum; k++)
                {
                    // Copies only the first ChnNum entries of ChnLists.
                    xmlMdWriteData.DalFlashOutBuff[i++]
                        = mdStationStruct.ChnLists[k];
                }
                // Pads the channel slots to their fixed count. For example, ChnNum 3 with a list
                // length of 8 writes zeros into slots 3 to 7. Padding runs only when ChnNum is
                // below the list length; a larger ChnNum would lengthen this record and shift
                // every later station.
                for (int k = mdStationStruct.ChnNum; k < XmlDal.TM_NXDN_STATION_CHNKIST_LEN; k++)
                {
                    // The buffer is already zero, so these writes matter because they advance i to
                    // the next record's start.
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
            }
        }

        /// <summary>
        /// 写入基站区组数据
        /// </summary>
        public void Flash_TM_NXDN_StaZone_Init()
        {
            // A station-zone record is 1 ID byte, TM_NXDN_STAZONENAME_LEN name bytes, an index
            // byte, a count byte and TM_NXDN_STAZONELIST_LEN list slots.
            int i = 0;

            // A fresh zero buffer, so zone slots past StationZoneNum are left zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STAZONEGROUP_SIZE - 2];

            /*基站区组编号*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum;
            // Reads the first StationZoneNum entries of D_TM_NXDN_StaZone_Structs, which must
            // exist.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; j++)
            {
                XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct mdStaZoneStruct
                    = new XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct();
                // Takes the j-th zone, which supplies the ID, name, index and station list below.
                mdStaZoneStruct = xmlMdWriteData.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[j];

                /*基站区ID*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStaZoneStruct.StaZoneID;

                /*基站区名*/
                FlashOutBuff_16_Init(mdStaZoneStruct.StaZoneName, i);
                // Skips the whole name field after the text is placed at the old offset.
                i += XmlDal.TM_NXDN_STAZONENAME_LEN;

                /*当前基站索引*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStaZoneStruct.StaZoneIndex;

                /*当前基站区的去重基站个数*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStaZoneStruct.StaZoneNum;

                /*当前基站区的去重基站列表*/
                for (int k = 0; k < mdStaZoneStruct.StaZoneNum; k++)
                {
                    // Copies the first StaZoneNum station entries from StaZoneInfo.
                    xmlMdWriteData.DalFlashOutBuff[i++]
                        = mdStaZoneStruct.StaZoneInfo[k];
                }
                // Zero-fills the rest of the list so each zone keeps a fixed length while
                // StaZoneNum does not exceed TM_NXDN_STAZONELIST_LEN.
                for (int k = mdStaZoneStruct.StaZoneNum; k < XmlDal.TM_NXDN_STAZONELIST_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
            }
        }

        /// <summary>
        /// 写入非动态组及单呼列表数据
        /// </summary>
        public void Flash_TM_NXDN_IDGroup_Init()
        {
            // Each contact record is a 4-byte ID, a TM_NXDN_IDNAME_LEN name field, a type byte and
            // a reserve byte. Unlike the station tables, no padding loop follows, so unused
            // contact slots are just the array's zeros.
            int i = 0;

            /*Local ID*/
            byte[] tem = new byte[4];
            
            // The size of the contact image is set by TM_NXDN_IDGROUP_SIZE, not by LinkManNum.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_IDGROUP_SIZE - 2];

            /*联系人个数*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_IDGroup_Structs.LinkManNum;
            // Needs at least LinkManNum entries in D_TM_NXDN_ID_Structs.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_IDGroup_Structs.LinkManNum; j++)
            {
                XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct mdLinkManStruct
                    = new XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct();
                mdLinkManStruct = xmlMdWriteData.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs[j];

                /*注意：<BigEdian>*/
                tem = BitConverter.GetBytes(mdLinkManStruct.IDNumber);

                // Writes the ID high byte first. On a little-endian host, 0x0A0B0C0D gives
                // GetBytes [0D,0C,0B,0A], stored here as 0A 0B 0C 0D.
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];

                /*Local名*/
                FlashOutBuff_16_Init(mdLinkManStruct.IDName, i);
                // Advances past the fixed name field that FlashOutBuff_16_Init filled from offset
                // i.
                i += XmlDal.TM_NXDN_IDNAME_LEN;

                /*Local类型*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdLinkManStruct.IDType;

                /*Local保留字*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdLinkManStruct.IDReserve;
            }
        }

        /// <summary>
        /// 写入预设短信组数据
        /// </summary>
        public void Flash_TM_NXDN_StateSmGroup_Init()
        {
            // Layout: a count byte, a state list padded to TM_NXDN_S_SMGROUP_LEN bytes, then per
            // message one length byte and a data field.
            int i = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STATESMGROUP_SIZE - 2];

            /*预设短信组数*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum;
            // StateList holds one byte per preset message, copied in order.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++]
                    = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateList[j];
            }
            // Zero-pads the state list so the message records always start at offset 1 +
            // TM_NXDN_S_SMGROUP_LEN.
            for (int j = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; j < XmlDal.TM_NXDN_S_SMGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // A second pass over the same count, now writing each message's length and text after
            // the padded list.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                XmlDal.D_TM_NXDN_StateSmGroup_Struct.D_TM_NXDN_StateSm_Struct mdStateSmStruct
                    = new XmlDal.D_TM_NXDN_StateSmGroup_Struct.D_TM_NXDN_StateSm_Struct();
                // Takes the j-th message, whose DataLen and Data fields are written.
                mdStateSmStruct = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.D_TM_NXDN_StateSm_Structs[j];

                /*预设短信长度*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdStateSmStruct.DataLen;

                /*预设短信*/
                FlashOutBuff_16_Init(mdStateSmStruct.Data, i);
                // Each message data slot is advanced by TM_NXDN_S_SMGROUP_LEN, the same constant
                // used to pad the state list above.
                i += XmlDal.TM_NXDN_S_SMGROUP_LEN;
            }
        }

        /// <summary>
        /// 写入预编辑短信组数据
        /// </summary>
        public void Flash_TM_NXDN_PreSmGroup_Init()
        {
            // Layout: a count byte, then per message one length byte followed by a
            // TM_NXDN_P_SMGROUP_PARA_LEN data field. Slots past PreSmNum stay zero.
            int i = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_PRESMGROUP_SIZE - 2];

            /*预设短信组数*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum;
            // Requires PreSmNum entries in D_TM_NXDN_PreSm_Structs.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum; j++)
            {
                XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct mdPreSmStruct
                    = new XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct();
                mdPreSmStruct = xmlMdWriteData.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs[j];

                /*预设短信长度*/
                xmlMdWriteData.DalFlashOutBuff[i++] = mdPreSmStruct.DataLen;

                /*预设短信*/
                FlashOutBuff_16_Init(mdPreSmStruct.Data, i);
                // Moves i to the next record, so each pre-edited message takes 1 +
                // TM_NXDN_P_SMGROUP_PARA_LEN bytes.
                i += XmlDal.TM_NXDN_P_SMGROUP_PARA_LEN;
            }
        }

        /// <summary>
        /// 写入DMR基本参数表【备份】
        /// </summary>
        public void Flash_TM_DMR_Base_Init_Clone()
        {
            // Writes a fixed 76-byte header, skips 86 bytes, then writes the scan, group and
            // dynamic-group slot tables in that order.
            int i = 0;

            /*temp变量*/
            byte[] tem = new byte[4];

            // The 86 skipped bytes and the reserved byte at offset 39 are never written, so they
            // stay zero from this allocation.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_BASE_SIZE - 2];
            // Only Local_ID comes from D_TM_DMR_Base_Structs_Clone; every later field, including
            // the list counts and lists, comes from D_TM_DMR_Base_Structs. The four IDs fill
            // offsets 0 to 15, high byte first.
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs_Clone.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            // The PTT, SOS and default group IDs use the same 4-byte reversed order as Local_ID.
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.DefaultGrp_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            // Offsets 16 to 21 hold six single-byte settings, up to RoamJudgeCount.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkRSSI;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.VoteRSSI;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.FastScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.SlowScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.RoamJudgeCount;
            // Only tem[1] and tem[0] are written, so this keeps the two low-order bytes, high
            // first. On a little-endian host, 0x0102 is stored as 01 02, at offsets 22 and 23,
            // with GpsReportChan at 24 and 25.
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportSerial);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportChan);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            // Offsets 26 to 38 hold the GPS flags through DisplayMode. Offset 39 is a zero reserve
            // byte, and 40 to 45 hold the echo type, login flag and three list counts.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithRange;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithNorMess;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithStaMess;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithSOSCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopRange;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DisplayMode;
            /*保留1字节*/
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            /*呼叫提示类型*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CallIDEchoType;
            /*是否启用短消息加密登录及操作：0-禁用，1-启用*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isOptiLogin_TM;
            /*扫描组信道数量*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum;
            /*通话组列表个数*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum;
            /*扫描Label类型：0自定义，1去重，2固定26*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListType;
            /*动态组列表个数*/
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum;
            // The four frequencies take offsets 46 to 61, four bytes each, high byte first.
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscTxFreqz);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscRxFreqz);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurRxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurTxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            // Offsets 62 to 67 hold the handover RSSI values, monitor type and the flags through
            // ScanMode.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOStartRSSI;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOJudgeRSSI;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.MonitorGroupType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isUseLastStation;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isHoEnable;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanMode;
            // ScanManualNmb is stored as two bytes at offsets 68 and 69, high byte first.
            tem = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.ScanManualNmb);
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            // Offsets 70 to 75 end the header. The 86-byte skip then puts the scan table at offset
            // 162.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CurRcvGIDListPos;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isManDown;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmType;
            /*保留86字节*/
            i += 86;

            /*SanList */
            for (int j = 0; j < xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; j++)
            {
                // Scan entries are 6 bytes each: a 2-byte number, high byte first, then RxCC,
                // TxCC, type and switch. ScanListChnNum, written at offset 42, sets how many are
                // taken from D_TM_Scan_Structs.
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct mdScanStruct
                    = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();
                mdScanStruct = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Scan_Structs[j];
                // Two low-order bytes, high byte first, as with the other 2-byte fields.
                tem = BitConverter.GetBytes(mdScanStruct.ScanNum);
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = mdScanStruct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = mdScanStruct.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = mdScanStruct.ScanType;
                xmlMdWriteData.DalFlashOutBuff[i++] = mdScanStruct.ScanSwitch;
            }
            // Zero-fills the unused scan slots up to TM_DMR_SCAN_LEN, so the group table begins at
            // 162 + 6 × TM_DMR_SCAN_LEN.
            for (int j = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; j < XmlDal.TM_DMR_SCAN_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            /*GroupList */
            for (int j = 0; j < xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; j++)
            {
                // Each talk group is one 4-byte ID, high byte first. GroupListNum, at offset 43,
                // sets how many entries are read.
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct mdGroupStruct
                    = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();
                mdGroupStruct = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Group_Structs[j];
                tem = BitConverter.GetBytes(mdGroupStruct.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            }
            // Pads the group table to TM_DMR_GROUP_LEN slots of 4 bytes so the dynamic-group table
            // starts at a fixed offset.
            for (int j = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; j < XmlDal.TM_DMR_GROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            /*DynmcGroupList */
            for (int j = 0; j < xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; j++)
            {
                // Dynamic groups use the same 4-byte ID format. Their count is DynmcGroupListNum,
                // at offset 45.
                XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct mdDynmcGroupStruct
                    = new XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct();
                mdDynmcGroupStruct = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_DynmcGroup_Structs[j];
                tem = BitConverter.GetBytes(mdDynmcGroupStruct.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tem[0];
            }
            // Zero-fills the remaining dynamic-group slots up to TM_DMR_DYNMCGROUP_LEN. Anything
            // after that stays zero from the allocation.
            for (int j = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; j < XmlDal.TM_DMR_DYNMCGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }
        }
    }
}
