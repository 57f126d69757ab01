/*
 * Packs the zone table and four channel groups from xmlMdWriteData into flat byte images, one
 * image per call, stored in DalFlashOutBuff. Each method assigns a new zero-filled array sized
 * from an XmlDal constant minus two. It then moves a running index i forward, writing a count byte
 * followed by one fixed-size record per entry; reserved gaps are skipped rather than written, so
 * they keep the zero from allocation. Multi-byte numbers come from BitConverter.GetBytes and are
 * copied highest index first, which on a little-endian host puts them in the buffer in big-endian
 * order. The four channel-group methods write the same 80-byte record and differ only in the group
 * struct they read, and each call replaces DalFlashOutBuff, so an image has to be taken from that
 * field before the next packer runs.
 */
using System;

#pragma warning disable 1591

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        // 打包Flash DM_ZoneGroup区数据
        public void Flash_DM_ZoneGroup_Init()
        {
            // i is the write cursor into the zero-filled output array, and every field moves it by
            // its own width, so the order of the statements below is the byte layout. After the
            // two header bytes (zone count, current zone), zone j starts at 2 + j × (28 + 2 ×
            // DM_ZONECHNLISTS_LEN).
            int i = 0;
            // Scratch holder for the byte array that BitConverter.GetBytes returns for each
            // channel-list entry.
            byte[] t_flashTemp = new byte[4];

            // 新建一个数组存储区数据
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ZONEGROUP_SIZE - 2];

            // 区数量
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_ZoneGroup_Structs.ZoneNum;

            // 当前编程区
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_ZoneGroup_Structs.CurrZone;

            // Zone x
            for (int j = 0; j < xmlMdWriteData.D_DM_ZoneGroup_Structs.ZoneNum; j++)
            {
                // Each pass writes one zone record of 28 + 2 × DM_ZONECHNLISTS_LEN bytes: 16 name
                // bytes, current channel, channel count, the padded channel list, mode, and 9
                // reserved bytes that are skipped. For example, a list length of 16 gives a
                // 60-byte zone.
                XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct D_DM_Zone_Struct = new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();
                // D_DM_Zone_Structs must hold at least ZoneNum entries, and the array allocated
                // above must hold every zone record. Otherwise indexing throws
                // IndexOutOfRangeException partway through the image.
                D_DM_Zone_Struct = xmlMdWriteData.D_DM_ZoneGroup_Structs.D_DM_Zone_Structs[j];

                // Zone名称
                FlashOutBuff_16_Init(D_DM_Zone_Struct.ZoneName, i);
                // FlashOutBuff_16_Init receives the start offset but does not move i, so the
                // cursor is advanced here; in the layout the name field is 16 bytes wide whatever
                // the helper writes.
                i += 16;

                // 当前编程通道
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Zone_Struct.ZoneCurChn;

                // 通道数量
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Zone_Struct.ZoneChnNum;

                // 通道列表
                for (int k = 0; k < D_DM_Zone_Struct.ZoneChnNum; k++)
                {
                    // Each list entry is stored in two bytes taken from the GetBytes result, so
                    // the entry's type has to convert to at least two bytes. For example, 0x0102
                    // on a little-endian host gives {0x02, 0x01, ...}.
                    t_flashTemp = BitConverter.GetBytes(D_DM_Zone_Struct.ZoneChnLists[k]);
                    // Index 1 goes first, so 0x0102 lands as 0x01 then 0x02 on a little-endian
                    // host. Any bytes above index 1 are not written.
                    xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                    // After this loop, i has moved 2 × ZoneChnNum bytes past the start of the
                    // list.
                    xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];
                }

                // 不在使用到的通道列表区置0
                for (int k = D_DM_Zone_Struct.ZoneChnNum; k < XmlDal.DM_ZONECHNLISTS_LEN; k++)
                {
                    // Unused slots are written as zero pairs so that i always advances by the full
                    // list width and the mode byte lands at a fixed offset. Example: a list length
                    // of 16 with ZoneChnNum 3 writes 13 zero pairs (26 bytes); if ZoneChnNum is at
                    // or above the list length, this loop runs zero times.
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    // The array is already zero-filled by new byte[], so these writes matter for
                    // moving i, not for the stored value.
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }

                // 区模式
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Zone_Struct.ZoneMode;

                // 预留
                i += 9;
            }
        }

        // 打包Flash DM_ChnGroup_1区数据
        public void Flash_DM_ChnGroup_1_Init()
        {
            // Cursor for the channel image. Byte 0 is the count, and channel j starts at 1 + 80 ×
            // j because each record written below is 80 bytes. For example, channel 2 starts at
            // offset 161.
            int i = 0;
            // Scratch for GetBytes output, replaced at each multi-byte field. ChnNum needs an
            // explicit (Byte) cast for the count byte, so in an unchecked context a count of 256
            // is stored as 0 while the loop still runs 256 times.
            byte[] t_flashTemp = new byte[4];

            // 新建一个数组存储通道数据
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 通道数量
            xmlMdWriteData.DalFlashOutBuff[i++] = (Byte)xmlMdWriteData.D_DM_ChnGroup_Structs_1.ChnNum;

            // 通道(Chn x)
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_1.ChnNum; j++)
            {
                // The array sized DM_CHN_SIZE - 2 has to hold 1 + 80 × ChnNum bytes, and
                // D_DM_Chn_Structs has to hold ChnNum entries. Otherwise an
                // IndexOutOfRangeException is raised partway through.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Record offsets within the 80 bytes: ID 0–1, mode 2, name 3–18, receive frequency
                // 19–22, send frequency 23–26, control byte 27, local ID 28–31, group ID 32–35.
                D_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[j];

                // 通道ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.ChnID);
                // ChnID takes two bytes, high byte first on a little-endian host, so 0x0102 is
                // stored as 0x01, 0x02.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 通道模式
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ChnMode;

                // 通道名
                FlashOutBuff_16_Init(D_DM_Chn_Struct.ChnName, i);
                // As with zone names, i is moved here and not inside FlashOutBuff_16_Init, so the
                // name occupies record offsets 3–18.
                i += 16;

                // 接收频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.RcvFreq);
                // Frequencies take four bytes, written from index 3 down to 0, so GetBytes must
                // return at least four bytes or index 3 throws. On a little-endian host,
                // 0x12345678 is written as 0x12, 0x34, 0x56, 0x78.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                // After the receive frequency, i sits at record offset 23.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 发送频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.SendFreq);
                // Same most-significant-first order as the receive frequency, at record offsets
                // 23–26.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 信道控制位
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.BitCtrl;

                // 数字自身ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Local_ID);
                // Local and group IDs follow the same four-byte pattern, at offsets 28–31 and
                // 32–35.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字组ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字色码
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RxCC;
                // The two colour-code bytes sit at offsets 36 (receive) and 37 (transmit),
                // followed by the time-slot byte at 38.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_TxCC;

                // 数字时隙
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTimeZone;

                // 检查是否屏蔽扫描功能
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // When scanning is disabled, 0xF7 clears just the 0x08 bit and keeps the other
                    // seven; for example, 0x1F becomes 0x17. The mask is applied before the write,
                    // so the cleared value is what reaches the buffer, and it applies to each
                    // channel because the flag is not per channel.
                    D_DM_Chn_Struct.Dig_isBitCtrl_1 &= 0xF7;
                }

                // 数字信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_1;
                // The four digital control bytes occupy record offsets 39–42, and the scan mask
                // touches only the first.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_4;

                // 漫游台列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RoamList;

                // 接收组列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RcvGroupList;

                // 呼叫列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_CallList;

                // GPS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_GpsJumpChnList);
                // Each jump list takes two bytes, high byte first on a little-endian host: GPS at
                // offsets 46–47, RRS at 48–49.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // RRS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_AlarmList;

                // 数字发射参数
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_2;

                // 数字加密配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Base;
                // The encryption bytes fill offsets 53–55. The 9-byte reserved gap that follows
                // (56–64) is skipped, so it stays zero.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time2;

                // 预留
                i += 9;

                // 模拟发射参数1
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitAnaPara_1;

                // 模拟命令类型
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitCmdType;

                // 模拟信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_1;
                // The analog section starts at offset 65 with the parameter and command-type
                // bytes; the two control bytes sit at 67–68.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_2;

                // 模拟发射收发静噪配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTRToneType;
                // The five tone bytes sit at offsets 69–73: type first, then receive CTCSS and
                // DCS, then transmit CTCSS and DCS.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneDCS;

                // 模拟接收配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_1;
                // The receive bytes fill offsets 74–76. The transmit, alarm and scan-list bytes
                // follow at 77, 78 and 79, leaving i at 1 + 80 × (j + 1).
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RcvAutoResetTime;

                // 模拟发射配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTxPara;

                // 模拟信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_AlarmList;

                // 通道扫描列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ScanList;
            }
        }

        // 打包Flash DM_ChnGroup_2区数据
        public void Flash_DM_ChnGroup_2_Init()
        {
            // Writes the same 80-byte channel layout as Flash_DM_ChnGroup_1_Init, read from
            // D_DM_ChnGroup_Structs_2. A layout change made in one of the four packers is not
            // picked up by the others.
            int i = 0;
            // GetBytes scratch; the (Byte) cast on the count below wraps values above 255, as in
            // group 1.
            byte[] t_flashTemp = new byte[4];

            // 新建一个数组存储通道数据
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 通道数量
            xmlMdWriteData.DalFlashOutBuff[i++] = (Byte)xmlMdWriteData.D_DM_ChnGroup_Structs_2.ChnNum;

            // 通道(Chn x)
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_2.ChnNum; j++)
            {
                // Trace: channel 1 of this group starts at offset 81, so its receive frequency
                // begins at 81 + 19 = 100 and its scan-list byte is at 81 + 79 = 160.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[j];

                // 通道ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.ChnID);
                // Two-byte ID, index 1 before index 0.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 通道模式
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ChnMode;

                // 通道名
                FlashOutBuff_16_Init(D_DM_Chn_Struct.ChnName, i);
                i += 16;

                // 接收频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.RcvFreq);
                // Four-byte frequency, most significant byte first on a little-endian host, at
                // record offsets 19–22.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 发送频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 信道控制位
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.BitCtrl;

                // 数字自身ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字组ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字色码
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_TxCC;

                // 数字时隙
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTimeZone;

                // 检查是否屏蔽扫描功能
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // The mask depends on D_Dal_MEIDetail_Structs, not on the group, so all four
                    // groups clear the 0x08 bit together when scanning is off.
                    D_DM_Chn_Struct.Dig_isBitCtrl_1 &= 0xF7;
                }

                // 数字信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_4;

                // 漫游台列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RoamList;

                // 接收组列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RcvGroupList;

                // 呼叫列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_CallList;

                // GPS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_GpsJumpChnList);
                // Two-byte jump-list fields at record offsets 46–49.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // RRS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_AlarmList;

                // 数字发射参数
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_2;

                // 数字加密配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Base;
                // The reserved bytes after the encryption fields are skipped, not written, so they
                // stay zero.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time2;

                // 预留
                i += 9;

                // 模拟发射参数1
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitAnaPara_1;

                // 模拟命令类型
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitCmdType;

                // 模拟信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_2;

                // 模拟发射收发静噪配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTRToneType;
                // The tone bytes fill record offsets 69–73.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneDCS;

                // 模拟接收配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_2;
                // The auto-reset time is the last receive byte, at record offset 76.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RcvAutoResetTime;

                // 模拟发射配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTxPara;

                // 模拟信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_AlarmList;

                // 通道扫描列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ScanList;
            }
        }

        // 打包Flash DM_ChnGroup_3区数据
        public void Flash_DM_ChnGroup_3_Init()
        {
            // Same layout again, read from D_DM_ChnGroup_Structs_3 into a newly assigned
            // DalFlashOutBuff of DM_CHN_SIZE - 2 bytes.
            int i = 0;
            byte[] t_flashTemp = new byte[4];

            // 新建一个数组存储通道数据
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 通道数量
            xmlMdWriteData.DalFlashOutBuff[i++] = (Byte)xmlMdWriteData.D_DM_ChnGroup_Structs_3.ChnNum;

            // 通道(Chn x)
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_3.ChnNum; j++)
            {
                // The buffer must fit 1 + 80 × ChnNum bytes. For example, 10 channels need 801
                // bytes.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[j];

                // 通道ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.ChnID);
                // Two-byte channel ID at record offsets 0–1.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 通道模式
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ChnMode;

                // 通道名
                FlashOutBuff_16_Init(D_DM_Chn_Struct.ChnName, i);
                i += 16;

                // 接收频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.RcvFreq);
                // Four-byte receive frequency; GetBytes has to yield at least four bytes.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 发送频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 信道控制位
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.BitCtrl;

                // 数字自身ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字组ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字色码
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_TxCC;

                // 数字时隙
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTimeZone;

                // 检查是否屏蔽扫描功能
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // Clears the 0x08 bit of the first digital control byte only when scanning is
                    // disabled; the other bits pass through unchanged.
                    D_DM_Chn_Struct.Dig_isBitCtrl_1 &= 0xF7;
                }

                // 数字信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_4;

                // 漫游台列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RoamList;

                // 接收组列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RcvGroupList;

                // 呼叫列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_CallList;

                // GPS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_GpsJumpChnList);
                // GPS jump list, two bytes with index 1 first.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // RRS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_AlarmList;

                // 数字发射参数
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_2;

                // 数字加密配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Base;
                // The encryption bytes end at offset 55, before the 9 skipped reserved bytes.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time2;

                // 预留
                i += 9;

                // 模拟发射参数1
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitAnaPara_1;

                // 模拟命令类型
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitCmdType;

                // 模拟信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_2;

                // 模拟发射收发静噪配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneDCS;

                // 模拟接收配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_2;
                // The receive bytes end at record offset 76; the three single bytes after them
                // complete the 80-byte record.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RcvAutoResetTime;

                // 模拟发射配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTxPara;

                // 模拟信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_AlarmList;

                // 通道扫描列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ScanList;
            }
        }

        // 打包Flash DM_ChnGroup_4区数据
        public void Flash_DM_ChnGroup_4_Init()
        {
            // Same layout, read from D_DM_ChnGroup_Structs_4; this call also replaces whatever
            // image DalFlashOutBuff held before.
            int i = 0;
            byte[] t_flashTemp = new byte[4];

            // 新建一个数组存储通道数据
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 通道数量
            xmlMdWriteData.DalFlashOutBuff[i++] = (Byte)xmlMdWriteData.D_DM_ChnGroup_Structs_4.ChnNum;

            // 通道(Chn x)
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_4.ChnNum; j++)
            {
                // Each pass copies one channel record at offset 1 + 80 × j.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs[j];

                // 通道ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 通道模式
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ChnMode;

                // 通道名
                FlashOutBuff_16_Init(D_DM_Chn_Struct.ChnName, i);
                i += 16;

                // 接收频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.RcvFreq);
                // Four-byte receive frequency, most significant byte first on a little-endian
                // host.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 发送频率
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 信道控制位
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.BitCtrl;

                // 数字自身ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字组ID
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字色码
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_TxCC;

                // 数字时隙
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTimeZone;

                // 检查是否屏蔽扫描功能
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // The scan mask runs before the control bytes are written, so the cleared bit
                    // is what is stored.
                    D_DM_Chn_Struct.Dig_isBitCtrl_1 &= 0xF7;
                }

                // 数字信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_isBitCtrl_4;

                // 漫游台列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RoamList;

                // 接收组列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_RcvGroupList;

                // 呼叫列表指针
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_CallList;

                // GPS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_GpsJumpChnList);
                // Two-byte GPS jump list at offsets 46–47.
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // RRS跳转信道列表
                t_flashTemp = BitConverter.GetBytes(D_DM_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = t_flashTemp[0];

                // 数字信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_AlarmList;

                // 数字发射参数
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitTxPara_2;

                // 数字加密配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Base;
                // After the encryption bytes, i is moved 9 past the reserved gap to offset 65.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Dig_BitEncrypt_Time2;

                // 预留
                i += 9;

                // 模拟发射参数1
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitAnaPara_1;

                // 模拟命令类型
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitCmdType;

                // 模拟信道控制
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_isBitCtrl_2;

                // 模拟发射收发静噪配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_TxToneDCS;

                // 模拟接收配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitRcvPara_2;
                // The receive section ends at offset 76; transmit, alarm and scan-list bytes close
                // the record at 77–79.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_RcvAutoResetTime;

                // 模拟发射配置
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_BitTxPara;

                // 模拟信道告警列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.Ana_AlarmList;

                // 通道扫描列表
                xmlMdWriteData.DalFlashOutBuff[i++] = D_DM_Chn_Struct.ScanList;
            }
        }
    }
}
