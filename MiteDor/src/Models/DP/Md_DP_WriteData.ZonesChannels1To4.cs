/*
 * Flattens the in-memory zone groups and channel groups into fixed-width byte records in the
 * shared buffer xmlMdWriteData.DalFlashOutBuff, one group per call. Each method replaces that
 * buffer with a fresh zero-filled array and writes from offset 0, so bytes it skips stay zero and
 * a caller has to take the result before calling another of these methods. The two zone methods
 * share one zone count: group 1 takes at most 32 zones and group 2 takes whatever exceeds 32. The
 * four channel methods lay out identical 80-byte records and differ only in which channel group
 * they read.
 */
using System;
using System.Text;
using MidaVel;
using MiteDor.Common;
using System.Windows.Forms;
using NAudio.Wave;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {

        /// <summary>
        /// Builds the zone group 1 image as a 2-byte header (ZoneNum, CurrZone) followed by one
        /// record per zone. Each record is a 16-byte name, current channel, channel count,
        /// DM_ZONECHNLISTS_LEN two-byte channel slots, the mode byte and 9 zero bytes. That gives
        /// 28 + 2 × DM_ZONECHNLISTS_LEN bytes per zone.
        /// </summary>
        public void Flash_DM_ZoneGroup_1_Init()
        {
            // cnt is the running write offset into the buffer. Every field write advances it, so
            // the order of the statements below is the record layout.
            int cnt = 0;
            byte[] zBytes = new byte[4];
            // A new array is zero-filled, which is what leaves the reserved gaps and unused zone
            // slots as zeros without explicit writes.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ZONEGROUP_SIZE - 2];

            // The header stores the full ZoneNum even when it is above 32, so the count the buffer
            // carries can differ from the number of zone records written into this group.
            xmlMdWriteData.DalFlashOutBuff[cnt++] = xmlMdWriteData.D_DM_ZoneGroup_Structs_1.ZoneNum;
            xmlMdWriteData.DalFlashOutBuff[cnt++] = xmlMdWriteData.D_DM_ZoneGroup_Structs_1.CurrZone;

            // Logs the raw zone count before the 32-zone cap is applied, which helps when checking
            // how many zones spill into group 2.
            cmn_Common.DebugOutput(string.Format("Flash_DM_ZoneGroup_1_Init: ZoneNum = {0}", xmlMdWriteData.D_DM_ZoneGroup_Structs_1.ZoneNum));

            int tmp;
            // Caps the number of serialized zones at 32. For example, a ZoneNum of 40 writes 32
            // zones here, and Flash_DM_ZoneGroup_2_Init writes the other 8.
            if (xmlMdWriteData.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
            {
                tmp = 32;
            }
            else
            {
                tmp = xmlMdWriteData.D_DM_ZoneGroup_Structs_1.ZoneNum;
            }

            // Zones are written back to back with no gap between records, so zone i starts at
            // offset 2 + i × (28 + 2 × DM_ZONECHNLISTS_LEN).
            for (int i = 0; i < tmp; i++)
            {
                XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct d_Single_Zone_Struct = new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();

                // Only the first tmp entries of D_DM_Zone_Structs are read, so that array must
                // hold at least min(ZoneNum, 32) zones.
                d_Single_Zone_Struct = xmlMdWriteData.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i];
                // The layout reserves 16 bytes for the name starting at cnt, and the next line
                // moves cnt past them. The helper receives the offset, so it writes into the same
                // shared buffer.
                FlashOutBuff_16_Init(d_Single_Zone_Struct.ZoneName, cnt);
                cnt = cnt + 16;
                // The current channel byte is written before the channel count.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Zone_Struct.ZoneCurChn;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Zone_Struct.ZoneChnNum;
                // Only the first ZoneChnNum entries of ZoneChnLists are serialized, and the rest
                // of the slots are padded below.
                for(int j = 0; j < d_Single_Zone_Struct.ZoneChnNum; j++)
                {
                    // Each channel entry goes out as two bytes: index 1 then index 0 of GetBytes.
                    // On a little-endian host that is the low 16 bits, high byte first. For
                    // example, 0x0123 is written as 0x01, 0x23.
                    zBytes = BitConverter.GetBytes(d_Single_Zone_Struct.ZoneChnLists[j]);

                    xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                    xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                }
                // Pads the list with zero pairs up to DM_ZONECHNLISTS_LEN slots, which keeps every
                // zone record the same width. The loop body runs only while ZoneChnNum is below
                // that length.
                for (int j = d_Single_Zone_Struct.ZoneChnNum; j < XmlDal.DM_ZONECHNLISTS_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[cnt++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[cnt++] = 0;
                }
                // The mode byte follows the full slot area, so its offset within the record is
                // fixed regardless of how many channels the zone holds.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Zone_Struct.ZoneMode;
                // Skips 9 bytes that stay zero from the allocation. This brings the record to its
                // full width before the next zone starts.
                cnt = cnt + 9;
            }
        }

        /// <summary>
        /// Builds the zone group 2 image with the same header and per-zone record layout as
        /// Flash_DM_ZoneGroup_1_Init, but reading D_DM_ZoneGroup_Structs_2.
        /// </summary>
        public void Flash_DM_ZoneGroup_2_Init()
        {
            int cnt = 0;
            byte[] zBytes = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ZONEGROUP_SIZE - 2];

            // The header comes from group 2's own ZoneNum and CurrZone fields.
            xmlMdWriteData.DalFlashOutBuff[cnt++] = xmlMdWriteData.D_DM_ZoneGroup_Structs_2.ZoneNum;
            xmlMdWriteData.DalFlashOutBuff[cnt++] = xmlMdWriteData.D_DM_ZoneGroup_Structs_2.CurrZone;

            int tmp;
            // The number of zones written is taken from group 1's ZoneNum, not group 2's. Group 2
            // serializes only the zones beyond the 32 held by group 1.
            if (xmlMdWriteData.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
            {
                // For example, a group 1 ZoneNum of 45 gives 13 records here. A ZoneNum of 32 or
                // less takes the else branch and writes none, leaving only the 2-byte header
                // followed by zeros.
                tmp = xmlMdWriteData.D_DM_ZoneGroup_Structs_1.ZoneNum - 32;
            }
            else
            {
                tmp = 0;
            }

            // Zone i of this group starts at offset 2 + i × (28 + 2 × DM_ZONECHNLISTS_LEN), as in
            // group 1.
            for (int i = 0; i < tmp; i++)
            {
                XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct d_Single_Zone_Struct = new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();

                // Indexing starts at 0 in group 2's own array, so its first entry is the 33rd zone
                // overall.
                d_Single_Zone_Struct = xmlMdWriteData.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i];
                // 16 bytes are reserved for the zone name at cnt, and cnt is stepped past them on
                // the next line.
                FlashOutBuff_16_Init(d_Single_Zone_Struct.ZoneName, cnt);
                cnt = cnt + 16;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Zone_Struct.ZoneCurChn;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Zone_Struct.ZoneChnNum;
                // Channel entries are written high byte first from the two low bytes of GetBytes,
                // assuming a little-endian host.
                for (int j = 0; j < d_Single_Zone_Struct.ZoneChnNum; j++)
                {
                    zBytes = BitConverter.GetBytes(d_Single_Zone_Struct.ZoneChnLists[j]);

                    xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                    xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                }
                // Zero pairs fill the remaining slots up to DM_ZONECHNLISTS_LEN, so the mode byte
                // below always lands at the same record offset.
                for (int j = d_Single_Zone_Struct.ZoneChnNum; j < XmlDal.DM_ZONECHNLISTS_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[cnt++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[cnt++] = 0;
                }
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Zone_Struct.ZoneMode;
                // The 9 trailing bytes are left as the zeros from allocation.
                cnt = cnt + 9;
            }
        }

        /// <summary>
        /// Builds the channel group 1 image: a count byte, then one 80-byte record per channel.
        /// Each record holds ID, mode, 16-byte name, receive and send frequency, digital settings,
        /// a 9-byte zero gap and the analog settings.
        /// </summary>
        public void Flash_DM_ChnGroup_1_Init()
        {
            int cnt = 0;
            byte[] zBytes = new byte[4];

            // The buffer length is fixed by DM_CHN_SIZE, not by ChnNum, so any space after the
            // last channel record stays zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.DM_CHN_SIZE - 2)];

            // The cast keeps only the low eight bits of ChnNum, while the loop below uses the full
            // value.
            xmlMdWriteData.DalFlashOutBuff[cnt++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_1.ChnNum;

            // Channel i starts at offset 1 + 80 × i. For example, the third channel (i = 2) begins
            // at byte 161.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_1.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_Single_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Reads the channel by index, so D_DM_Chn_Structs must hold at least ChnNum
                // entries.
                d_Single_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[i];

                // ChnID occupies record bytes 0–1, written as index 1 then index 0 of GetBytes. On
                // a little-endian host that is its low 16 bits, high byte first.
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ChnMode;

                // Record bytes 3–18 are reserved for the channel name, and cnt is moved past them
                // on the next line.
                FlashOutBuff_16_Init(d_Single_Chn_Struct.ChnName, cnt);
                cnt = cnt + 16;

                // Frequencies are written as GetBytes indexes 3 down to 0. On a little-endian host
                // that is the low 32 bits, most significant byte first. For example, 0x1A2B3C4D
                // becomes 1A 2B 3C 4D.
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                // BitCtrl sits at record offset 27, between the send frequency and the digital ID
                // fields.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.BitCtrl;

                // The local and group IDs use the same four-byte, high-byte-first order as the
                // frequencies.
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                // RxCC, TxCC and the time zone byte fill record offsets 36–38.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTimeZone;
                // 如果 通道的扫描被禁止，则去除该通道的扫描功能 ,发送给仪器
                if (false == xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // Masking with 0xF7 clears only bit 3 (value 0x08) and leaves the other seven
                    // bits unchanged. For example, 0x2C becomes 0x24. The check is made for every
                    // channel against the same D_Dal_MEIDetail_Structs flag.
                    d_Single_Chn_Struct.Dig_isBitCtrl_1 = (byte)(d_Single_Chn_Struct.Dig_isBitCtrl_1 & 0xF7);
                }
                // The possibly masked value is what gets written, so the scan bit in the output
                // depends on isScan_Enable as well as the stored channel setting.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_CallList;
                // The GPS and RRS jump list fields are two bytes each, high byte first like ChnID.
                // The neighbouring list fields are single bytes.
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_AlarmList;

                // The two transmit parameter bytes and three encryption bytes end the digital
                // section at record offset 55.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time2;
                // Skips 9 bytes (record offsets 56–64) that remain zero, so the analog section
                // starts at offset 65.
                cnt = cnt + 9;

                // The analog section is 15 consecutive single bytes ending with ScanList, which
                // brings each record to exactly 80 bytes.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_AlarmList;
                // ScanList is the last byte of the record, and the loop's next channel starts
                // immediately after it.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ScanList;
            }
        }

        /// <summary>
        /// Same 80-byte channel layout as Flash_DM_ChnGroup_1_Init, reading
        /// D_DM_ChnGroup_Structs_2.
        /// </summary>
        public void Flash_DM_ChnGroup_2_Init()
        {
            int cnt = 0;
            byte[] zBytes = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.DM_CHN_SIZE - 2)];

            // The count byte holds the low eight bits of group 2's ChnNum. The loop writes ChnNum
            // records, each starting at 1 + 80 × i.
            xmlMdWriteData.DalFlashOutBuff[cnt++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_2.ChnNum;

            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_2.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_Single_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // D_DM_Chn_Structs of group 2 must contain at least ChnNum entries, or the
                // indexing throws.
                d_Single_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[i];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ChnMode;

                FlashOutBuff_16_Init(d_Single_Chn_Struct.ChnName, cnt);
                cnt = cnt + 16;

                // The receive frequency is written most significant byte first on a little-endian
                // host, at record offsets 19–22.
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.BitCtrl;

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTimeZone;
                // 如果 通道的扫描被禁止，则去除该通道的扫描功能 ,发送给仪器
                if (false == xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // With scanning disabled, bit 3 of this byte is cleared before it is written.
                    // For example, 0xFF goes out as 0xF7. With scanning enabled, the byte is
                    // written as stored.
                    d_Single_Chn_Struct.Dig_isBitCtrl_1 = (byte)(d_Single_Chn_Struct.Dig_isBitCtrl_1 & 0xF7);
                }
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_CallList;
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time2;
                // The 9 skipped bytes are the zero gap between the digital and analog sections,
                // and their content comes only from the fresh allocation.
                cnt = cnt + 9;

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_AlarmList;
                // ScanList closes the 80-byte record for this group as well.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ScanList;
            }
        }

        /// <summary>
        /// Same 80-byte channel layout again, reading D_DM_ChnGroup_Structs_3 into a freshly
        /// allocated DM_CHN_SIZE − 2 byte buffer.
        /// </summary>
        public void Flash_DM_ChnGroup_3_Init()
        {
            int cnt = 0;
            byte[] zBytes = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.DM_CHN_SIZE - 2)];

            // Only the low byte of ChnNum is stored as the count, while records are written for
            // the full ChnNum.
            xmlMdWriteData.DalFlashOutBuff[cnt++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_3.ChnNum;

            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_3.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_Single_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                d_Single_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[i];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ChnMode;

                FlashOutBuff_16_Init(d_Single_Chn_Struct.ChnName, cnt);
                cnt = cnt + 16;

                // Receive and send frequencies are four bytes each, high byte first on a
                // little-endian host.
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.BitCtrl;

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTimeZone;
                // 如果 通道的扫描被禁止，则去除该通道的扫描功能 ,发送给仪器
                if (false == xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // Clears bit 3 of the first digital control byte whenever the scan flag is
                    // false. A byte that already has bit 3 clear is written unchanged.
                    d_Single_Chn_Struct.Dig_isBitCtrl_1 = (byte)(d_Single_Chn_Struct.Dig_isBitCtrl_1 & 0xF7);
                }
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_CallList;
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time2;
                // Leaves record offsets 56–64 zero before the analog bytes.
                cnt = cnt + 9;

                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ScanList;
            }
        }

        /// <summary>
        /// Same 80-byte channel layout for D_DM_ChnGroup_Structs_4. The inline field labels mark
        /// the same fields the other three channel methods write in the same order.
        /// </summary>
        public void Flash_DM_ChnGroup_4_Init()
        {
            int cnt = 0;
            byte[] zBytes = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[(XmlDal.DM_CHN_SIZE - 2)];

            // The count byte is the low eight bits of group 4's ChnNum.
            xmlMdWriteData.DalFlashOutBuff[cnt++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_4.ChnNum;

            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_4.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_Single_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                d_Single_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs[i];

                //ChnID
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.ChnID);
                // Index 1 then index 0 writes the low 16 bits high byte first on a little-endian
                // host. For example, ChnID 300 (0x012C) becomes 0x01, 0x2C.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //ChnMode
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ChnMode;

                //ChnName
                FlashOutBuff_16_Init(d_Single_Chn_Struct.ChnName, cnt);
                cnt = cnt + 16;

                //RcvFreq
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.RcvFreq);
                // Written as GetBytes indexes 3 to 0, which puts the most significant byte first
                // on a little-endian host.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //SendFreq
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //BitCtrl,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.BitCtrl;

                //Dig_Local_ID,
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Local_ID);
                // The four-byte ID is written in the same order as the frequencies, at record
                // offsets 28–31.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //Dig_Group_ID,
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[3];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[2];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //Dig_RxCC,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RxCC;

                //Dig_TxCC,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_TxCC;

                //Dig_BitTimeZone,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTimeZone;
                // 如果 通道的扫描被禁止，则去除该通道的扫描功能 ,发送给仪器
                if (false == xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // Clears bit 3 (0x08) of the written byte when scanning is disabled in
                    // D_Dal_MEIDetail_Structs, leaving the other bits unchanged.
                    d_Single_Chn_Struct.Dig_isBitCtrl_1 = (byte)(d_Single_Chn_Struct.Dig_isBitCtrl_1 & 0xF7);
                }
                //Dig_isBitCtrl_1,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_1;

                //Dig_isBitCtrl_2,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_2;

                //Dig_isBitCtrl_3,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_3;

                //Dig_isBitCtrl_4,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_isBitCtrl_4;

                //Dig_RoamList,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RoamList;

                //Dig_RcvGroupList,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_RcvGroupList;

                //Dig_CallList,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_CallList;

                //Dig_GpsJumpChnList,
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_GpsJumpChnList);
                // The two-byte list fields use the high-byte-first order from the two low bytes of
                // GetBytes.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //Dig_RRSJumpChnList,
                zBytes = BitConverter.GetBytes(d_Single_Chn_Struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[1];
                xmlMdWriteData.DalFlashOutBuff[cnt++] = zBytes[0];

                //Dig_AlarmList,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_AlarmList;

                //Dig_BitTxPara,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitTxPara_2;

                //Dig_BitEncrypt_Base,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Base;

                //Dig_BitEncrypt_Time1,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time1;

                //Dig_BitEncrypt_Time2,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Dig_BitEncrypt_Time2;

                // These 9 bytes are never written and stay zero. Changing this step shifts every
                // analog field and breaks the 80-byte record stride.
                cnt = cnt + 9;

                //Ana_BitAnaPara,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitAnaPara_1;

                //Ana_BitCmdType,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitCmdType;

                //Ana_isBitCtrl_1,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_1;

                //Ana_isBitCtrl_2,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_isBitCtrl_2;

                //Ana_BitTRToneType,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTRToneType;

                //Ana_RxToneCTCSS,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneCTCSS;

                //Ana_RxToneDCS,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RxToneDCS;

                //Ana_TxToneCTCSS,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneCTCSS;

                //Ana_TxToneDCS,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_TxToneDCS;

                //Ana_BitRcvPara,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_1;
                // The two receive parameter bytes sit at record offsets 74–75. The last three
                // analog bytes follow, ending at offset 79.
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitRcvPara_2;

                //Ana_RcvAutoResetTime,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_RcvAutoResetTime;

                //Ana_BitTxPara,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_BitTxPara;

                //Ana_AlarmList,
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.Ana_AlarmList;

                //ScanList
                xmlMdWriteData.DalFlashOutBuff[cnt++] = d_Single_Chn_Struct.ScanList;
            }
        }
    }
}
