/*
 * Parses fixed-layout binary blocks read from flash into the NXDN and DMR sections of the shared
 * xmlMdReadData model. Each public method takes the buffer for one block and walks it with a local
 * cursor that starts at offset 0, writing decoded fields and lists into one section of
 * xmlMdReadData. Multi-byte numbers are stored most significant byte first and are rebuilt through
 * a small scratch array and BitConverter.ToInt32. Most blocks open with a count byte; an
 * out-of-range count is forced to 0, and the cursor skips unused fixed-size slots so that later
 * fields keep their offsets. The methods share no state other than xmlMdReadData, and each clears
 * the lists it rebuilds, so they can be called in any order.
 */
using System;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.Models.DP
{
    /// <summary>
    /// 2017/05/16 version :1.0.0
    /// 
    /// 该模块主要是用来解析读写数快要用到的函数
    /// 
    /// 
    /// </summary>
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// 解析文件中状态短信组的各各状态符串的有效性
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_NXDN_StateSmGroup_Info(byte[] bytes)
        {
            // The cursor alone decides where each field is read, so adding or removing a read
            // shifts every field after it.
            int byteIndex = 0;

            //先记录状态短信的个数
            xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum = bytes[byteIndex++];
            // A count above 60 is reset to 0, not clamped, so a blank or corrupt header gives an
            // empty list; for example, a first byte of 0xFF gives StateSmNum = 0.
            if (xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum > 60)
                xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum = 0;

            //计算每一个短信的有效性Actived
            xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateList.Clear();
            // The layout is a count byte, then a per-message byte table of TM_NXDN_S_SMGROUP_LEN
            // slots, then one record per message; only the first StateSmNum table bytes are kept.
            for (int i = 0; i < xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; i++)
            {
                xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateList.Add(bytes[byteIndex++]);
            }
            // Skips the unused table slots so the cursor lands on the first record; with a count
            // of 3 it advances by TM_NXDN_S_SMGROUP_LEN - 3 and ends at 1 + TM_NXDN_S_SMGROUP_LEN.
            byteIndex += XmlDal.TM_NXDN_S_SMGROUP_LEN - xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum;

            // Clearing first makes a repeat call replace the earlier result instead of appending
            // to it; a buffer shorter than the layout throws IndexOutOfRangeException midway and
            // leaves this list cleared and partly filled.
            xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.D_TM_NXDN_StateSm_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_TM_NXDN_StateSmGroup_Struct.D_TM_NXDN_StateSm_Struct
                    stateSm = new XmlDal.D_TM_NXDN_StateSmGroup_Struct.D_TM_NXDN_StateSm_Struct();
                // Each record is a length byte followed by a fixed-width text slot; the length
                // byte is stored as read and does not size the text.
                stateSm.DataLen = bytes[byteIndex++];
                // The text slot is always TM_NXDN_S_SMGROUP_LEN bytes wide, the same constant that
                // sized the table above, so the record stride is 1 + TM_NXDN_S_SMGROUP_LEN.
                stateSm.Data = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_NXDN_S_SMGROUP_LEN);
                byteIndex += XmlDal.TM_NXDN_S_SMGROUP_LEN;
                xmlMdReadData.D_TM_NXDN_StateSmGroup_Structs.D_TM_NXDN_StateSm_Structs.Add(stateSm);
            }
        }

        /// <summary>
        /// 解析文件中的预定义短信的各各字符串的有效性
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_NXDN_PreSmGroup_Info(byte[] bytes)
        {
            // Uses the same scheme as the NXDN status messages but has no per-message table: the
            // records follow the count byte directly.
            int byteIndex = 0;

            //先记录预定义短信的个数
            xmlMdReadData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum = bytes[byteIndex++];
            // Counts above 60 become 0, which leaves the list empty.
            if (xmlMdReadData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum > 60)
                xmlMdReadData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum = 0;

            xmlMdReadData.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct
                       preSm = new XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct();
                // The record stride is 1 + TM_NXDN_P_SMGROUP_PARA_LEN: a length byte kept as read,
                // then a fixed-width text slot.
                preSm.DataLen = bytes[byteIndex++];
                preSm.Data = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_NXDN_P_SMGROUP_PARA_LEN);
                byteIndex += XmlDal.TM_NXDN_P_SMGROUP_PARA_LEN;
                xmlMdReadData.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs.Add(preSm);
            }
        }

        /// <summary>
        /// 获取文件中DMR模式的Clone模式 本机ID
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_Base_Info_Clone(byte[] bytes)
        {
            // Only the first four bytes of the buffer are read; any bytes after them are ignored.
            int byteIndex = 0;
            byte[] id = new byte[4];

            // The ID is stored most significant byte first; reversing it into id lets
            // BitConverter.ToInt32 rebuild it on a little-endian host, so bytes 00 00 30 39 become
            // 0x00003039 = 12345.
            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            // Writes to the separate Clone section and leaves D_TM_DMR_Base_Structs untouched.
            xmlMdReadData.D_TM_DMR_Base_Structs_Clone.Local_ID = BitConverter.ToInt32(id, 0);    //解析本机ID
        }

        /// <summary>
        /// 解析文件中的DMR 相关基础信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_Base_Info(byte[] bytes)
        {
            // The fixed header fields fill offsets 0 to 76 and are followed by 85 skipped bytes,
            // so the scan table starts at offset 162; the scan, group and dynamic group tables
            // then follow, each with a fixed number of slots.
            int byteIndex = 0;
            byte[] id = new byte[4];

            // Four big-endian 32-bit IDs sit at offsets 0-3, 4-7, 8-11 and 12-15; the same id
            // array is reused, and each of these reads overwrites all four of its bytes.
            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.Local_ID = BitConverter.ToInt32(id, 0);    //解析本机ID

            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.PTT_ID = BitConverter.ToInt32(id, 0);    //解析PTT_ID

            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.SOS_ID = BitConverter.ToInt32(id, 0);    //解析SOS_ID

            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.DefaultGrp_ID = BitConverter.ToInt32(id, 0);    //解析缺省组ID

            xmlMdReadData.D_TM_DMR_Base_Structs.HoldSigMarkTime = bytes[byteIndex++];   //沿用时间
            xmlMdReadData.D_TM_DMR_Base_Structs.HoldSigMarkRSSI = bytes[byteIndex++];    //沿用RSSI
            xmlMdReadData.D_TM_DMR_Base_Structs.VoteRSSI = bytes[byteIndex++];            //投票RSSI

            xmlMdReadData.D_TM_DMR_Base_Structs.FastScanTimeOut = bytes[byteIndex++];               //MSK搜索时间值
            xmlMdReadData.D_TM_DMR_Base_Structs.SlowScanTimeOut = bytes[byteIndex++];               //GMR搜索时间值
            xmlMdReadData.D_TM_DMR_Base_Structs.RoamJudgeCount = bytes[byteIndex++];                //漫游次数

            // Two-byte fields write only id[1] and id[0], so the upper two bytes must be zeroed
            // first, or bytes left over from DefaultGrp_ID would end up in the result; bytes 01 2C
            // give 300.
            for (int i = 0; i < 4; i++)  //解析GPS上报通道
                id[i] = 0;
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            // These are offsets 22-23, and the result lies in the range 0 to 65535.
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsReportSerial = BitConverter.ToInt32(id, 0);      //解析
            // id[2] and id[3] are still zero from the clearing above, so this second 16-bit read
            // at offsets 24-25 needs no new reset.
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsReportChan = BitConverter.ToInt32(id, 0);        //解析

            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSwitch = bytes[byteIndex++];                     //GPS定位开关
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSendWithTime = bytes[byteIndex++];              //定时GPS上报
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSendWithRange = bytes[byteIndex++];              //GPS距离判
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSendWithVoice = bytes[byteIndex++];              //跟随发射
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSendWithNorMess = bytes[byteIndex++];            //跟随接随

            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSendWithStaMess = bytes[byteIndex++];            //状态消息上报
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsSendWithSOSCall = bytes[byteIndex++];            //求救信号时上报
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsPopTime = bytes[byteIndex++];                    //GPS弹出时间
            xmlMdReadData.D_TM_DMR_Base_Structs.GpsPopRange = bytes[byteIndex++];                   //GPS上报范围

            xmlMdReadData.D_TM_DMR_Base_Structs.PowerLevel = bytes[byteIndex++];                    //发射功率Level
            xmlMdReadData.D_TM_DMR_Base_Structs.LimitBanDial = bytes[byteIndex++];                  //禁止键盘拨号
            xmlMdReadData.D_TM_DMR_Base_Structs.NoOperTimeOut = bytes[byteIndex++];                 //键盘无操作超时时间
            xmlMdReadData.D_TM_DMR_Base_Structs.DisplayMode = bytes[byteIndex++];                   //彩屏显示方式

            xmlMdReadData.D_TM_DMR_Base_Structs.MachStunState = 0;                                  //测试机器休眠标志
            // The byte at offset 39 is still consumed so that every later field keeps its offset.
            byteIndex++;                                                                            //同上，暂不使用
            xmlMdReadData.D_TM_DMR_Base_Structs.CallIDEchoType = bytes[byteIndex++];                //来电主叫显示优先类型
            xmlMdReadData.D_TM_DMR_Base_Structs.isOptiLogin_TM = bytes[byteIndex++];                //DMR登陆信息发送的方式

            // These four counts at offsets 42-45 size the tables after the header; they are
            // range-checked only after the whole header has been read.
            xmlMdReadData.D_TM_DMR_Base_Structs.ScanListChnNum = bytes[byteIndex++];                //扫描列表中的数量
            xmlMdReadData.D_TM_DMR_Base_Structs.GroupListNum = bytes[byteIndex++];                  //组列表中的数量
            xmlMdReadData.D_TM_DMR_Base_Structs.ScanListType = bytes[byteIndex++];                  //扫描模式类型
            xmlMdReadData.D_TM_DMR_Base_Structs.DynmcGroupListNum = bytes[byteIndex++];             //动态组列表中的数量

            // Four more big-endian 32-bit values occupy offsets 46-61; writing all four bytes
            // overwrites the zeros left by the earlier 16-bit reads.
            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.BaiscTxFreqz = BitConverter.ToInt32(id, 0);    //解析

            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.BaiscRxFreqz = BitConverter.ToInt32(id, 0);    //解析

            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.CurRxFreqz_RD = BitConverter.ToInt32(id, 0);    //解析

            id[3] = bytes[byteIndex++];
            id[2] = bytes[byteIndex++];
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.CurTxFreqz_RD = BitConverter.ToInt32(id, 0);    //解析

            xmlMdReadData.D_TM_DMR_Base_Structs.HOStartRSSI = bytes[byteIndex++];               //漫游开始判断阀值
            xmlMdReadData.D_TM_DMR_Base_Structs.HOJudgeRSSI = bytes[byteIndex++];               //漫游继续判断阀值
            xmlMdReadData.D_TM_DMR_Base_Structs.MonitorGroupType = bytes[byteIndex++];          //监听选择组呼属性
            xmlMdReadData.D_TM_DMR_Base_Structs.isUseLastStation = bytes[byteIndex++];          //漫游启动沿用上一次的工作区域

            xmlMdReadData.D_TM_DMR_Base_Structs.isHoEnable = bytes[byteIndex++];                //漫游使能

            xmlMdReadData.D_TM_DMR_Base_Structs.ScanMode = bytes[byteIndex++];                  //扫描改机模式 开启定时器 or 人为操作

            // This second reset is needed because the frequency reads above filled id[2] and
            // id[3]; the value comes from offsets 68-69.
            for (int i = 0; i < 4; i++)  //清空
                id[i] = 0;
            id[1] = bytes[byteIndex++];
            id[0] = bytes[byteIndex++];
            xmlMdReadData.D_TM_DMR_Base_Structs.ScanManualNmb = BitConverter.ToInt32(id, 0);      //解析

            xmlMdReadData.D_TM_DMR_Base_Structs.CurRcvGIDListPos = bytes[byteIndex++];          //接收GID列表组的当前指针
            xmlMdReadData.D_TM_DMR_Base_Structs.isManDown = bytes[byteIndex++];                 //预定义短信中的DMR人员静止报警是否使能

            xmlMdReadData.D_TM_DMR_Base_Structs.ManDownAlarmOffset = bytes[byteIndex++];        //MAndown的高度偏差
            xmlMdReadData.D_TM_DMR_Base_Structs.ManDownCheckTime = bytes[byteIndex++];          //MAndown的检测频率
            xmlMdReadData.D_TM_DMR_Base_Structs.ManDownAlarmTime = bytes[byteIndex++];          //MandownAlarm的产生时间
            xmlMdReadData.D_TM_DMR_Base_Structs.ManDownAlarmType = bytes[byteIndex++];          //MandownAlarm的类型
            xmlMdReadData.D_TM_DMR_Base_Structs.isGrpAttach = bytes[byteIndex++];               //DMR呼叫时是否标记自动连接到该叫呼组

            // After isGrpAttach the cursor is at 77, and skipping 85 bytes brings it to 162, where
            // the first scan record begins; changing this number shifts every table that follows.
            byteIndex += 85;                                                                            //补齐保留项

            //首先限制温和性
            if (xmlMdReadData.D_TM_DMR_Base_Structs.ScanListChnNum > 250)
                xmlMdReadData.D_TM_DMR_Base_Structs.ScanListChnNum = 0;

            // A ScanListChnNum above 250 was reset to 0 just above, in which case this list stays
            // empty and the skip below passes over the whole scan table.
            xmlMdReadData.D_TM_DMR_Base_Structs.D_TM_Scan_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_Base_Structs.ScanListChnNum; i++)
            {
                // Each scan record is 6 bytes: a big-endian 16-bit number followed by four
                // single-byte fields.
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct scan = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();

                // Zeroed on each pass because only id[1] and id[0] are written here.
                for (int s = 0; s < 4; s++)  //解析扫描通道
                    id[s] = 0;
                id[1] = bytes[byteIndex++];
                id[0] = bytes[byteIndex++];
                scan.ScanNum = BitConverter.ToInt32(id, 0);      //解析

                scan.Dig_RxCC = bytes[byteIndex++];      //解析
                scan.Dig_TxCC = bytes[byteIndex++];      //解析
                scan.ScanType = bytes[byteIndex++];      //解析
                scan.ScanSwitch = bytes[byteIndex++];    //解析

                xmlMdReadData.D_TM_DMR_Base_Structs.D_TM_Scan_Structs.Add(scan);
            }
            // Skips the unused 6-byte scan slots so the group table always starts at 162 +
            // TM_DMR_SCAN_LEN * 6; with 10 channels in use it advances (TM_DMR_SCAN_LEN - 10) * 6
            // bytes.
            byteIndex += (XmlDal.TM_DMR_SCAN_LEN - xmlMdReadData.D_TM_DMR_Base_Structs.ScanListChnNum) * 6;

            //首先限制温和性
            if (xmlMdReadData.D_TM_DMR_Base_Structs.GroupListNum > 32)
                xmlMdReadData.D_TM_DMR_Base_Structs.GroupListNum = 0;

            // Group counts above 32 were reset to 0 just above; each group record is one
            // big-endian 32-bit ID.
            xmlMdReadData.D_TM_DMR_Base_Structs.D_TM_Group_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_Base_Structs.GroupListNum; i++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct group = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();

                // All four bytes are written here, so no zeroing is needed.
                id[3] = bytes[byteIndex++];
                id[2] = bytes[byteIndex++];
                id[1] = bytes[byteIndex++];
                id[0] = bytes[byteIndex++];
                group.Group_ID = BitConverter.ToInt32(id, 0);          //解析

                xmlMdReadData.D_TM_DMR_Base_Structs.D_TM_Group_Structs.Add(group);
            }
            // Skips the unused 4-byte group slots so the dynamic group table starts at a fixed
            // offset whatever the group count.
            byteIndex += (XmlDal.TM_DMR_GROUP_LEN - xmlMdReadData.D_TM_DMR_Base_Structs.GroupListNum) * 4;

            //首先限制温和性
            if (xmlMdReadData.D_TM_DMR_Base_Structs.DynmcGroupListNum > 32)
                xmlMdReadData.D_TM_DMR_Base_Structs.DynmcGroupListNum = 0;

            // Uses the same 4-byte record layout as the group list, with its own limit of 32.
            xmlMdReadData.D_TM_DMR_Base_Structs.D_TM_DynmcGroup_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_Base_Structs.DynmcGroupListNum; i++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct Dgroup = new XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct();

                id[3] = bytes[byteIndex++];
                id[2] = bytes[byteIndex++];
                id[1] = bytes[byteIndex++];
                id[0] = bytes[byteIndex++];
                Dgroup.Group_ID = BitConverter.ToInt32(id, 0);          //解析

                xmlMdReadData.D_TM_DMR_Base_Structs.D_TM_DynmcGroup_Structs.Add(Dgroup);
            }
            byteIndex += (XmlDal.TM_DMR_DYNMCGROUP_LEN - xmlMdReadData.D_TM_DMR_Base_Structs.DynmcGroupListNum) * 4;
        }

        /// <summary>
        /// 解析TM_DMR号码簿的使能 IDName IDNumber IDType IDReserve属性
        /// </summary>
        /// <param name="bytes">flash读出的rdT文件</param>
        public void UpdateFlash_TM_DMR_IDGroup_Info(byte[] bytes)
        {
            // The contact block is a count byte, then records made of a 4-byte big-endian number,
            // a name slot of TM_DMR_IDNAME_LEN bytes, a type byte and one more byte, giving a
            // stride of TM_DMR_IDNAME_LEN + 6.
            int byteIndex = 0;
            byte[] id = new byte[4];

            //先记录号码簿中的个数
            xmlMdReadData.D_TM_DMR_IDGroup_Structs.LinkManNum = bytes[byteIndex++];
            // A count above 250 becomes 0, and the list stays empty.
            if (xmlMdReadData.D_TM_DMR_IDGroup_Structs.LinkManNum > 250)
                xmlMdReadData.D_TM_DMR_IDGroup_Structs.LinkManNum = 0;

            xmlMdReadData.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs.Clear();
            //解析实际值
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_IDGroup_Structs.LinkManNum; i++)
            {
                XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct id_Struct =
                    new XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct();

                id[3] = bytes[byteIndex++];
                id[2] = bytes[byteIndex++];
                id[1] = bytes[byteIndex++];
                id[0] = bytes[byteIndex++];
                id_Struct.IDNumber = BitConverter.ToInt32(id, 0);          //解析

                // The name takes a fixed slot, and the cursor moves past the whole slot whatever
                // text it holds.
                id_Struct.IDName = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_IDNAME_LEN);      //GUI解析
                byteIndex += XmlDal.TM_DMR_IDNAME_LEN;

                id_Struct.IDType = bytes[byteIndex++];                                  //解析
                // This byte is stored as read.
                id_Struct.IDReserve = bytes[byteIndex++];       

                xmlMdReadData.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs.Add(id_Struct);
            }
        }

        /// <summary>
        /// 解析文件中状态短信组的各各状态符串的有效性
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_StateSmGroup_Info(byte[] bytes)
        {
            // Uses the same layout and rules as the NXDN status messages, with
            // TM_DMR_S_SMGROUP_LEN sizing both the per-message table and each text slot, and
            // writes to the DMR section.
            int byteIndex = 0;

            //先记录状态短信的个数
            xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateSmNum = bytes[byteIndex++];
            // A count above 60 becomes 0, which empties both lists.
            if (xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateSmNum > 60)
                xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateSmNum = 0;

            //计算每一个短信的有效性Actived
            xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateLists.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateLists.Add(bytes[byteIndex++]);
            }
            // Puts the cursor at 1 + TM_DMR_S_SMGROUP_LEN, where the first record begins.
            byteIndex += XmlDal.TM_DMR_S_SMGROUP_LEN - xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateSmNum;

            xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct
                    stateSm = new XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct();
                // The record stride is 1 + TM_DMR_S_SMGROUP_LEN: a length byte stored as read,
                // then the fixed text slot.
                stateSm.DataLen = bytes[byteIndex++];
                stateSm.Data = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_S_SMGROUP_LEN);
                byteIndex += XmlDal.TM_DMR_S_SMGROUP_LEN;
                xmlMdReadData.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs.Add(stateSm);
            }
        }

        /// <summary>
        /// 解析文件中的预定义短信的各各字符串
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_PreSmGroup_Info(byte[] bytes)
        {
            // A count byte is followed directly by records of a length byte and a text slot of
            // TM_DMR_P_SMGROUP_PARA_LEN bytes.
            int byteIndex = 0;

            //先记录预定义短信的个数
            xmlMdReadData.D_TM_DMR_PreSmGroup_Structs.PreSmNum = bytes[byteIndex++];
            // Counts above 60 become 0, which leaves the list empty.
            if (xmlMdReadData.D_TM_DMR_PreSmGroup_Structs.PreSmNum > 60)
                xmlMdReadData.D_TM_DMR_PreSmGroup_Structs.PreSmNum = 0;

            xmlMdReadData.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct
                    preSm = new XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct();
                preSm.DataLen = bytes[byteIndex++];
                preSm.Data = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_P_SMGROUP_PARA_LEN);
                byteIndex += XmlDal.TM_DMR_P_SMGROUP_PARA_LEN;
                xmlMdReadData.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs.Add(preSm);
            }
        }

        /// <summary>
        /// 解析文件中的组别信息有效性配置
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_GIDZoneGroup_Info(byte[] bytes)
        {
            // The block opens with two header bytes, the zone count and the current zone, then
            // holds one fixed-size record per zone starting at offset 2.
            int byteIndex = 0;

            //先记录GIDZone组的个数和当前GIDZone指针的解析
            xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum = bytes[byteIndex++];
            // CurrGIDZone is kept as read; it is not checked against the count, even when the
            // count is reset below.
            xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.CurrGIDZone = bytes[byteIndex++];

            // A zone count above 50 becomes 0, and no zone records are read.
            if (xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum > 50)
                xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum = 0;

            xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum; i++)
            {
                XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct
                    GIDZone = new XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct();

                // Each zone record holds a name slot of TM_DMR_GIDZONENAME_LEN bytes, a CurPos
                // byte, a ListNum byte, TM_DMR_GIDZONELIST_LEN one-byte list slots and 12 further
                // bytes, a stride of TM_DMR_GIDZONENAME_LEN + TM_DMR_GIDZONELIST_LEN + 14.
                GIDZone.Name = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_GIDZONENAME_LEN);
                byteIndex += XmlDal.TM_DMR_GIDZONENAME_LEN;
                GIDZone.CurPos = bytes[byteIndex++];
                // ListNum is capped at TM_DMR_GIDZONELIST_LEN, so the skip below never moves the
                // cursor backwards.
                GIDZone.ListNum = bytes[byteIndex++];
                // Unlike the outer count, an oversized ListNum is clamped to the slot count
                // instead of reset to 0; CurPos is not checked.
                if (GIDZone.ListNum > XmlDal.TM_DMR_GIDZONELIST_LEN) GIDZone.ListNum = (byte)XmlDal.TM_DMR_GIDZONELIST_LEN;

                GIDZone.Lists.Clear();
                for (int j = 0; j < GIDZone.ListNum; j++)
                {
                    GIDZone.Lists.Add(bytes[byteIndex++]);
                }
                // With ListNum 3, for example, this passes the remaining TM_DMR_GIDZONELIST_LEN -
                // 3 slots.
                byteIndex += XmlDal.TM_DMR_GIDZONELIST_LEN - GIDZone.ListNum;

                // The 12 bytes after the list are skipped without being read, which keeps the next
                // zone record at its fixed offset.
                byteIndex += 12;

                xmlMdReadData.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs.Add(GIDZone);
            }
        }

        /// <summary>
        /// 解析文件中接收GID列表组1的信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_RcvGIDListGroup_1_Info(byte[] bytes)
        {
            // Receive list group 1 is a count byte, then records made of a name slot, CurPos,
            // ListNum, TM_DMR_RCVGID_LIST_GROUP_LEN two-byte entries and 10 skipped bytes; the
            // group 2 and group 3 methods repeat this code for other sections.
            int byteIndex = 0;
            byte[] id = new byte[4];

            //先记录GIDZone List组的个数
            xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum = bytes[byteIndex++];
            // A count above 30 becomes 0, and the list stays empty.
            if (xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum > 30)
                xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum = 0;

            xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct
                    GIDList = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();

                GIDList.Name = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN);
                byteIndex += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;
                // Zeroed once per record; the entry loop writes only id[1] and id[0], so the upper
                // bytes stay zero for every entry.
                for (int s = 0; s < 4; s++)  //清空
                    id[s] = 0;
                GIDList.CurPos = bytes[byteIndex++];
                // ListNum is capped at TM_DMR_RCVGID_LIST_GROUP_LEN, which the skip below
                // assumes.
                GIDList.ListNum = bytes[byteIndex++];
                if (GIDList.ListNum > XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN) GIDList.ListNum = (byte)XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN;

                GIDList.Lists.Clear();
                for (int j = 0; j < GIDList.ListNum; j++)
                {
                    // Each entry is a big-endian 16-bit value; bytes 00 05 give 5.
                    id[1] = bytes[byteIndex++];
                    id[0] = bytes[byteIndex++];
                    GIDList.Lists.Add(BitConverter.ToInt32(id, 0));
                }
                // Unused entry slots are 2 bytes each, so with ListNum 4 this advances
                // (TM_DMR_RCVGID_LIST_GROUP_LEN - 4) * 2 bytes.
                byteIndex += (XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN - GIDList.ListNum) * 2;

                // Skipping these 10 bytes puts record k (from 0) at offset 1 + k *
                // (TM_DMR_RCVGID_LIST_NAME_LEN + 2 * TM_DMR_RCVGID_LIST_GROUP_LEN + 12).
                byteIndex += 10;
                xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs.Add(GIDList);
            }
        }

        /// <summary>
        /// 解析文件中接收GID列表组2的信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_RcvGIDListGroup_2_Info(byte[] bytes)
        {
            // Uses the same layout and limits as receive list group 1 but writes
            // D_TM_DMR_RcvGIDListGroup_Structs_2.
            int byteIndex = 0;
            byte[] id = new byte[4];

            //先记录GIDZone List组的个数
            xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = bytes[byteIndex++];
            // A count above 30 becomes 0.
            if (xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum > 30)
                xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum = 0;

            xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct
                    GIDList = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();

                GIDList.Name = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN);
                byteIndex += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;

                for (int s = 0; s < 4; s++)  //清空
                    id[s] = 0;
                // The upper id bytes were just zeroed, so each 16-bit entry below reads cleanly.
                GIDList.CurPos = bytes[byteIndex++];
                GIDList.ListNum = bytes[byteIndex++];
                // Clamping ListNum to the slot count keeps the skip below from going negative.
                if (GIDList.ListNum > XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN) GIDList.ListNum = (byte)XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN;

                GIDList.Lists.Clear();
                for (int j = 0; j < GIDList.ListNum; j++)
                {
                    id[1] = bytes[byteIndex++];
                    id[0] = bytes[byteIndex++];
                    GIDList.Lists.Add(BitConverter.ToInt32(id, 0));
                }
                // Passes the unused 2-byte entry slots.
                byteIndex += (XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN - GIDList.ListNum) * 2;

                // Skips 10 bytes so the next record starts at its fixed offset.
                byteIndex += 10;
                xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs.Add(GIDList);
            }
        }

        /// <summary>
        /// 解析文件中接收GID列表组3的信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_RcvGIDListGroup_3_Info(byte[] bytes)
        {
            // Uses the same layout and limits as receive list group 1 but writes
            // D_TM_DMR_RcvGIDListGroup_Structs_3.
            int byteIndex = 0;
            byte[] id = new byte[4];

            //先记录GIDZone List组的个数
            xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = bytes[byteIndex++];
            // A count above 30 becomes 0.
            if (xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum > 30)
                xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum = 0;

            xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct
                    GIDList = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();

                GIDList.Name = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN);
                byteIndex += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;

                for (int s = 0; s < 4; s++)  //清空
                    id[s] = 0;
                GIDList.CurPos = bytes[byteIndex++];
                GIDList.ListNum = bytes[byteIndex++];
                // Clamping ListNum to the slot count keeps the skip below from going negative.
                if (GIDList.ListNum > XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN) GIDList.ListNum = (byte)XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN;

                GIDList.Lists.Clear();
                for (int j = 0; j < GIDList.ListNum; j++)
                {
                    id[1] = bytes[byteIndex++];
                    id[0] = bytes[byteIndex++];
                    GIDList.Lists.Add(BitConverter.ToInt32(id, 0));
                }
                // Passes the unused 2-byte entry slots, then 10 more bytes, before the next
                // record.
                byteIndex += (XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN - GIDList.ListNum) * 2;

                byteIndex += 10;
                xmlMdReadData.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs.Add(GIDList);
            }
        }

        /// <summary>
        /// 解析文件中接收GID组1的信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_RcvGIDGroup_1_Info(byte[] bytes)
        {
            // Receive GID group 1 is a count byte, then records of a name slot of
            // TM_DMR_RCVGID_NAME_LEN bytes, a big-endian 32-bit ID, a type byte and a control
            // byte, a stride of TM_DMR_RCVGID_NAME_LEN + 6.
            int byteIndex = 0;
            byte[] id = new byte[4];

            //先记录GIDZone List组的个数
            xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum = bytes[byteIndex++];
            // A count above 180 becomes 0, and the list stays empty.
            if (xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum > 180)
                xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum = 0;

            xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct
                    GID = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();

                GID.Name = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_RCVGID_NAME_LEN);
                byteIndex += XmlDal.TM_DMR_RCVGID_NAME_LEN;
                // Big-endian ID; bytes 00 01 00 00 give 65536.
                id[3] = bytes[byteIndex++];
                id[2] = bytes[byteIndex++];
                id[1] = bytes[byteIndex++];
                id[0] = bytes[byteIndex++];
                GID.ID = BitConverter.ToInt32(id, 0);
                GID.IDType = bytes[byteIndex++];
                // Stored as read; this is the last byte of the record, so the next name slot
                // follows directly.
                GID.IDBitCtrl = bytes[byteIndex++];

                xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs.Add(GID);
            }
        }

        /// <summary>
        /// 解析文件中接收GID组2的信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_TM_DMR_RcvGIDGroup_2_Info(byte[] bytes)
        {
            // Uses the same layout and rules as receive GID group 1 but writes
            // D_TM_DMR_RcvGIDGroup_Struct_2.
            int byteIndex = 0;
            byte[] id = new byte[4];

            //先记录GIDZone List组的个数
            xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = bytes[byteIndex++];
            // A count above 180 becomes 0.
            if (xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum > 180)
                xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum = 0;

            xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct
                    GID = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();

                GID.Name = GetStringFromBytes(bytes, byteIndex, XmlDal.TM_DMR_RCVGID_NAME_LEN);
                byteIndex += XmlDal.TM_DMR_RCVGID_NAME_LEN;
                // Uses the same big-endian 32-bit ID assembly as group 1.
                id[3] = bytes[byteIndex++];
                id[2] = bytes[byteIndex++];
                id[1] = bytes[byteIndex++];
                id[0] = bytes[byteIndex++];
                GID.ID = BitConverter.ToInt32(id, 0);
                GID.IDType = bytes[byteIndex++];
                GID.IDBitCtrl = bytes[byteIndex++];

                xmlMdReadData.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs.Add(GID);
            }
        }


    }
}
