/*
 * Decodes raw flash blocks read from the radio's digital-mode memory into the shared xmlMdReadData
 * model, with one public Update method per block. Each method takes its own byte array and walks a
 * local cursor m forward from zero in a fixed field order, so the order of reads is the on-flash
 * layout: moving or dropping one read shifts every later field. Multi-byte numbers are rebuilt
 * through a small tmp buffer and BitConverter.ToInt32 so that, on a little-endian host, the first
 * stored byte becomes the high byte. Counts read from the buffer decide how many records are
 * rebuilt, and unused fixed-size slots are stepped over so the next field starts at its fixed
 * position. Each method clears the lists it fills, so reading a block again replaces its entries
 * rather than appending to them.
 */
using System;

using MidaVel;
using System.Windows.Forms;


using MiteDor.Common;


namespace MiteDor.Models.DP
{
    /// <summary>
    /// 读取对讲机数据flash 内存数据
    /// </summary> 
    public partial class Md_DP_ReadData
    {

        #region 更新国产数字对讲功能

        #region 扫描表组参数 Flash_DM_ScanListGroup_Info
        /// <summary>
        ///扫描表一组 Flash_DM_ScanListGroup_Info 
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ScanListGroup_Info(byte[] bytes)
        {
            // m is the read cursor into bytes. Every field read advances it, and the layout
            // depends on it landing exactly on the first byte of the next field.
            int m = 0;
            // tmp is the scratch buffer for BitConverter.ToInt32. Only tmp[0] and tmp[1] are
            // written in this method, so tmp[2] and tmp[3] stay zero from allocation and every
            // 2-byte value stays within 0 to 65535.
            byte[] tmp = new byte[4];

            //1byte 扫描表使用个数
            xmlMdReadData.D_DM_ScanListGroup_Structs.ScanListNum = bytes[m++];
            // A count above 32 is not clamped but reset to 0, so the loop below builds no scan
            // lists at all. A stored 200 yields an empty list, while a stored 32 still yields 32
            // records.
            if (xmlMdReadData.D_DM_ScanListGroup_Structs.ScanListNum > 32)
            {
                xmlMdReadData.D_DM_ScanListGroup_Structs.ScanListNum = 0;

            }
            // Clearing first makes the list mirror only this buffer; without it, a second read
            // would append duplicates after the earlier records.
            xmlMdReadData.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.Clear();
            // Records are contiguous and m is never reset between them, so each pass must consume
            // the whole record, including the channel padding and the 24 reserved bytes at its
            // end.
            for (int i = 0; i < xmlMdReadData.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                //2-17byte 扫描表名称 
                XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct d_DM_ScanList_Struct =
                    new XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct();
                // The name sits in a fixed 16-byte field whatever the text length, so the cursor
                // moves by 16 and not by the string's length.
                d_DM_ScanList_Struct.Name = GetStringFromBytes(bytes, m, 16);
                m = m + 16;

                //18-19	1byte 当前信道 值为下标  扫描表是按照ChnLists.Count 的个数 值为value//
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // The first stored byte went to tmp[1] and the second to tmp[0], so on a
                // little-endian host the pair is read high byte first: bytes 0x01, 0x2C give
                // 0x012C = 300.
                d_DM_ScanList_Struct.CurChn = BitConverter.ToInt32(tmp, 0);

                //20	1byte 扫描信道数
                d_DM_ScanList_Struct.ChnNum = bytes[m++];
                // The channel count is clamped to the slot capacity DM_SCANLISTGROUP_LEN rather
                // than zeroed. An oversized count therefore still yields a full list, and the
                // padding skip below never goes negative.
                if (d_DM_ScanList_Struct.ChnNum > XmlDal.DM_SCANLISTGROUP_LEN) d_DM_ScanList_Struct.ChnNum = (byte)XmlDal.DM_SCANLISTGROUP_LEN;




                //21-100	扫描信道列表 每个信道2 bytes
                d_DM_ScanList_Struct.ChnLists.Clear();
                // Only the used slots are decoded; each is a 2-byte channel value, high byte
                // first, appended in stored order.
                for (int j = 0; j < d_DM_ScanList_Struct.ChnNum; j++)
                {
                    tmp[1] = bytes[m++];
                    tmp[0] = bytes[m++];
                    d_DM_ScanList_Struct.ChnLists.Add(BitConverter.ToInt32(tmp, 0));
                }
                // On flash the channel array always occupies DM_SCANLISTGROUP_LEN two-byte slots,
                // and skipping the unused ones keeps BitScanMode and later fields aligned. With
                // ChnNum 3, the cursor jumps (DM_SCANLISTGROUP_LEN - 3) * 2 bytes.
                m = m +(XmlDal. DM_SCANLISTGROUP_LEN - d_DM_ScanList_Struct.ChnNum) * 2;

                //101	1byte，比特扫描方式（CTCSS、CDCSS）
                d_DM_ScanList_Struct.BitScanMode = bytes[m++];

                //102	ubyte，比特控制
                d_DM_ScanList_Struct.isBitCtrl = bytes[m++];




                //103-104	1byte优先信道1
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // The three consecutive 2-byte channel fields are assigned in stored order to
                // AppointChn, PrioChn_1 and PrioChn_2. Swapping the assignments would swap which
                // stored value each name holds.
                d_DM_ScanList_Struct.AppointChn = BitConverter.ToInt32(tmp, 0);


                //105-106	1byte优先信道2
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                d_DM_ScanList_Struct.PrioChn_1 = BitConverter.ToInt32(tmp, 0);


                //107-8	1byte优先信道3
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                d_DM_ScanList_Struct.PrioChn_2 = BitConverter.ToInt32(tmp, 0);


                //109	1 byte优先回扫时间（单位秒）
                d_DM_ScanList_Struct.PrioBackScanTime = bytes[m++];



                //110	1 byte信号后额外保持时间（单位MS）
                d_DM_ScanList_Struct.HoldTime = bytes[m++];

                //111	1 byte扫描方式（载波、信令、语音）
                d_DM_ScanList_Struct.ScanType = bytes[m++];

                //112-113	2 byte单频点话务超时
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                d_DM_ScanList_Struct.ScanTimeOut = BitConverter.ToInt32(tmp, 0);


                //114-115	2 byte 投票延迟时间（单位MS）
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                d_DM_ScanList_Struct.VoteDelayTime=BitConverter.ToInt32(tmp, 0) ;


                //116 -117	2 byte 投票保持时间（单位MS）
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                d_DM_ScanList_Struct.VoteHoldTime = BitConverter.ToInt32(tmp, 0) ;


                //118	1 byte 快速投票RSSI门限
                d_DM_ScanList_Struct.FastVoteRSSI = bytes[m++];


                //119	1byte 启动RSSI投票门限
                d_DM_ScanList_Struct.StartVoteRSSI = bytes[m++];


                //120	1 byte 是否允许漫游
                d_DM_ScanList_Struct.isRoam = bytes[m++];

                // Writes each record's roam flag to the shared debug output; this changes neither
                // the cursor nor the model.
                cmn_Common.DebugOutput($"UpdateFlash_DM_ScanListGroup_Info: isRoam = {d_DM_ScanList_Struct.isRoam}");
                //24 byte 预留
                
                m = m + 24;
                //------------------------------
                xmlMdReadData.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.Add(d_DM_ScanList_Struct);

            }
        }
        #endregion

        #region 漫游表组参数 Flash_DM_RoamListGroup_Info
        /// <summary>
        ///漫游表组参数 Flash_DM_RoamListGroup_Info 
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_RoamListGroup_Info(byte[] bytes)
        {
            // Decodes the roam-list block with the same cursor-and-count scheme as the scan-list
            // block, but with a shorter record.
            int m = 0;
            byte[] tmp = new byte[4];
            //1byte 漫游表使用个数
            xmlMdReadData.D_DM_RoamListGroup_Structs.RoamListNum = bytes[m++];
            // As with scan lists, a count over 32 empties the group instead of being clamped to
            // 32.
            if (xmlMdReadData.D_DM_RoamListGroup_Structs.RoamListNum > 32)
            {
                xmlMdReadData.D_DM_RoamListGroup_Structs.RoamListNum = 0;

            }
            xmlMdReadData.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs.Clear();
            // Each record uses 16 name bytes, 2 + 1 header bytes, DM_ZONECHNLISTS_LEN two-byte
            // channel slots, 1 control byte, 2 threshold bytes and 10 reserved bytes before the
            // next record begins.
            for (int i = 0; i < xmlMdReadData.D_DM_RoamListGroup_Structs.RoamListNum; i++)
            {
                //2-17byte 漫游表名称 
                XmlDal.D_DM_RoamListGroup_Struct.D_DM_RoamList_Struct d_DM_RoamList_Struct =
                    new XmlDal.D_DM_RoamListGroup_Struct.D_DM_RoamList_Struct();
                d_DM_RoamList_Struct.Name = GetStringFromBytes(bytes, m, 16);
                m = m + 16;

                //18-19	2byte 当前信道
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // CurChn is assembled high byte first, so bytes 0x00, 0x05 give 5.
                d_DM_RoamList_Struct.CurChn = BitConverter.ToInt32(tmp, 0);

                //20	1byte 信道数
                d_DM_RoamList_Struct.ChnNum = bytes[m++];
                // The count is clamped to DM_ZONECHNLISTS_LEN, the same capacity the padding skip
                // uses, so decoding plus skipping always advances exactly DM_ZONECHNLISTS_LEN * 2
                // bytes.
                if (d_DM_RoamList_Struct.ChnNum > XmlDal.DM_ZONECHNLISTS_LEN) d_DM_RoamList_Struct.ChnNum = (byte)XmlDal.DM_ZONECHNLISTS_LEN;




                //21-80	区域信道列表 每个信道2 bytes
                d_DM_RoamList_Struct.ChnLists.Clear();
                for (int j = 0; j < d_DM_RoamList_Struct.ChnNum; j++)
                {
                    tmp[1] = bytes[m++];
                    tmp[0] = bytes[m++];
                    d_DM_RoamList_Struct.ChnLists.Add(BitConverter.ToInt32(tmp, 0));
                }
                // Skips the unused slots so isBitCtrl is read at its fixed offset. With 4 channels
                // used, (DM_ZONECHNLISTS_LEN - 4) * 2 bytes are passed.
                m = m + (XmlDal.DM_ZONECHNLISTS_LEN - d_DM_RoamList_Struct.ChnNum) * 2;


                //81	ubyte，比特控制
                d_DM_RoamList_Struct.isBitCtrl = bytes[m++];




                //82-83	2byte RSSI切换门限
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // RSSIThreshold is the last decoded field of a roam record. The 10 reserved bytes
                // after it are still stepped over so the next record starts aligned.
                d_DM_RoamList_Struct.RSSIThreshold = BitConverter.ToInt32(tmp, 0);

                //84-93	10 byte 预留
                m = m + 10;
                //------------------------------
                xmlMdReadData.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs.Add(d_DM_RoamList_Struct);


            }
        }
        #endregion

        #region 报警参数 Flash_DM_AlarmGroup_Info
        /// <summary>
        ///报警参数 Flash_DM_AlarmGroup_Info 
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_AlarmGroup_Info(byte[] bytes)
        {
            // The alarm block is a header of single-byte settings and two counts, then the digital
            // alarm records padded out to DM_ALM_DIGEM_LEN slots, then the analog alarm records.
            int m = 0;
            byte[] tmp = new byte[4];

            //1byte 单人值守使用
            xmlMdReadData.D_DM_Alarm_Structs.isAloneWork = bytes[m++];


            // 1byte 单人值守 启动时间
            xmlMdReadData.D_DM_Alarm_Structs.AloneWorkStartTime = bytes[m++];

            // 1byte 单人值守 提醒时间
            xmlMdReadData.D_DM_Alarm_Structs.AloneWorkRemindTime= bytes[m++];

            // 1byte 单人值守 操作类型
            xmlMdReadData.D_DM_Alarm_Structs.AloneWorkOperation= bytes[m++];

            // 1byte 地面台 使用
            xmlMdReadData.D_DM_Alarm_Structs.isGround= bytes[m++];

            // 1byte 地面台 启动时间
            xmlMdReadData.D_DM_Alarm_Structs.GroundStartTime= bytes[m++];

            //1byte 地面台 停止时间
            xmlMdReadData.D_DM_Alarm_Structs.GroundStopTime = bytes[m++];


            // 1byte 地面台 提前量
            xmlMdReadData.D_DM_Alarm_Structs.GroundPreTime = bytes[m++];

            // 1byte 数字报警用户表个数
            xmlMdReadData.D_DM_Alarm_Structs.DigEmListNum = bytes[m++];
            // Both counts are read before either list, so the header ends before the first record.
            // A digital count above 32 resets to 0 and no digital records are decoded.
            if (xmlMdReadData.D_DM_Alarm_Structs.DigEmListNum > 32)
            {
                xmlMdReadData.D_DM_Alarm_Structs.DigEmListNum = 0;

            }

            // 1byte 模拟报警用户表个数
            xmlMdReadData.D_DM_Alarm_Structs.AnaEmListNum = bytes[m++];
            // The analog count is checked on its own, so one list can come out empty while the
            // other is filled.
            if (xmlMdReadData.D_DM_Alarm_Structs.AnaEmListNum > 32)
            {
                xmlMdReadData.D_DM_Alarm_Structs.AnaEmListNum = 0;

            }


            //------------------------------
            xmlMdReadData.D_DM_Alarm_Structs.D_DM_ALM_DigEm_Structs.Clear();
            // Each digital record is 35 bytes: 16 name, 1 mode, 1 control, 2 target channel, five
            // 1-byte counts and times, and 10 reserved.
            for (int i = 0; i < xmlMdReadData.D_DM_Alarm_Structs.DigEmListNum; i++)
            {
                XmlDal.D_DM_Alarm_Struct.D_DM_ALM_DigEm_Struct d_ALM_DigEm =
                    new XmlDal.D_DM_Alarm_Struct.D_DM_ALM_DigEm_Struct();
                // 16byte rid名称
                d_ALM_DigEm.Name = GetStringFromBytes(bytes, m, 16);
                m = m + 16;


                //1byte Bit报警方式
                d_ALM_DigEm.BitAlarmMode = bytes[m++];


                //1byte Bit控制
                d_ALM_DigEm.isBitCtrl = bytes[m++];


                //2byte 报警完成目标信道
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // The target channel is read high byte first, like the other 2-byte fields in this
                // method.
                d_ALM_DigEm.AlarmJumpChn = BitConverter.ToInt32(tmp, 0);

                //1byte 不非礼貌发射计数
                d_ALM_DigEm.UnPoliteTxCnt = bytes[m++];

                //1byte 礼貌发射计数
                d_ALM_DigEm.PoliteTxCnt = bytes[m++];

                //1byte 紧急呼叫计数
                d_ALM_DigEm.EmCallCnt = bytes[m++];

                //1byte 紧急呼叫保持时间
                d_ALM_DigEm.EmCallHoldTime = bytes[m++];

                //1byte 期望接收等待时间
                d_ALM_DigEm.RcvHoldTime = bytes[m++];

                //10byte 预留
                m = m + 10;

                //------------------------------
                xmlMdReadData.D_DM_Alarm_Structs.D_DM_ALM_DigEm_Structs.Add(d_ALM_DigEm);

            }
            //未使用的数字报警用户表 每个35 byte
            m = m + (XmlDal.DM_ALM_DIGEM_LEN - xmlMdReadData.D_DM_Alarm_Structs.DigEmListNum) * 35;
          
            //---------------------------------------------
            xmlMdReadData.D_DM_Alarm_Structs.D_DM_ALM_AnaEm_Structs.Clear();
            // Analog records start only after all DM_ALM_DIGEM_LEN digital slots, and the skip of
            // 35 bytes per unused slot just above puts the cursor there. With 2 digital records
            // used, (DM_ALM_DIGEM_LEN - 2) * 35 bytes are passed; with a count reset to 0, the
            // whole digital area is passed.
            for (int i = 0; i < xmlMdReadData.D_DM_Alarm_Structs.AnaEmListNum; i++)
            {
                // Each analog record is 40 bytes: 16 name, three 1-byte mode and control fields,
                // two 2-byte values, seven 1-byte counts and times, and 10 reserved.
                XmlDal.D_DM_Alarm_Struct.D_DM_ALM_AnaEm_Struct d_ALM_AnaEm =
                    new XmlDal.D_DM_Alarm_Struct.D_DM_ALM_AnaEm_Struct();

                // 16byte rid名称
                d_ALM_AnaEm.Name = GetStringFromBytes(bytes, m, 16);

                m = m + 16;


                //1byte Bit报警方式
                d_ALM_AnaEm.BitAlarmMode = bytes[m++];

                //1byte Bit报警指令类型
                d_ALM_AnaEm.BitAlarmCmdType = bytes[m++];

                //1byte Bit控制
                d_ALM_AnaEm.isBitCtrl = bytes[m++];

                //2byte Hdc9000 报警引号
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // HDCAlarmID comes before AlarmJumpChn. Both are 2-byte values read high byte
                // first, so 0x00, 0x0A gives 10.
                d_ALM_AnaEm.HDCAlarmID = BitConverter.ToInt32(tmp, 0);


                //2byte 报警完成目标信道
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                d_ALM_AnaEm.AlarmJumpChn = BitConverter.ToInt32(tmp, 0);

                //1byte 不非礼貌发射计数
                d_ALM_AnaEm.UnPoliteTxCnt = bytes[m++];

                //1byte 礼貌发射计数
                d_ALM_AnaEm.PoliteTxCnt = bytes[m++];

                //1byte 紧急呼叫计数
                d_ALM_AnaEm.EmCallCnt = bytes[m++];

                //1byte 紧急报警计数
                d_ALM_AnaEm.EmAlarmCnt = bytes[m++];

                //1byte 报警保持时间
                d_ALM_AnaEm.EmAlarmHoldTime = bytes[m++];

                //1byte 紧急呼叫保持时间
                d_ALM_AnaEm.EmCallHoldTime = bytes[m++];

                //1byte 期望接收等待时间
                d_ALM_AnaEm.RcvHoldTime = bytes[m++];

                //10byte 预留
                m = m + 10;


                //------------------------------
                xmlMdReadData.D_DM_Alarm_Structs.D_DM_ALM_AnaEm_Structs.Add(d_ALM_AnaEm);

            }
        }
        #endregion

        #region 导入国产对讲电话呼叫数据数据

        /// <summary>
        /// 导入国产对讲电话呼叫数据数据 Flash_DM_PhoneCall_Info
        /// </summary>
        /// <param name="bytes">国产对讲flash读出的16进制数据</param>
        public void UpdateFlash_DM_PhoneCall_Info(byte[] bytes)
        {
            int m = 0;

            byte[] tmp = new byte[4];

            //100 byte 预留
            m = m + 100;

        }



        /// <summary>
        /// 导入国产对讲HDC1200数据 Flash_DM_HDC1200_Info
        /// </summary>
        /// <param name="bytes">国产对讲flash读出的16进制数据</param>
        public void UpdateFlash_DM_HDC1200_Info(byte[] bytes)
        {
            int m = 0;

            byte[] tmp = new byte[4];

            //100 byte 预留
            m = m + 100;
        }
        #endregion

        #region DMR 基本参数 Flash_DM_DMR_Base_Info
        /// <summary>
        /// DMR 基本参数 Flash_DM_DMR_Base_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_DMR_Base_Info(byte[] bytes)
        {
            // Decodes the DMR base-settings block: two 4-byte IDs, a 32-byte key field, 2-byte
            // timings, a long run of 1-byte switches, then GPS, man-down and ad hoc network
            // settings, each at a fixed position.
            int m = 0;
            byte[] tmp = new byte[4];

            //4byte 本机ID
            tmp[3] = bytes[m++];
            tmp[2] = bytes[m++];
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            // All four tmp bytes are filled in reverse, so the ID is read most significant byte
            // first on a little-endian host: 0x00, 0x0F, 0x42, 0x40 gives 1000000.
            xmlMdReadData.D_DM_DMR_Base_Structs.Local_ID = BitConverter.ToInt32(tmp, 0);

            //4byte 紧急ID
            tmp[3] = bytes[m++];
            tmp[2] = bytes[m++];
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            // Uses the same 4-byte order as Local_ID. tmp is fully overwritten, so nothing from
            // Local_ID carries over.
            xmlMdReadData.D_DM_DMR_Base_Structs.SOS_ID = BitConverter.ToInt32(tmp, 0);

            //32byte 空口鉴权密钥 为空时用默认值
            xmlMdReadData.D_DM_DMR_Base_Structs.AirAuthSecretKey = GetStringFromBytes(bytes, m, 32);
            // When the key field yields an empty string, a built-in default key replaces it, so
            // the model does not hold an empty air-authentication key after a read.
            if (xmlMdReadData.D_DM_DMR_Base_Structs.AirAuthSecretKey == "")
            {
                xmlMdReadData.D_DM_DMR_Base_Structs.AirAuthSecretKey = "1234567890";
            }
            // The cursor advances by the full 32-byte field width, whatever the key's length.
            m = m + 32;

            // The SOS_ID read left tmp[2] and tmp[3] set, and the 2-byte reads that follow write
            // only tmp[0] and tmp[1]. Without this reset, an SOS_ID of 0x00020001 would turn a
            // stored 300 into 0x0002012C.
            for (int i = 0; i < 4; i++)
            {
                tmp[i] = 0;
            }

            //2byte 发送前导载波时间
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            // With tmp cleared, bytes 0x01, 0xF4 give a SendPreCarrierTime of 500.
            xmlMdReadData.D_DM_DMR_Base_Structs.SendPreCarrierTime = BitConverter.ToInt32(tmp, 0);

            //1byte 组呼保持时间 单呼保持时间 紧急保持时间 休眠时间 唤醒失败重发次数
            xmlMdReadData.D_DM_DMR_Base_Structs.GroupHoldTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.SingleHoldTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.EmHoldTime_RD = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.SleepTime_RD = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.WakeFaleRetranCnt = bytes[m++];

            //2byte 唤醒等待时间
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.WakeWaitTime = BitConverter.ToInt32(tmp, 0);

            //2byte 应答等待延迟时间
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.AckWaitDelayTime = BitConverter.ToInt32(tmp, 0);

            //1byte 监听保持时间 数据传输方式 接收语音发送GPS 测试信令方式
            xmlMdReadData.D_DM_DMR_Base_Structs.MonitorHoldTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.DataTransType = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isRcvVoiceSendGPS = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.TestSigMode = bytes[m++];

            //2byte 测试信令保持时间
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.TestSigHoldTime = BitConverter.ToInt32(tmp, 0);

            //2byte 测试信令间隔
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.TestSigInterval = BitConverter.ToInt32(tmp, 0);

            //每项1byte 功能开关
            xmlMdReadData.D_DM_DMR_Base_Structs.isQuickAct_RD = bytes[m++];
            // This run of 1-byte switches starts with isQuickAct_RD just above and ends with
            // DisplayMode. Inserting or dropping one assignment would shift every later field,
            // including the GPS settings.
            xmlMdReadData.D_DM_DMR_Base_Structs.isMORMode_RD = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isEnhanceCall = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isAlternateEcho = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isAllCall = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isRemoteCtrl = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isRemoteCtrlAuth = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isMonitor = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isMonitorAuth = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isEmMonitor = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isCallTipOn = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isPhoneCheck = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isSingleCall = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isGroupCall = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isMissCallEcho = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isWirelessSet = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isWirelessSetAuth = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isSingleReCallAll = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isDataPrio = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isRemoteCtrlPrio = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isAllCallPrio = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isNoEncryptForbid = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isEncryptRcvOnly = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isIncludeSendCallGroupLinkman = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isAnyCall = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.DisplayMode = bytes[m++];

            //1byte GPS 开关及发送方式
            xmlMdReadData.D_DM_DMR_Base_Structs.isGpsSwitch = bytes[m++];
            // The four GPS switches take one byte each. GpsReportFreq after them is the only
            // 4-byte value here, and no 2-byte read follows it, so tmp needs no reset.
            xmlMdReadData.D_DM_DMR_Base_Structs.isGpsSendWithVoice = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isGpsSendWithTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isGpsSendWithRange = bytes[m++];

            //4byte GPS 上报频率
            tmp[3] = bytes[m++];
            tmp[2] = bytes[m++];
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            // GpsReportFreq fills all four tmp bytes high byte first, so it overwrites whatever
            // the earlier 2-byte reads left.
            xmlMdReadData.D_DM_DMR_Base_Structs.GpsReportFreq = BitConverter.ToInt32(tmp, 0);

            //每项1byte
            xmlMdReadData.D_DM_DMR_Base_Structs.GpsPopTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.GpsPopRange = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.RecallTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.MachStunState = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.GPSReportType = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.LimitBanDial = bytes[m++];

            //倒地报警
            xmlMdReadData.D_DM_DMR_Base_Structs.isManDown = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.ManDownAlarmOffset = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.ManDownCheckTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.ManDownAlarmTime = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.ManDownAlarmType = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.isGPSRang = bytes[m++];

            //自组网
            xmlMdReadData.D_DM_DMR_Base_Structs.AdHoc_Net_isEnable = bytes[m++];
            xmlMdReadData.D_DM_DMR_Base_Structs.AdHoc_Net_Jump_Num = bytes[m++];

            //78 byte 预留
            m = m + 78;
        }
        #endregion

        #region DMR 加密参数 Flash_DM_DMR_EncryptGroup_Info
        /// <summary>
        /// DMR 加密参数 Flash_DM_DMR_EncryptGroup_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_DMR_EncryptGroup_Info(byte[] bytes)
        {
            // The encryption block is four 1-byte switches and a key count, then that many
            // contiguous 82-byte key records (1 ID, 16 name, 1 length type, 64 key).
            int m = 0;
            byte[] tmp = new byte[4];

            //1byte 加密开关 及各密钥长度使能
            xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.isEncrypt = bytes[m++];
            xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_10 = bytes[m++];
            xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_32 = bytes[m++];
            xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_64 = bytes[m++];

            //1byte 密钥个数
            xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.ListNum = bytes[m++];
            // The cap here is 30, not 32. A larger stored count resets to 0 and no key records are
            // decoded.
            if (xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.ListNum > 30)
            {
                xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.ListNum = 0;
            }

            xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.D_DM_DMR_Encrypt_Structs.Clear();
            // There is no padding skip after this loop, since nothing in this block is read after
            // the key records.
            for (int i = 0; i < xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.ListNum; i++)
            {
                XmlDal.D_DM_DMR_EncryptGroup_Struct.D_DM_DMR_Encrypt_Struct d_Encrypt =
                    new XmlDal.D_DM_DMR_EncryptGroup_Struct.D_DM_DMR_Encrypt_Struct();

                //1byte 序号
                d_Encrypt.ID = bytes[m++];

                //16byte 名称
                d_Encrypt.Name = GetStringFromBytes(bytes, m, 16);
                m = m + 16;

                //1byte 密钥长度类型
                d_Encrypt.LenType = bytes[m++];

                //64byte 密钥
                d_Encrypt.Key = GetStringFromBytes(bytes, m, 64);
                // The key text is taken from a fixed 64-byte field. LenType is stored separately
                // and does not change how many bytes are read or skipped.
                m = m + 64;

                xmlMdReadData.D_DM_DMR_EncryptGroup_Structs.D_DM_DMR_Encrypt_Structs.Add(d_Encrypt);
            }
        }
        #endregion

        #region DMR 接收组列表 Flash_DM_DMR_RcvGIDListGroup_Info
        /// <summary>
        /// DMR 接收组列表 Flash_DM_DMR_RcvGIDListGroup_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_DMR_RcvGIDListGroup_Info(byte[] bytes)
        {
            // The receive-group block is a list count and a current-list byte, then contiguous
            // list records, each holding a fixed-capacity array of 4-byte group IDs.
            int m = 0;
            byte[] tmp = new byte[4];

            //1byte 接收组列表个数
            xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum = bytes[m++];

            //1byte 当前接收组列表
            xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.CurrGIDList = bytes[m++];
            // The range check runs after CurrGIDList is stored and affects only GIDListNum. A
            // count above 32 resets it to 0, so no list records are decoded.
            if (xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum > 32)
            {
                xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum = 0;
            }

            xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.Clear();
            // Each record is 16 + 2 + 1 + DM_DMR_RCVGID_LISTDATA_LEN * 4 + 10 bytes, and the
            // cursor advances by exactly that amount per record, whatever ListNum is.
            for (int i = 0; i < xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; i++)
            {
                XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct d_RcvGIDList =
                    new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();

                //16byte 名称
                d_RcvGIDList.Name = GetStringFromBytes(bytes, m, 16);
                m = m + 16;

                // tmp must be zeroed on every pass. The previous record's 4-byte group IDs leave
                // tmp[2] and tmp[3] set, and the 2-byte CurList read below writes only tmp[0] and
                // tmp[1].
                for (int j = 0; j < 4; j++)
                {
                    tmp[j] = 0;
                }

                //2byte 当前组
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // With tmp cleared, bytes 0x00, 0x03 give a CurList of 3.
                d_RcvGIDList.CurList = BitConverter.ToInt32(tmp, 0);

                //1byte 组个数
                d_RcvGIDList.ListNum = bytes[m++];
                // The count is clamped to the slot capacity, so the decode loop and the padding
                // skip together always consume exactly the fixed array.
                if (d_RcvGIDList.ListNum > XmlDal.DM_DMR_RCVGID_LISTDATA_LEN) d_RcvGIDList.ListNum = (byte)XmlDal.DM_DMR_RCVGID_LISTDATA_LEN;

                //每个组ID 4 bytes
                d_RcvGIDList.ListData.Clear();
                // Each group ID is 4 bytes read high byte first; it fills all of tmp, so no
                // earlier value leaks into it.
                for (int j = 0; j < d_RcvGIDList.ListNum; j++)
                {
                    tmp[3] = bytes[m++];
                    tmp[2] = bytes[m++];
                    tmp[1] = bytes[m++];
                    tmp[0] = bytes[m++];
                    d_RcvGIDList.ListData.Add(BitConverter.ToInt32(tmp, 0));
                }
                // Skips 4 bytes per unused group slot. With 5 groups used,
                // (DM_DMR_RCVGID_LISTDATA_LEN - 5) * 4 bytes are passed before the 10 reserved
                // bytes.
                m = m + (XmlDal.DM_DMR_RCVGID_LISTDATA_LEN - d_RcvGIDList.ListNum) * 4;

                //10 byte 预留
                m = m + 10;

                xmlMdReadData.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.Add(d_RcvGIDList);
            }
        }
        #endregion

        #region DMR 联系人 Flash_DM_DMR_IDGroup_Info
        /// <summary>
        /// DMR 联系人 Flash_DM_DMR_IDGroup_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_DMR_IDGroup_Info(byte[] bytes)
        {
            // The contact block is a count byte followed by contiguous contact records, with no
            // padding slots after them.
            int m = 0;
            byte[] tmp = new byte[4];

            //1byte 联系人个数
            xmlMdReadData.D_DM_DMR_IDGroup_Structs.LinkManNum = bytes[m++];
            // The cap here is 250. Above it, the count resets to 0 and no contacts are decoded.
            if (xmlMdReadData.D_DM_DMR_IDGroup_Structs.LinkManNum > 250)
            {
                xmlMdReadData.D_DM_DMR_IDGroup_Structs.LinkManNum = 0;
            }

            xmlMdReadData.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Clear();
            // Each contact is 4 + DM_DMR_IDNAME_LEN + 1 + 1 bytes, and the records sit back to
            // back.
            for (int i = 0; i < xmlMdReadData.D_DM_DMR_IDGroup_Structs.LinkManNum; i++)
            {
                XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct d_ID =
                    new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();

                //4byte ID号码
                tmp[3] = bytes[m++];
                tmp[2] = bytes[m++];
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                // All four tmp bytes are rewritten on each pass, so 0x00, 0x00, 0x01, 0x00 gives
                // 256 regardless of the previous contact.
                d_ID.IDNumber = BitConverter.ToInt32(tmp, 0);

                //ID名称
                d_ID.IDName = GetStringFromBytes(bytes, m, XmlDal.DM_DMR_IDNAME_LEN);
                // The read width and the cursor step both use DM_DMR_IDNAME_LEN, so changing that
                // constant moves both together.
                m = m + XmlDal.DM_DMR_IDNAME_LEN;

                //1byte ID类型
                d_ID.IDType = bytes[m++];

                //1byte 预留
                d_ID.IDReserve = bytes[m++];

                xmlMdReadData.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs.Add(d_ID);
            }
        }
        #endregion

        #region DMR 状态短信 Flash_DM_DMR_StateSmGroup_Info
        /// <summary>
        /// DMR 状态短信 Flash_DM_DMR_StateSmGroup_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_DMR_StateSmGroup_Info(byte[] bytes)
        {
            // The status-message block holds two areas: a fixed array of 1-byte state entries,
            // then the message records.
            int m = 0;
            byte[] tmp = new byte[4];

            //1byte 状态短信个数
            xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateSmNum = bytes[m++];
            // The cap is 60. Above it, the count resets to 0 and both lists below come out empty.
            if (xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateSmNum > 60)
            {
                xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateSmNum = 0;
            }

            //每项1byte 状态列表
            xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateLists.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                // Each state entry is one byte, taken in stored order.
                xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateLists.Add(bytes[m++]);
            }
            // The state array always occupies DM_DMR_S_SMGROUP_LEN bytes, and skipping the unused
            // entries puts the cursor on the first message record. With 4 entries used,
            // DM_DMR_S_SMGROUP_LEN - 4 bytes are passed.
            m = m + XmlDal.DM_DMR_S_SMGROUP_LEN - xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateSmNum;

            xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs.Clear();
            // The same StateSmNum drives both loops, so StateLists and the message records always
            // end with the same number of entries.
            for (int i = 0; i < xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct d_StateSm =
                    new XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct();

                //1byte 数据长度
                d_StateSm.DataLen = bytes[m++];

                //短信内容
                d_StateSm.Data = GetStringFromBytes(bytes, m, XmlDal.DM_DMR_S_STATE_LEN);
                m = m + XmlDal.DM_DMR_S_STATE_LEN;

                xmlMdReadData.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs.Add(d_StateSm);
            }
        }
        #endregion

        #region DMR 预置短信 Flash_DM_DMR_PreSmGroup_Info
        /// <summary>
        /// DMR 预置短信 Flash_DM_DMR_PreSmGroup_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_DMR_PreSmGroup_Info(byte[] bytes)
        {
            // The preset-message block is a count byte followed by contiguous records, each one
            // length byte and a fixed DM_DMR_P_PRE_LEN-byte text field.
            int m = 0;
            byte[] tmp = new byte[4];

            //1byte 预置短信个数
            xmlMdReadData.D_DM_DMR_PreSmGroup_Structs.PreSmNum = bytes[m++];
            // The cap of 60 matches the status messages; a larger stored count resets to 0.
            if (xmlMdReadData.D_DM_DMR_PreSmGroup_Structs.PreSmNum > 60)
            {
                xmlMdReadData.D_DM_DMR_PreSmGroup_Structs.PreSmNum = 0;
            }

            xmlMdReadData.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_DMR_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct d_PreSm =
                    new XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct();

                //1byte 数据长度
                d_PreSm.DataLen = bytes[m++];

                //短信内容
                d_PreSm.Data = GetStringFromBytes(bytes, m, XmlDal.DM_DMR_P_PRE_LEN);
                // The cursor advances by the full field width rather than by DataLen, so records
                // stay at fixed positions.
                m = m + XmlDal.DM_DMR_P_PRE_LEN;

                xmlMdReadData.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs.Add(d_PreSm);
            }
        }
        #endregion

        #region NXDN 基本参数 Flash_DM_NXDN_Base_Info
        /// <summary>
        /// NXDN 基本参数 Flash_DM_NXDN_Base_Info
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_NXDN_Base_Info(byte[] bytes)
        {
            // The NXDN block is fixed single-byte and 4-byte fields, 88 reserved bytes, then a
            // scan channel array whose used length was read earlier in the block.
            int m = 0;
            byte[] tmp = new byte[4];

            //4byte 紧急ID
            tmp[3] = bytes[m++];
            tmp[2] = bytes[m++];
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            // 4-byte values fill all of tmp high byte first, as with the DMR IDs.
            xmlMdReadData.D_DM_NXDN_Base_Structs.SOS_ID = BitConverter.ToInt32(tmp, 0);

            //1byte 显示方式 及GPS 开关和发送方式
            xmlMdReadData.D_DM_NXDN_Base_Structs.DisplayMode = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsSwitch = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsSendWithVoice = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsSendWithTime = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsSendWithRange = bytes[m++];

            //4byte GPS 上报频率
            tmp[3] = bytes[m++];
            tmp[2] = bytes[m++];
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsReportFreq = BitConverter.ToInt32(tmp, 0);

            //每项1byte
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsPopTime = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsPopRange = bytes[m++];
            // ScanListChnNum is only the count. The channel array it describes sits after the
            // reserved bytes further down.
            xmlMdReadData.D_DM_NXDN_Base_Structs.ScanListChnNum = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.LimitBanDial = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.RecallTime = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.MachStunState = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.AnyCall = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.GPSReportType = bytes[m++];

            //倒地报警
            xmlMdReadData.D_DM_NXDN_Base_Structs.isManDown = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.ManDownAlarmOffset = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.ManDownCheckTime = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.ManDownAlarmTime = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.ManDownAlarmType = bytes[m++];
            xmlMdReadData.D_DM_NXDN_Base_Structs.isGPSRang = bytes[m++];

            //4byte GPS 上报ID
            tmp[3] = bytes[m++];
            tmp[2] = bytes[m++];
            tmp[1] = bytes[m++];
            tmp[0] = bytes[m++];
            // GpsReportID uses the same 4-byte order and leaves its upper bytes in tmp[2] and
            // tmp[3].
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsReportID = BitConverter.ToInt32(tmp, 0);

            //1byte GPS 上报ID类型
            xmlMdReadData.D_DM_NXDN_Base_Structs.GpsReportID_IG = bytes[m++];

            //1byte 前导个数
            xmlMdReadData.D_DM_NXDN_Base_Structs.PreamleNum = bytes[m++];

            //88 byte 预留
            m = m + 88;

            // Clears those leftover upper bytes so the 2-byte scan channels below decode as 16-bit
            // values. With a GpsReportID of 0x00010000 and no reset, a stored channel 7 would read
            // as 65543.
            for (int i = 0; i < 4; i++)
            {
                tmp[i] = 0;
            }

            // The range check comes after the reserved-byte skip but before the array read. A
            // count above 32 resets to 0 and leaves ScanLists empty.
            if (xmlMdReadData.D_DM_NXDN_Base_Structs.ScanListChnNum > 32)
            {
                xmlMdReadData.D_DM_NXDN_Base_Structs.ScanListChnNum = 0;
            }

            //扫描信道列表 每个信道2 bytes
            xmlMdReadData.D_DM_NXDN_Base_Structs.ScanLists.Clear();
            // Each channel is 2 bytes read high byte first, so 0x00, 0x10 gives 16.
            for (int j = 0; j < xmlMdReadData.D_DM_NXDN_Base_Structs.ScanListChnNum; j++)
            {
                tmp[1] = bytes[m++];
                tmp[0] = bytes[m++];
                xmlMdReadData.D_DM_NXDN_Base_Structs.ScanLists.Add(BitConverter.ToInt32(tmp, 0));
            }
            m = m + (XmlDal.DM_NXDN_BASE_SCANLIST_LEN - xmlMdReadData.D_DM_NXDN_Base_Structs.ScanListChnNum) * 2;
        }
        #endregion

        #endregion
    }
}
