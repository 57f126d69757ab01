/*
 * Decodes channel-group tables 20 through 26 from raw byte buffers into the matching
 * D_DM_ChnGroup_Structs fields of xmlMdReadData, one method per group, all with the same parsing.
 * Each buffer starts with a channel-count byte, which is reset to zero when above 50. That many
 * fixed 80-byte records follow, and each becomes a new D_DM_Chn_Struct appended to the group's
 * list after the list is cleared. Multi-byte numbers are stored high byte first and rebuilt
 * through a four-byte scratch array and BitConverter.ToInt32. Each method writes only its own
 * group, so a change to the record layout has to be repeated in all seven.
 */
using MidaVel;
using System;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// Fills group 20 from a buffer laid out as one count byte followed by count records of 80
        /// bytes each. The group's list is replaced by one parsed struct per record. The buffer
        /// must hold at least 1 + 80 × count bytes, so a full 50-channel table needs 4001 bytes. A
        /// shorter buffer throws IndexOutOfRangeException partway through, leaving the channels
        /// already added in the list.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_20_Info(Byte[] bytes)
        {
            // Single read cursor shared by every field read below; each read moves it forward, so
            // channel i starts at 1 + 80 × i (for example, channel 2 starts at offset 161).
            int index = 0;
            // Scratch bytes reused for every multi-byte field. BitConverter reads in machine byte
            // order, so the high stream byte goes into the highest slot, which gives the stream's
            // big-endian value on a little-endian host.
            Byte[] t4NumBytes = new Byte[4];

            // Byte 0 of the buffer is the channel count, so it is in the range 0 to 255 before the
            // check below.
            xmlMdReadData.D_DM_ChnGroup_Structs_20.ChnNum = bytes[index++];
            // A count above 50 is treated as an empty group: 0xFF reads as 255, is reset to 0, and
            // the loop never runs. The check comes before Clear, so an out-of-range count still
            // wipes the previous channels.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_20.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_20.ChnNum = 0;
            // Clearing means the result replaces the earlier contents; calling this twice leaves
            // only the second buffer's channels, not both.
            xmlMdReadData.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs.Clear();

            // The bound is read from the stored, already-checked count, so at most 50 records are
            // parsed.
            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_20.ChnNum; i++)
            {
                // A fresh struct for each record; it reaches the list only after all 80 bytes of
                // its record have been read.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Zeroes all four scratch slots so the 2-byte ChnID below gets zero upper bytes,
                // whatever earlier reads left in slots 2 and 3.
                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // ChnID is 2 bytes at record offsets 0–1, high byte first: 0x01 then 0x2C land in
                // slots 1 and 0, giving 0x012C = 300.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                // Mode byte at record offset 2, stored without range checking.
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                // Name field at record offsets 3–18. The offset is passed by value, so the cursor
                // is moved past the 16 bytes separately on the next line.
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                // RcvFreq takes all four slots from record offsets 19–22, high byte first: 0x00
                // 0x01 0x86 0xA0 gives 0x000186A0 = 100000.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                // SendFreq at record offsets 23–26 uses the same order; every slot is overwritten,
                // so nothing from RcvFreq carries over.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                // Control byte at record offset 27, kept whole; its bits are not split out here.
                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                // Dig_Local_ID at record offsets 28–31, high byte first.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                // Dig_Group_ID at record offsets 32–35; this read leaves slots 2 and 3 holding its
                // high bytes.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                // Receive and transmit colour codes sit at record offsets 36 and 37 and are copied
                // as raw bytes.
                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                // Record offset 38; the slot-select bits and the bit-2 flag stay packed in one
                // byte.
                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                // Four control bytes at record offsets 39–42, each copied whole.
                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                // Three list bytes at record offsets 43–45, stored as raw values.
                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Slots 2 and 3 must be cleared here because Dig_Group_ID just filled them.
                // Without this the GPS value would carry the group ID's high bytes. With clearing,
                // 0x00 0x05 at offsets 46–47 gives 5.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                // Cleared again so this 2-byte field at record offsets 48–49 does not depend on
                // the previous field having zeroed those slots.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                // Record offset 50, followed by the two transmit-parameter bytes at offsets 51 and
                // 52.
                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                // Three encryption bytes at record offsets 53–55, copied without interpretation.
                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Skips record offsets 56–64, which are not stored in the struct. Changing this
                // count shifts every analog field after it and every later record.
                index += 9;

                // The analog block starts at record offset 65, with the command-type byte at 66.
                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                // Record offsets 67 and 68, each stored as a whole byte.
                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                // Record offset 69; the transmit and receive halves described in the existing note
                // are not separated here.
                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                // The four tone bytes at record offsets 70–73 are raw codes, not converted to
                // frequencies.
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                // Record offsets 74–77, each copied as a single byte.
                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                // Record offset 79 is the last byte of the record, so after this read index points
                // at the next record's first byte.
                mBp.ScanList = bytes[index++];//模拟扫描列表

                // Appended in stream order, so list position i matches record i of the buffer.
                xmlMdReadData.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs.Add(mBp);
            }
        }
        /// <summary>
        /// Same 80-byte record parsing as group 20, but it fills D_DM_ChnGroup_Structs_21. For
        /// example, a count byte of 3 needs at least 241 bytes, and the third record starts at
        /// offset 161.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_21_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] t4NumBytes = new Byte[4];

            // Count byte for group 21. A value of 50 is kept and 51 is reset to 0.
            xmlMdReadData.D_DM_ChnGroup_Structs_21.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_21.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_21.ChnNum = 0;
            // Emptied before parsing, so a count reset to 0 leaves group 21 with no channels.
            xmlMdReadData.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs.Clear();

            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_21.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Resets the scratch slots so ChnID's upper bytes are zero.
                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // 0x00 then 0x07 give ChnID 7.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                // The name occupies the 16 bytes after the mode byte; the next line steps the
                // cursor past them.
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                // SendFreq bytes 0x00 0x00 0x01 0x00 give 256.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Clears the two high slots left set by the Dig_Group_ID read, so only the two
                // stream bytes count.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Same 9-byte gap at record offsets 56–64 as in the other groups; it must stay in
                // step with them.
                index += 9;

                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                mBp.ScanList = bytes[index++];//模拟扫描列表

                // Each record adds exactly one entry, so the list count equals the checked count
                // byte.
                xmlMdReadData.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs.Add(mBp);
            }
        }
        /// <summary>
        /// Group 22 version of the same decoder, writing D_DM_ChnGroup_Structs_22. For record 1
        /// (offsets 81–160), RcvFreq is read from buffer offsets 100–103, which is 81 + 19.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_22_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] t4NumBytes = new Byte[4];

            // Count byte for group 22. 0 is valid and results in an emptied list with no records
            // read.
            xmlMdReadData.D_DM_ChnGroup_Structs_22.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_22.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_22.ChnNum = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs.Clear();

            // With count 0, only byte 0 is read, so a one-byte buffer is enough.
            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_22.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Per-record reset of the scratch slots before the 2-byte ChnID read.
                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // High byte is read first into slot 1; the low byte goes into slot 0.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                // Local ID bytes 0x00 0x00 0x30 0x39 give 0x3039 = 12345.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Zeroing both high slots keeps this 16-bit field in the range 0–65535.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Skipped bytes are neither stored nor validated.
                index += 9;

                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                // After this read, index has advanced by exactly 80 since the record began.
                mBp.ScanList = bytes[index++];//模拟扫描列表

                xmlMdReadData.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs.Add(mBp);
            }
        }
        /// <summary>
        /// Group 23 version of the decoder, filling D_DM_ChnGroup_Structs_23 with the same field
        /// order and sizes.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_23_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] t4NumBytes = new Byte[4];

            // Count byte for group 23; any value from 0 to 50 drives the loop unchanged.
            xmlMdReadData.D_DM_ChnGroup_Structs_23.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_23.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_23.ChnNum = 0;
            // Cleared even when parsing later fails, so an exception leaves only the records read
            // before it.
            xmlMdReadData.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs.Clear();

            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_23.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // ChnID bytes 0xFF 0xFF give 65535, the largest 2-byte value, because the upper
                // slots are zero.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                // Group ID bytes 0x00 0x00 0x00 0x64 give 100.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Needed because slots 2 and 3 still hold Dig_Group_ID's high bytes at this point.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Keeps the analog fields aligned at record offset 65 onward.
                index += 9;

                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                mBp.ScanList = bytes[index++];//模拟扫描列表

                // The struct is complete at this point and belongs to group 23's list.
                xmlMdReadData.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs.Add(mBp);
            }
        }

        /// <summary>
        /// Group 24 version of the decoder, filling D_DM_ChnGroup_Structs_24 with the same 80-byte
        /// records.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_24_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] t4NumBytes = new Byte[4];

            // Count byte for group 24; an empty buffer throws here, before anything is cleared.
            xmlMdReadData.D_DM_ChnGroup_Structs_24.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_24.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_24.ChnNum = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs.Clear();

            // The loop body reads exactly 80 bytes per pass.
            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_24.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // 0x00 0x0A gives ChnID 10.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                // The four-byte local ID overwrites all scratch slots.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Two-byte field: bytes 0x01 0x00 give 256, and no leftover high bytes are
                // included.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                // Same clearing, for the 2-byte RRS field.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Advances past the unused 9-byte block.
                index += 9;

                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                mBp.ScanList = bytes[index++];//模拟扫描列表

                // Added after every field is set, so the list never holds a half-filled record
                // from normal parsing.
                xmlMdReadData.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs.Add(mBp);
            }
        }
        /// <summary>
        /// Group 25 version of the decoder, filling D_DM_ChnGroup_Structs_25 with the same layout.
        /// A full 50-channel buffer ends at offset 4000.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_25_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] t4NumBytes = new Byte[4];

            // Count byte for group 25, checked against 50 on the next line.
            xmlMdReadData.D_DM_ChnGroup_Structs_25.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_25.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_25.ChnNum = 0;
            // Replaces any channels loaded by a previous call for this group.
            xmlMdReadData.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs.Clear();

            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_25.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // High then low byte of the 2-byte channel ID.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                // Big-endian 4-byte read into all slots.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Upper slots must be zero for this 2-byte field, since the previous 4-byte read
                // set them.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Record offsets 56–64 are skipped, the same as in the other groups.
                index += 9;

                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                mBp.ScanList = bytes[index++];//模拟扫描列表

                // One entry per record, in buffer order.
                xmlMdReadData.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs.Add(mBp);
            }
        }
        /// <summary>
        /// Group 26 version of the decoder, writing D_DM_ChnGroup_Structs_26 with the same count
        /// check and 80-byte records.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_26_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] t4NumBytes = new Byte[4];

            // Count byte for group 26; a value of 2 requires at least 161 bytes.
            xmlMdReadData.D_DM_ChnGroup_Structs_26.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_26.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_26.ChnNum = 0;
            // Cleared before the loop, so group 26 never mixes old and new channels.
            xmlMdReadData.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs.Clear();

            for (Int32 i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_26.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct mBp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (Int32 j = 0; j < 4; j++)
                {
                    t4NumBytes[j] = 0x00;
                }
                // 0x00 0x01 gives ChnID 1.
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.ChnID = BitConverter.ToInt32(t4NumBytes, 0);//会议ID
                mBp.ChnMode = bytes[index++];//会议模式 0：会议讨论 1：会议监听 2：主席监听 3：不加入会议
                mBp.ChnName = GetStringFromBytes(bytes, index, 16);
                index += 16;
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.RcvFreq = BitConverter.ToInt32(t4NumBytes, 0);//接收频点
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.SendFreq = BitConverter.ToInt32(t4NumBytes, 0);//发射频点

                mBp.BitCtrl = bytes[index++];//bit0:允许语音设置，优先级低的不能讲话 bit1:允许监听设置 bit2:hang音

                // Local ID is read high byte first into slots 3 down to 0.
                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Local_ID = BitConverter.ToInt32(t4NumBytes, 0);//本地ID

                t4NumBytes[3] = bytes[index++];
                t4NumBytes[2] = bytes[index++];
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_Group_ID = BitConverter.ToInt32(t4NumBytes, 0);//组ID

                mBp.Dig_RxCC = bytes[index++];//接收色码
                mBp.Dig_TxCC = bytes[index++];//发射色码

                mBp.Dig_BitTimeZone = bytes[index++];//bit0~1 时隙选择 0no 1 1 2 2 3all bit2允许同步接收其他时隙

                mBp.Dig_isBitCtrl_1 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_2 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_3 = bytes[index++];//bit0:允许数据语音设置 bit1:允许监听设置
                mBp.Dig_isBitCtrl_4 = bytes[index++];//自动忙闲 0xFF;

                mBp.Dig_RoamList = bytes[index++];//漫游列表
                mBp.Dig_RcvGroupList = bytes[index++];//组呼接收列表
                mBp.Dig_CallList = bytes[index++];//数据呼叫列表

                // Clears the leftover high bytes before this 2-byte read.
                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_GpsJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//GPS跳转通道

                t4NumBytes[3] = 0x00;
                t4NumBytes[2] = 0x00;
                t4NumBytes[1] = bytes[index++];
                t4NumBytes[0] = bytes[index++];
                mBp.Dig_RRSJumpChnList = BitConverter.ToInt32(t4NumBytes, 0);//RRS跳转通道

                mBp.Dig_AlarmList = bytes[index++];//报警列表

                mBp.Dig_BitTxPara_1 = bytes[index++];//bit7-史密特噪门开关
                mBp.Dig_BitTxPara_2 = bytes[index++];//bit0:PROGEN发射是否启用PROGEN bit1:同步发射

                mBp.Dig_BitEncrypt_Base = bytes[index++];//加密基础设置(byte)
                mBp.Dig_BitEncrypt_Time1 = bytes[index++];//加密时间对齐参数1(byte)
                mBp.Dig_BitEncrypt_Time2 = bytes[index++];//加密时间对齐参数2(byte)

                // Must stay 9 so the analog fields line up with the other six groups' parsing.
                index += 9;

                mBp.Ana_BitAnaPara_1 = bytes[index++];//模拟参数1  静噪门限+干扰信号检测开关
                mBp.Ana_BitCmdType = bytes[index++];//命令类型 0语音 1设置命令 2返回命令

                mBp.Ana_isBitCtrl_1 = bytes[index++];//bit0:允许音量大小的设置 bit1:允许AT静噪的设置
                mBp.Ana_isBitCtrl_2 = bytes[index++];//bit0:允许群音调检测的设置

                mBp.Ana_BitTRToneType = bytes[index++];//接收与发射音调制式 bit4~7 发射音调制式 bit0~3接收音调制式
                mBp.Ana_RxToneCTCSS = bytes[index++];//接收模拟CTCSS音调
                mBp.Ana_RxToneDCS = bytes[index++];//接收模拟DCS音调
                mBp.Ana_TxToneCTCSS = bytes[index++];//发射模拟CTCSS音调
                mBp.Ana_TxToneDCS = bytes[index++];//发射模拟DCS音调

                mBp.Ana_BitRcvPara_1 = bytes[index++];//接收参数1
                mBp.Ana_BitRcvPara_2 = bytes[index++];//接收参数2
                mBp.Ana_RcvAutoResetTime = bytes[index++];//接收自动复位时间
                mBp.Ana_BitTxPara = bytes[index++];//模拟发射参数

                mBp.Ana_AlarmList = bytes[index++];//模拟报警列表
                mBp.ScanList = bytes[index++];//模拟扫描列表

                // The final record's append leaves index at 1 + 80 × count.
                xmlMdReadData.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs.Add(mBp);
            }
        }
        
    }
}
