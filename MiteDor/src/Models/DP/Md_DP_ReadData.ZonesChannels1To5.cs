/*
 * Decodes raw flash blocks read from the device into the zone and channel groups held by
 * xmlMdReadData, with one method per block. Each method reads a count from the block's header,
 * clamps it and clears the target list. It then walks fixed-size records with one running
 * readIndex, so every field must be read or skipped in exact order. Multi-byte numbers are stored
 * most significant byte first and rebuilt by filling a small buffer in reverse before
 * BitConverter.ToInt32. The two zone readers share one zone count, so zone group 1 must be decoded
 * before zone group 2. Zone channel references are checked against the count already held in
 * channel group 0.
 */
using MiteDor.Common;

using System;
using System.Windows.Forms;


using NAudio;
using NAudio.Wave;

namespace MiteDor.Models.DP
{
    #region Md_DP_ReadData
    public partial class Md_DP_ReadData
    {
        #region info update
        /// <summary>
        /// Reads the first 32 zones at most. Byte 0 is the zone count and byte 1 the current zone.
        /// Each record that follows holds 16 name bytes, one skipped byte, a channel count,
        /// DM_ZONECHNLISTS_LEN two-byte channel slots, a mode byte and 9 trailing bytes, so it is
        /// 28 + 2 × DM_ZONECHNLISTS_LEN bytes long. Zone i therefore starts at offset 2 + i × that
        /// size, and changing any field width shifts every later zone.
        /// </summary>
        public void UpdateFlash_DM_ZoneGroup_1_Info(byte [] bytes)
        {
            int readIndex = 0;
            int i = 0, temp;
            int zoneCount;
            // Counts the accepted channel references for the current zone. It starts at the capped
            // stored count and drops by one for each rejected slot, so it ends equal to
            // ZoneChnLists.Count.
            byte wcount;
            // Only bytes 0 and 1 are ever written in the zone readers, so bytes 2 and 3 keep their
            // initial zero and each ToInt32 yields a 16-bit value in 0..65535.
            byte[] bytesChn = new byte[4];
            // Both header bytes are stored as read. CurrZone gets no range check against the zone
            // count.
            xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum = bytes[readIndex++];
            xmlMdReadData.D_DM_ZoneGroup_Structs_1.CurrZone = bytes[readIndex++];

            // The count is logged before the clamp below, so a logged 200 still ends up parsing a
            // single zone.
            cmn_Common.DebugOutput(String.Format("UpdateFlash_DM_ZoneGroup_1_Info: ZoneNum = {0}", 
                xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum));
            // A count above 64 is treated as one zone rather than rejected; for example, 200
            // becomes 1 and one record is still parsed. Values from 33 to 64 are left intact
            // because zone group 2 derives its share from this same ZoneNum.
            if (xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum > 64)
                xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum = 1;
            // This block holds at most 32 zone records. With ZoneNum 40, 32 zones are read here
            // and the remaining 8 come from zone group 2.
            if (xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
                zoneCount = 32;
            else 
                zoneCount = xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum;

            // Clearing before the loop rebuilds the list from scratch, so decoding the same block
            // twice doesn't append duplicate zones.
            xmlMdReadData.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Clear();
            for (i = 0; i < zoneCount; i++)
            {
                MidaVel.XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct tmpZoneStruct =
                    new MidaVel.XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();

                // The name occupies a fixed 16-byte field. readIndex is advanced separately below,
                // so the decoded string length never changes where the next field starts.
                tmpZoneStruct.ZoneName = GetStringFromBytes(bytes, readIndex, 16);
                // A blank name gets a 1-based default in the current language. For example, the
                // third zone (i = 2) becomes "Zone 3" in English, and any other language setting
                // uses the other prefix.
                if (tmpZoneStruct.ZoneName == "")
                {
                    if (xmlMdReadData.e_LangType == MidaVel.XmlDal.DalLangType.english)
                        tmpZoneStruct.ZoneName = String.Format("Zone {0}", i + 1);
                    else
                        tmpZoneStruct.ZoneName = String.Format("区域 {0}", i + 1);
                }
                readIndex += 16;
                // The byte after the name is stepped over rather than decoded, and ZoneCurChn
                // always starts at 0 after a read.
                tmpZoneStruct.ZoneCurChn = 0;
                readIndex++;
                // The stored channel count, capped at DM_ZONECHNLISTS_LEN. It decides how many
                // 2-byte references are read, and the slot skip below still depends on it.
                tmpZoneStruct.ZoneChnNum = bytes[readIndex++];
                if (tmpZoneStruct.ZoneChnNum > MidaVel.XmlDal.DM_ZONECHNLISTS_LEN)
                    tmpZoneStruct.ZoneChnNum = (byte)MidaVel.XmlDal.DM_ZONECHNLISTS_LEN;
                wcount = tmpZoneStruct.ZoneChnNum;
                tmpZoneStruct.ZoneChnLists.Clear();
                for (int k = 0; k < tmpZoneStruct.ZoneChnNum; k++)
                {
                    // Each slot is two bytes, high byte first, mapped into bytesChn[1] and
                    // bytesChn[0]. On a little-endian host, bytes 0x01 0x2C give 0x012C = 300.
                    bytesChn[1] = bytes[readIndex++];
                    bytesChn[0] = bytes[readIndex++];
                    temp = BitConverter.ToInt32(bytesChn, 0);
                    // Channel numbers are 1-based: a 0 slot is dropped, and so is anything above
                    // the count currently held in channel group 0. With that count at 100, the
                    // references 5, 0 and 900 keep only 5 and leave wcount at 1. Group 0 therefore
                    // needs its count in place before this runs.
                    if ((temp > xmlMdReadData.D_DM_ChnGroup_Structs_0.ChnNum) || (temp == 0))
                    {
                        wcount--;
                        continue;
                    }
                    tmpZoneStruct.ZoneChnLists.Add(temp);
                }

                if (wcount < 0)
                {
                    wcount = 1;                 // 默认为工作组第一个信道
                    tmpZoneStruct.ZoneChnLists.Add(1);
                }
                // The skip must use the capped stored count, read before wcount replaces it on the
                // next line, because that many slots were consumed however many were rejected.
                // With a stored count of 3 it skips (DM_ZONECHNLISTS_LEN − 3) × 2 bytes to land on
                // the mode byte. A count capped at the limit makes the skip zero.
                readIndex += (MidaVel.XmlDal.DM_ZONECHNLISTS_LEN - tmpZoneStruct.ZoneChnNum) * 2;
                // From here on, ZoneChnNum is the number of valid references kept, matching
                // ZoneChnLists.Count, not the count stored in flash.
                tmpZoneStruct.ZoneChnNum = wcount;
                tmpZoneStruct.ZoneMode = bytes[readIndex++];
                // The nine trailing bytes of the zone record are skipped unread, so readIndex
                // lands on the next zone's name.
                readIndex += 9;
                xmlMdReadData.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Add(tmpZoneStruct);
            }
        }
        /// <summary>
        /// Decodes zones 33 and up from a second block with the same header and record layout as
        /// zone group 1. Its own header bytes fill ZoneNum and CurrZone of group 2, but the number
        /// of records parsed comes from zone group 1's ZoneNum, so group 1 must already be decoded.
        /// With a group 1 ZoneNum of 40 this reads 8 zones; with 32 or fewer it reads none and
        /// leaves the list empty.
        /// </summary>
        public void UpdateFlash_DM_ZoneGroup_2_Info(byte[] bytes)
        {
            int readIndex = 0;
            int i = 0, temp;
            int zoneCount;
            byte wcount;
            byte[] bytesChn = new byte[4];

            xmlMdReadData.D_DM_ZoneGroup_Structs_2.ZoneNum = bytes[readIndex++];
            xmlMdReadData.D_DM_ZoneGroup_Structs_2.CurrZone = bytes[readIndex++];
            // Group 2's stored count is clamped the same way as group 1's, while the loop bound
            // below is taken from group 1.
            if (xmlMdReadData.D_DM_ZoneGroup_Structs_2.ZoneNum > 64)
                xmlMdReadData.D_DM_ZoneGroup_Structs_2.ZoneNum = 1;
            cmn_Common.DebugOutput(String.Format("UpdateFlash_DM_ZoneGroup_2_Info: ZoneNum = {0}",
                xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum));
            // Zones beyond the first 32 belong to this block. Group 1's count was already clamped
            // to at most 64, so this yields between 0 and 32 records.
            if (xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
                zoneCount = xmlMdReadData.D_DM_ZoneGroup_Structs_1.ZoneNum - 32;
            else
                zoneCount = 0;

            // Cleared even when zoneCount is 0, so zones left from an earlier read with more than
            // 32 zones don't survive.
            xmlMdReadData.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs.Clear();
            for (i = 0; i < zoneCount; i++)
            {
                MidaVel.XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct tmpZoneStruct =
                    new MidaVel.XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();

                tmpZoneStruct.ZoneName = GetStringFromBytes(bytes, readIndex, 16);
                cmn_Common.DebugOutput(String.Format("UpdateFlash_DM_ZoneGroup_2_Info: ZoneName = {0}",
                    tmpZoneStruct.ZoneName));
                // Default names continue the numbering from group 1, so the first zone here (i =
                // 0) becomes "Zone 33".
                if (tmpZoneStruct.ZoneName == "")
                {
                    if (xmlMdReadData.e_LangType == MidaVel.XmlDal.DalLangType.english)
                        tmpZoneStruct.ZoneName = String.Format("Zone {0}", 32 + i + 1);
                    else
                        tmpZoneStruct.ZoneName = String.Format("区域 {0}", 32 + i + 1);
                }
                readIndex += 16;
                tmpZoneStruct.ZoneCurChn = 0;
                readIndex++;
                // The same cap as in group 1 applies: at most DM_ZONECHNLISTS_LEN two-byte
                // references are read for each zone.
                tmpZoneStruct.ZoneChnNum = bytes[readIndex++];
                if (tmpZoneStruct.ZoneChnNum > MidaVel.XmlDal.DM_ZONECHNLISTS_LEN)
                    tmpZoneStruct.ZoneChnNum = (byte)MidaVel.XmlDal.DM_ZONECHNLISTS_LEN;
                wcount = tmpZoneStruct.ZoneChnNum;
                tmpZoneStruct.ZoneChnLists.Clear();
                for (int k = 0; k < tmpZoneStruct.ZoneChnNum; k++)
                {
                    // High byte first, as in group 1; bytes 2 and 3 of the buffer are never
                    // written here, so every reference stays within 0..65535.
                    bytesChn[1] = bytes[readIndex++];
                    bytesChn[0] = bytes[readIndex++];
                    temp = BitConverter.ToInt32(bytesChn, 0);
                    // References are checked against channel group 0's count, the same bound group
                    // 1 uses, so a zone here never keeps a zero or a channel number above that
                    // count.
                    if ((temp > xmlMdReadData.D_DM_ChnGroup_Structs_0.ChnNum) || (temp == 0))
                    {
                        wcount--;
                        continue;
                    }
                    tmpZoneStruct.ZoneChnLists.Add(temp);
                }

                if (wcount < 0)
                {
                    wcount = 1;                 // 默认为工作组第一个信道
                    tmpZoneStruct.ZoneChnLists.Add(1);
                }
                // Skipping by the capped stored count, before it is replaced on the next line,
                // keeps readIndex on the mode byte however many references were rejected.
                readIndex += (MidaVel.XmlDal.DM_ZONECHNLISTS_LEN - tmpZoneStruct.ZoneChnNum) * 2;
                tmpZoneStruct.ZoneChnNum = wcount;
                tmpZoneStruct.ZoneMode = bytes[readIndex++];
                // Each zone record here is the same 28 + 2 × DM_ZONECHNLISTS_LEN bytes as in group
                // 1, and these nine unread bytes close it.
                readIndex += 9;
                xmlMdReadData.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs.Add(tmpZoneStruct);
            }
        }
        /// <summary>
        /// Decodes channel group 1. Byte 0 is the channel count, followed by fixed 80-byte channel
        /// records, so channel i starts at offset 1 + 80 × i and a full group of 50 channels spans
        /// 4001 bytes. Fields are read in storage order with one running index, so inserting,
        /// removing or resizing any read shifts every later field and channel. Channel groups 2 to
        /// 5 use this same layout and differ only in their target struct.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_1_Info(byte[] bytes)
        {
            int readIndex = 0;
            byte[] bytesChn = new byte[4];
            readIndex = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_1.ChnNum = bytes[readIndex++];
            cmn_Common.DebugOutput(String.Format("UpdateFlash_DM_ChnGroup_1_Info: ChnNum = {0}", 
                xmlMdReadData.D_DM_ChnGroup_Structs_1.ChnNum));
            // A count above 50 resets to 0, which leaves the group empty rather than partly
            // parsed; a count of exactly 50 is accepted.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_1.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_1.ChnNum = 0;

            // The list is cleared even when the count is 0, so channels from an earlier read never
            // survive.
            xmlMdReadData.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_1.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpChnStruct =
                    new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // The buffer is reused across channels, and the previous channel's four-byte
                // fields leave bytes 2 and 3 set. Zeroing it first keeps the 16-bit ChnID from
                // picking up those leftover high bytes.
                for (int k = 0; k < 4; k++) bytesChn[k] = 0;
                // ChnID is two bytes, high byte first, so 0x00 0x07 gives 7.
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.ChnID = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.ChnMode = bytes[readIndex++];
                tmpChnStruct.ChnName = GetStringFromBytes(bytes, readIndex, 16);
                readIndex += 16;
                // Four-byte fields are stored most significant byte first and rebuilt by filling
                // the buffer from index 3 down to 0. On a little-endian host, bytes 0x00 0x01 0x86
                // 0xA0 give 0x000186A0 = 100000. The result is signed, so a first byte of 0x80 or
                // more yields a negative number.
                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.RcvFreq = BitConverter.ToInt32(bytesChn, 0);

                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.SendFreq = BitConverter.ToInt32(bytesChn, 0);
                // BitCtrl is a single byte at record offset 27, between the frequency pair and the
                // digital IDs, and it doesn't touch bytesChn.
                tmpChnStruct.BitCtrl = bytes[readIndex++];

                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Local_ID = BitConverter.ToInt32(bytesChn, 0);

                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Group_ID = BitConverter.ToInt32(bytesChn, 0);
                // RxCC, TxCC and BitTimeZone are single bytes taken as stored, with no range
                // checks.
                tmpChnStruct.Dig_RxCC = bytes[readIndex++];
                tmpChnStruct.Dig_TxCC = bytes[readIndex++];
                tmpChnStruct.Dig_BitTimeZone = bytes[readIndex++];

                tmpChnStruct.Dig_isBitCtrl_1 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_2 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_3 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_4 = bytes[readIndex++];

                tmpChnStruct.Dig_RoamList = bytes[readIndex++];
                tmpChnStruct.Dig_RcvGroupList = bytes[readIndex++];
                tmpChnStruct.Dig_CallList = bytes[readIndex++];

                // Dig_Group_ID has just filled bytes 2 and 3, so they are cleared before the two
                // 16-bit list fields. The RRS field that follows relies on the same cleared upper
                // bytes; for example, 0x01 0x00 gives 256.
                bytesChn[3] = 0;
                bytesChn[2] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_GpsJumpChnList = BitConverter.ToInt32(bytesChn, 0);

                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_RRSJumpChnList = BitConverter.ToInt32(bytesChn, 0);

                tmpChnStruct.Dig_AlarmList = bytes[readIndex++];
                tmpChnStruct.Dig_BitTxPara_1 = bytes[readIndex++];
                tmpChnStruct.Dig_BitTxPara_2 = bytes[readIndex++];

                tmpChnStruct.Dig_BitEncrypt_Base = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Time1 = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Time2 = bytes[readIndex++];

                readIndex += 9;			// 9个保留空间 

                // After the nine skipped bytes, the analog settings begin at record offset 65 and
                // run one byte per field to the end.
                tmpChnStruct.Ana_BitAnaPara_1 = bytes[readIndex++];
                tmpChnStruct.Ana_BitCmdType = bytes[readIndex++];

                tmpChnStruct.Ana_isBitCtrl_1 = bytes[readIndex++];
                tmpChnStruct.Ana_isBitCtrl_2 = bytes[readIndex++];
                tmpChnStruct.Ana_BitTRToneType = bytes[readIndex++];

                tmpChnStruct.Ana_RxToneCTCSS = bytes[readIndex++];
                tmpChnStruct.Ana_RxToneDCS = bytes[readIndex++];

                tmpChnStruct.Ana_TxToneCTCSS = bytes[readIndex++];
                tmpChnStruct.Ana_TxToneDCS = bytes[readIndex++];

                tmpChnStruct.Ana_BitRcvPara_1 = bytes[readIndex++];
                tmpChnStruct.Ana_BitRcvPara_2 = bytes[readIndex++];
                tmpChnStruct.Ana_RcvAutoResetTime = bytes[readIndex++];
                tmpChnStruct.Ana_BitTxPara = bytes[readIndex++];
                tmpChnStruct.Ana_AlarmList = bytes[readIndex++];
                // ScanList is the 80th and last byte of the record, so readIndex now points at the
                // next channel's ID.
                tmpChnStruct.ScanList = bytes[readIndex++];

                // A channel is added only after all 80 of its bytes are consumed. An array that
                // ends mid-record throws IndexOutOfRangeException there, and the channels added
                // before that point remain in the list.
                xmlMdReadData.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Add(tmpChnStruct);
            }
        }
        /// <summary>
        /// Decodes channel group 2 from its own block with the same 1-byte count and 80-byte
        /// records as group 1, writing to D_DM_ChnGroup_Structs_2. Unlike group 1, it writes
        /// nothing to the debug output.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_2_Info(byte[] bytes)
        {
            int readIndex = 0;
            byte[] bytesChn = new byte[4];
            readIndex = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_2.ChnNum = bytes[readIndex++];
            // A count above 50 resets to 0 and gives an empty group. Each channel group checks
            // only its own count, independent of the others.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_2.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_2.ChnNum = 0;

            xmlMdReadData.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_2.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpChnStruct =
                    new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Zeroing the whole buffer for each channel keeps the two-byte ChnID from
                // inheriting the high bytes left by the previous channel's Dig_Group_ID.
                for (int k = 0; k < 4; k++) bytesChn[k] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.ChnID = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.ChnMode = bytes[readIndex++];
                tmpChnStruct.ChnName = GetStringFromBytes(bytes, readIndex, 16);
                readIndex += 16;
                // RcvFreq and SendFreq are big-endian four-byte values. Channel i's RcvFreq begins
                // at block offset 1 + 80 × i + 19.
                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.RcvFreq = BitConverter.ToInt32(bytesChn, 0);
                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.SendFreq = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.BitCtrl = bytes[readIndex++];
                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Local_ID = BitConverter.ToInt32(bytesChn, 0);
                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Group_ID = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.Dig_RxCC = bytes[readIndex++];
                tmpChnStruct.Dig_TxCC = bytes[readIndex++];
                tmpChnStruct.Dig_BitTimeZone = bytes[readIndex++];

                tmpChnStruct.Dig_isBitCtrl_1 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_2 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_3 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_4 = bytes[readIndex++];

                tmpChnStruct.Dig_RoamList = bytes[readIndex++];
                tmpChnStruct.Dig_RcvGroupList = bytes[readIndex++];
                tmpChnStruct.Dig_CallList = bytes[readIndex++];
                // The upper bytes are cleared again before the two-byte jump-list fields, which
                // would otherwise carry Dig_Group_ID's high bytes.
                bytesChn[3] = 0;
                bytesChn[2] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_GpsJumpChnList = BitConverter.ToInt32(bytesChn, 0);
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_RRSJumpChnList = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.Dig_AlarmList = bytes[readIndex++];
                tmpChnStruct.Dig_BitTxPara_1 = bytes[readIndex++];
                tmpChnStruct.Dig_BitTxPara_2 = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Base = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Time1 = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Time2 = bytes[readIndex++];
                readIndex += 9;			// 9个保留空间 

                // From record offset 65 to the end, every analog field is one byte, read in this
                // fixed order.
                tmpChnStruct.Ana_BitAnaPara_1 = bytes[readIndex++];
                tmpChnStruct.Ana_BitCmdType = bytes[readIndex++];
                tmpChnStruct.Ana_isBitCtrl_1 = bytes[readIndex++];
                tmpChnStruct.Ana_isBitCtrl_2 = bytes[readIndex++];
                tmpChnStruct.Ana_BitTRToneType = bytes[readIndex++];
                tmpChnStruct.Ana_RxToneCTCSS = bytes[readIndex++];
                tmpChnStruct.Ana_RxToneDCS = bytes[readIndex++];
                tmpChnStruct.Ana_TxToneCTCSS = bytes[readIndex++];
                tmpChnStruct.Ana_TxToneDCS = bytes[readIndex++];
                tmpChnStruct.Ana_BitRcvPara_1 = bytes[readIndex++];
                tmpChnStruct.Ana_BitRcvPara_2 = bytes[readIndex++];
                tmpChnStruct.Ana_RcvAutoResetTime = bytes[readIndex++];
                tmpChnStruct.Ana_BitTxPara = bytes[readIndex++];
                tmpChnStruct.Ana_AlarmList = bytes[readIndex++];
                tmpChnStruct.ScanList = bytes[readIndex++];

                xmlMdReadData.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Add(tmpChnStruct);
            }
        }
        /// <summary>
        /// Decodes channel group 3 with the same record format into D_DM_ChnGroup_Structs_3. The
        /// block starts with its count byte and is read for ChnNum × 80 further bytes.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_3_Info(byte[] bytes)
        {
            int readIndex = 0;
            byte[] bytesChn = new byte[4];
            readIndex = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_3.ChnNum = bytes[readIndex++];
            // A count byte of 255, for example, leaves this group empty instead of parsing any
            // records.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_3.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_3.ChnNum=0;

            xmlMdReadData.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_3.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpChnStruct =
                    new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Without this reset the first channel would parse correctly, but every later
                // ChnID would include the high bytes of the previous channel's Dig_Group_ID.
                for (int k = 0; k < 4; k++) bytesChn[k] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.ChnID = BitConverter.ToInt32(bytesChn, 0); 
                
                tmpChnStruct.ChnMode = bytes[readIndex++]; 
                tmpChnStruct.ChnName = GetStringFromBytes(bytes, readIndex, 16);
                readIndex += 16;
                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.RcvFreq = BitConverter.ToInt32(bytesChn, 0); 

                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.SendFreq = BitConverter.ToInt32(bytesChn, 0); 
                // BitCtrl sits at record offset 27; the next two big-endian values are the digital
                // local and group IDs.
                tmpChnStruct.BitCtrl = bytes[readIndex++]; 
                
                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Local_ID = BitConverter.ToInt32(bytesChn, 0); 

                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Group_ID = BitConverter.ToInt32(bytesChn, 0); 
                tmpChnStruct.Dig_RxCC = bytes[readIndex++]; 
                tmpChnStruct.Dig_TxCC = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitTimeZone = bytes[readIndex++]; 

                tmpChnStruct.Dig_isBitCtrl_1 = bytes[readIndex++]; 
                tmpChnStruct.Dig_isBitCtrl_2 = bytes[readIndex++]; 
                tmpChnStruct.Dig_isBitCtrl_3 = bytes[readIndex++]; 
                tmpChnStruct.Dig_isBitCtrl_4 = bytes[readIndex++];  

                tmpChnStruct.Dig_RoamList = bytes[readIndex++]; 
                tmpChnStruct.Dig_RcvGroupList = bytes[readIndex++]; 
                tmpChnStruct.Dig_CallList = bytes[readIndex++]; 
                // Clearing bytes 2 and 3 here limits the GPS and RRS jump-list values to 0..65535.
                bytesChn[3] = 0; 
                bytesChn[2] = 0; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_GpsJumpChnList = BitConverter.ToInt32(bytesChn, 0); 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_RRSJumpChnList = BitConverter.ToInt32(bytesChn, 0); 
                tmpChnStruct.Dig_AlarmList = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitTxPara_1 = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitTxPara_2 = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitEncrypt_Base = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitEncrypt_Time1 = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitEncrypt_Time2 = bytes[readIndex++]; 
                // With this skip the digital section ends at record offset 65, where the analog
                // section of group 3 begins.
                readIndex += 9;			// 9个保留空间 

                tmpChnStruct.Ana_BitAnaPara_1 = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitCmdType = bytes[readIndex++]; 
                tmpChnStruct.Ana_isBitCtrl_1 = bytes[readIndex++]; 
                tmpChnStruct.Ana_isBitCtrl_2 = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitTRToneType = bytes[readIndex++]; 
                tmpChnStruct.Ana_RxToneCTCSS = bytes[readIndex++]; 
                tmpChnStruct.Ana_RxToneDCS = bytes[readIndex++]; 
                tmpChnStruct.Ana_TxToneCTCSS = bytes[readIndex++]; 
                tmpChnStruct.Ana_TxToneDCS = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitRcvPara_1 = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitRcvPara_2 = bytes[readIndex++]; 
                tmpChnStruct.Ana_RcvAutoResetTime = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitTxPara = bytes[readIndex++]; 
                tmpChnStruct.Ana_AlarmList = bytes[readIndex++]; 
                // This is the last field of the 80-byte record, so the next pass of the loop
                // starts on the following channel's ID.
                tmpChnStruct.ScanList = bytes[readIndex++]; 

                xmlMdReadData.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Add(tmpChnStruct);
            }
        }
        /// <summary>
        /// Decodes channel group 4 into D_DM_ChnGroup_Structs_4 using the same count byte and
        /// 80-byte channel records as the other channel groups.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_4_Info(byte[] bytes)
        {
            int readIndex = 0;
            byte[] bytesChn = new byte[4];
            readIndex = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_4.ChnNum = bytes[readIndex++];
            // Counts above 50 reset to 0 here as well, so an invalid header yields an empty group
            // 4 rather than an exception.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_4.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_4.ChnNum = 0;

            xmlMdReadData.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_4.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpChnStruct =
                    new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // The buffer reset comes before each channel's two-byte ChnID, so the ID's high
                // bytes are always zero.
                for (int k = 0; k < 4; k++) bytesChn[k] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.ChnID = BitConverter.ToInt32(bytesChn, 0); 
                
                tmpChnStruct.ChnMode = bytes[readIndex++]; 
                tmpChnStruct.ChnName = GetStringFromBytes(bytes, readIndex, 16);
                readIndex += 16;
                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.RcvFreq = BitConverter.ToInt32(bytesChn, 0); 

                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.SendFreq = BitConverter.ToInt32(bytesChn, 0); 
                tmpChnStruct.BitCtrl = bytes[readIndex++]; 
                
                // Dig_Local_ID and Dig_Group_ID are signed big-endian four-byte values at record
                // offsets 28 and 32.
                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Local_ID = BitConverter.ToInt32(bytesChn, 0); 

                bytesChn[3] = bytes[readIndex++]; 
                bytesChn[2] = bytes[readIndex++]; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Group_ID = BitConverter.ToInt32(bytesChn, 0); 
                tmpChnStruct.Dig_RxCC = bytes[readIndex++]; 
                tmpChnStruct.Dig_TxCC = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitTimeZone = bytes[readIndex++]; 

                tmpChnStruct.Dig_isBitCtrl_1 = bytes[readIndex++]; 
                tmpChnStruct.Dig_isBitCtrl_2 = bytes[readIndex++]; 
                tmpChnStruct.Dig_isBitCtrl_3 = bytes[readIndex++]; 
                tmpChnStruct.Dig_isBitCtrl_4 = bytes[readIndex++]; 

                tmpChnStruct.Dig_RoamList = bytes[readIndex++]; 
                tmpChnStruct.Dig_RcvGroupList = bytes[readIndex++]; 
                tmpChnStruct.Dig_CallList = bytes[readIndex++]; 
                // The upper bytes are zeroed so the next two fields decode as unsigned 16-bit
                // numbers.
                bytesChn[3] = 0; 
                bytesChn[2] = 0; 
                bytesChn[1] = bytes[readIndex++]; 
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_GpsJumpChnList = BitConverter.ToInt32(bytesChn, 0);
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_RRSJumpChnList = BitConverter.ToInt32(bytesChn, 0); 
                tmpChnStruct.Dig_AlarmList = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitTxPara_1 = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitTxPara_2 = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitEncrypt_Base = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitEncrypt_Time1 = bytes[readIndex++]; 
                tmpChnStruct.Dig_BitEncrypt_Time2 = bytes[readIndex++]; 
                readIndex += 9;			// 9个保留空间 

                tmpChnStruct.Ana_BitAnaPara_1 = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitCmdType = bytes[readIndex++]; 
                tmpChnStruct.Ana_isBitCtrl_1 = bytes[readIndex++]; 
                tmpChnStruct.Ana_isBitCtrl_2 = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitTRToneType = bytes[readIndex++]; 
                tmpChnStruct.Ana_RxToneCTCSS = bytes[readIndex++]; 
                tmpChnStruct.Ana_RxToneDCS = bytes[readIndex++]; 
                tmpChnStruct.Ana_TxToneCTCSS = bytes[readIndex++]; 
                tmpChnStruct.Ana_TxToneDCS = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitRcvPara_1 = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitRcvPara_2 = bytes[readIndex++]; 
                tmpChnStruct.Ana_RcvAutoResetTime = bytes[readIndex++]; 
                tmpChnStruct.Ana_BitTxPara = bytes[readIndex++]; 
                tmpChnStruct.Ana_AlarmList = bytes[readIndex++]; 
                // After ScanList, readIndex equals 1 + 80 × (i + 1), the start of the next
                // channel.
                tmpChnStruct.ScanList = bytes[readIndex++]; 

                xmlMdReadData.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Add(tmpChnStruct);
            }
        }
        /// <summary>
        /// Decodes channel group 5 into D_DM_ChnGroup_Structs_5, the last of the channel blocks
        /// handled here, with the same count byte and 80-byte records.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_5_Info(byte[] bytes)
        {
            int readIndex;
            byte[] bytesChn = new byte[4];
            readIndex = 0;
            xmlMdReadData.D_DM_ChnGroup_Structs_5.ChnNum = bytes[readIndex++];
            // Here too, a count above 50 empties the group instead of being clamped to 50.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_5.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_5.ChnNum = 0;

            xmlMdReadData.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_5.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpChnStruct =
                    new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Cleared for each channel so the two-byte ChnID decodes only from the two bytes
                // read next.
                for (int k = 0; k < 4; k++) bytesChn[k] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.ChnID = BitConverter.ToInt32(bytesChn, 0);

                tmpChnStruct.ChnMode = bytes[readIndex++];
                tmpChnStruct.ChnName = GetStringFromBytes(bytes, readIndex, 16);
                readIndex += 16;
                // Big-endian four-byte receive frequency. A block with too few bytes for the full
                // record fails here or later with IndexOutOfRangeException.
                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.RcvFreq = BitConverter.ToInt32(bytesChn, 0);

                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.SendFreq = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.BitCtrl = bytes[readIndex++];

                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Local_ID = BitConverter.ToInt32(bytesChn, 0);

                bytesChn[3] = bytes[readIndex++];
                bytesChn[2] = bytes[readIndex++];
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_Group_ID = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.Dig_RxCC = bytes[readIndex++];
                tmpChnStruct.Dig_TxCC = bytes[readIndex++];
                tmpChnStruct.Dig_BitTimeZone = bytes[readIndex++];

                tmpChnStruct.Dig_isBitCtrl_1 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_2 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_3 = bytes[readIndex++];
                tmpChnStruct.Dig_isBitCtrl_4 = bytes[readIndex++];

                tmpChnStruct.Dig_RoamList = bytes[readIndex++];
                tmpChnStruct.Dig_RcvGroupList = bytes[readIndex++];
                tmpChnStruct.Dig_CallList = bytes[readIndex++];
                // Bytes 2 and 3 are reset because Dig_Group_ID just set them; the GPS and RRS jump
                // lists are two-byte fields.
                bytesChn[3] = 0;
                bytesChn[2] = 0;
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_GpsJumpChnList = BitConverter.ToInt32(bytesChn, 0);
                bytesChn[1] = bytes[readIndex++];
                bytesChn[0] = bytes[readIndex++];
                tmpChnStruct.Dig_RRSJumpChnList = BitConverter.ToInt32(bytesChn, 0);
                tmpChnStruct.Dig_AlarmList = bytes[readIndex++];
                tmpChnStruct.Dig_BitTxPara_1 = bytes[readIndex++];
                tmpChnStruct.Dig_BitTxPara_2 = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Base = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Time1 = bytes[readIndex++];
                tmpChnStruct.Dig_BitEncrypt_Time2 = bytes[readIndex++];
                readIndex += 9;			// 9个保留空间 

                // The analog section starts at record offset 65 after the nine reserved bytes.
                tmpChnStruct.Ana_BitAnaPara_1 = bytes[readIndex++];
                tmpChnStruct.Ana_BitCmdType = bytes[readIndex++];
                tmpChnStruct.Ana_isBitCtrl_1 = bytes[readIndex++];
                tmpChnStruct.Ana_isBitCtrl_2 = bytes[readIndex++];
                tmpChnStruct.Ana_BitTRToneType = bytes[readIndex++];
                tmpChnStruct.Ana_RxToneCTCSS = bytes[readIndex++];
                tmpChnStruct.Ana_RxToneDCS = bytes[readIndex++];
                tmpChnStruct.Ana_TxToneCTCSS = bytes[readIndex++];
                tmpChnStruct.Ana_TxToneDCS = bytes[readIndex++];
                tmpChnStruct.Ana_BitRcvPara_1 = bytes[readIndex++];
                tmpChnStruct.Ana_BitRcvPara_2 = bytes[readIndex++];
                tmpChnStruct.Ana_RcvAutoResetTime = bytes[readIndex++];
                tmpChnStruct.Ana_BitTxPara = bytes[readIndex++];
                tmpChnStruct.Ana_AlarmList = bytes[readIndex++];
                // ScanList closes the 80-byte record.
                tmpChnStruct.ScanList = bytes[readIndex++];

                // Added only once the whole record is decoded, so the list never holds a half-read
                // channel.
                xmlMdReadData.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Add(tmpChnStruct);
            }
        }
        #endregion
    }
    #endregion
}
