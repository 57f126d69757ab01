/*
 * Decodes raw channel-group records into the in-memory model held by xmlMdReadData. There is one
 * public method for each group from 13 through 19, and each writes only its own
 * D_DM_ChnGroup_Structs_N. Every method reads the same layout: a leading count byte, capped at 50,
 * then that many fixed 80-byte channel records, walked field by field with a running index.
 * Multi-byte numbers are assembled most significant byte first in a scratch array and converted
 * with BitConverter.ToInt32, and the 16-byte name goes through GetStringFromBytes. Each call
 * clears and rebuilds its own group's list, so the methods can run in any order and be repeated.
 */
using System;
using System.IO.Ports;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// Parses bytes as one count byte at offset 0 followed by ChnNum records of 80 bytes each,
        /// so a full group needs 1 + 80 × ChnNum bytes, at most 4001 for 50 channels. A shorter
        /// array throws IndexOutOfRangeException partway through the loop. ChnNum is then already
        /// set, and the list holds only the records completed before the throw.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_13_Info(Byte[] bytes)
        {
            // index is the only cursor through bytes. Every read advances it, so the record layout
            // depends on the exact count of increments below.
            int index = 0;
            // Scratch buffer reused for every multi-byte field. BitConverter.ToInt32 always reads
            // all four bytes, so any slot not written for a field must already be zero.
            Byte[] bTemp = new Byte[4];
            // The record count comes straight from the first byte, so it ranges from 0 to 255
            // before the cap below.
            xmlMdReadData.D_DM_ChnGroup_Structs_13.ChnNum = bytes[index++];
            // Counts above 50 are treated as an empty group rather than parsed. For example, a
            // count byte of 255 gives ChnNum 0, no records read and an empty list.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_13.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_13.ChnNum = 0;
            }
            // Cleared before refilling so that reading the same group again replaces its channels
            // instead of appending duplicates. This also happens when ChnNum was forced to 0.
            xmlMdReadData.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs.Clear();
            // The loop bound reads ChnNum after the cap, so at most 50 records, or 4000 bytes
            // after the count byte, are consumed.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_13.ChnNum; i++)
            {
                // A fresh struct is created per channel, so each list entry is a separate object.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Zeroes the upper two bytes before a two-byte field. On the first pass the array
                // is new, but on later passes this keeps leftovers from earlier fields out of
                // ChnID.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                // Two-byte field, high byte first: the first wire byte goes to bTemp[1]. On a
                // little-endian host, wire bytes 0x01 0x02 give bTemp {0x02,0x01,0,0} and ChnID
                // 258.
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.ChnMode = bytes[index++];
                // GetStringFromBytes receives index by value and cannot move it, so the next line
                // skips the 16-byte name by hand. The name occupies record offsets 3 to 18.
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                index = index + 16;

                // Four-byte field, most significant byte first. Bytes 0x00 0x01 0x86 0xA0 fill
                // bTemp as {0xA0,0x86,0x01,0x00}, giving RcvFreq 100000 on a little-endian host. A
                // first byte of 0x80 or more produces a negative Int32.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                // SendFreq follows at record offsets 23 to 26 in the same byte order. All four
                // slots are overwritten, so no clearing is needed between four-byte reads.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                // The digital section starts at record offset 28. Dig_Local_ID takes offsets 28 to
                // 31 and Dig_Group_ID takes 32 to 35, both four-byte and high byte first.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);
                // Ten single-byte fields occupy record offsets 36 to 45, and each is copied as-is
                // with no range check.
                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];

                // Must clear here because Dig_Group_ID just filled bTemp[2] and bTemp[3]. Without
                // this, the two-byte Dig_GpsJumpChnList would take those bytes as its upper half
                // and come out far too large.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                // No clear is needed before Dig_RRSJumpChnList because bTemp[2] and bTemp[3] are
                // still zero from the clear above. Any four-byte read inserted between these two
                // fields would need another clear.
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);
                // Record offsets 50 to 55 hold six single-byte digital fields, ending with the
                // three encryption bytes.
                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // Skips nine bytes, record offsets 56 to 64, without storing them, so the analog
                // fields start at offset 65. Changing this count shifts every later field and
                // every following record.
                index = index + 9;

                // Analog section: fifteen single-byte fields at record offsets 65 to 79. The last
                // is ScanList, which ends the 80-byte record.
                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                dm_Chn_Struct.ScanList = bytes[index++];

                // Added only after every field is read, so a record cut short by the end of the
                // array is never added.
                xmlMdReadData.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }

        }
        /// <summary>
        /// Same layout as the group 13 parser, but it writes only D_DM_ChnGroup_Structs_14. With
        /// ChnNum 2, the first record spans bytes 1 to 80 and the second 81 to 160, so the array
        /// must be at least 161 bytes long.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_14_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] bTemp = new Byte[4];
            // The count byte alone sets group 14's size. It is not compared with the number of
            // records actually present in the array.
            xmlMdReadData.D_DM_ChnGroup_Structs_14.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_14.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_14.ChnNum = 0;
            }
            // Clearing happens even when the count was capped to 0, so an out-of-range count also
            // erases the channels previously held for group 14.
            xmlMdReadData.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_14.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                // For the second record (i = 1), index enters the loop at 81, so ChnID comes from
                // bytes 81 and 82 and the name from bytes 84 to 99.
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.ChnMode = bytes[index++];
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                // index must move past the name here, otherwise RcvFreq would be read from inside
                // the name bytes.
                index = index + 16;

                // RcvFreq for record i sits at absolute bytes 20 + 80·i to 23 + 80·i.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];
                // Resets the upper half left by Dig_Group_ID before the two-byte jump-list fields.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // After this skip, index is 66 + 80·i, the first analog byte of record i.
                index = index + 9;

                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                // ScanList is the last byte of the record. After it, index equals 1 + 80·(i + 1),
                // the start of the next record.
                dm_Chn_Struct.ScanList = bytes[index++];

                // Records are added in wire order, so list position i matches record i in the
                // buffer.
                xmlMdReadData.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }
        }
        /// <summary>
        /// Group 15 counterpart of the parsers above, differing only in the destination group. A
        /// change to the record layout has to be made in each of these methods to keep them in
        /// step.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_15_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] bTemp = new Byte[4];
            // The count is read as an unsigned byte and so can never be negative, which is why
            // only the upper cap is checked.
            xmlMdReadData.D_DM_ChnGroup_Structs_15.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_15.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_15.ChnNum = 0;
            }
            xmlMdReadData.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_15.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // ChnID is built from two bytes with the upper half zeroed, so it ranges from 0 to
                // 65535 and is never negative, unlike the four-byte fields.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.ChnMode = bytes[index++];
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                index = index + 16;

                // Because the Int32 is signed, wire bytes 0xFF 0xFF 0xFF 0xFF give RcvFreq -1.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);
                // Dig_RxCC through Dig_CallList are stored as raw bytes, and this method does not
                // split or check any of their bits.
                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];

                // Example of why this clear matters. If Dig_Group_ID's wire bytes were 0x00 0x05
                // 0x00 0x00 and the jump bytes 0x00 0x03, skipping the clear would give 0x00050003
                // = 327683 instead of 3.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);

                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // The nine skipped bytes are neither checked nor kept, so their contents have no
                // effect on group 15.
                index = index + 9;

                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                // After the last analog byte, the loop moves straight to the next record, with no
                // separator or checksum read between records.
                dm_Chn_Struct.ScanList = bytes[index++];

                xmlMdReadData.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }
        }
        /// <summary>
        /// Parses group 16 from its own buffer. index always starts at 0, so the caller must pass
        /// an array that begins at the count byte.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_16_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] bTemp = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_16.ChnNum = bytes[index++];
            // With a count byte of 50, the loop runs 50 times and reads exactly bytes 0 to 4000,
            // whereas 51 would empty the group.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_16.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_16.ChnNum = 0;
            }
            xmlMdReadData.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_16.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.ChnMode = bytes[index++];
                // The name for record i occupies absolute bytes 4 + 80·i to 19 + 80·i.
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                index = index + 16;

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                // Dig_Local_ID for record i comes from bytes 29 + 80·i to 32 + 80·i.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);

                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                // Dig_RRSJumpChnList sits at record offsets 48 and 49 and reuses the upper half
                // zeroed two lines above.
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // This skip keeps the fixed 80-byte stride. Dropping it would make every analog
                // field read nine bytes early and misalign all later records.
                index = index + 9;

                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                dm_Chn_Struct.ScanList = bytes[index++];

                // Appended only after ScanList, the eightieth byte of the record, has been read.
                xmlMdReadData.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }
        }
        /// <summary>
        /// Group 17 version. Like the others, it returns nothing, and problems surface only as
        /// exceptions from array access.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_17_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] bTemp = new Byte[4];
            // Only byte 0 is read here, so an empty array throws IndexOutOfRangeException before
            // anything in group 17 changes. A null array throws NullReferenceException at the same
            // point.
            xmlMdReadData.D_DM_ChnGroup_Structs_17.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_17.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_17.ChnNum = 0;
            }
            xmlMdReadData.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_17.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                // Example for ChnID: bytes 0x12 0x34 give 0x1234, which is 4660.
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.ChnMode = bytes[index++];
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                index = index + 16;

                // SendFreq and RcvFreq are signed Int32 values built the same way and differ only
                // in record offset, 19 and 23.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);

                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];
                // This one zeroing covers both two-byte jump-list fields that follow.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // Offsets 56 to 64 of each record are consumed here, because the fields before the
                // skip end at offset 55.
                index = index + 9;

                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                // ScanList is at record offset 79, which is absolute byte 80 + 80·i.
                dm_Chn_Struct.ScanList = bytes[index++];

                xmlMdReadData.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }
        }
        /// <summary>
        /// Group 18 parser using the same 80-byte record walk. With ChnNum 3, it reads bytes 0 to
        /// 240 and ignores anything after that.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_18_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] bTemp = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_18.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_18.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_18.ChnNum = 0;
            }
            xmlMdReadData.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_18.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                // bTemp[1] receives the first byte, making it the high byte of the 16-bit ChnID on
                // a little-endian host.
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.ChnMode = bytes[index++];
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                index = index + 16;

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                // Dig_Group_ID for record i is at bytes 33 + 80·i to 36 + 80·i.
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);

                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];
                // Needed for the same reason as in the other groups: the four-byte Dig_Group_ID
                // read just above leaves data in the upper two slots.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);

                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // The skip itself touches no bytes, so an array ending inside these nine bytes
                // fails only at the next read, Ana_BitAnaPara_1.
                index = index + 9;

                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                dm_Chn_Struct.ScanList = bytes[index++];

                xmlMdReadData.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }
        }
        /// <summary>
        /// Last of the group parsers. It writes only D_DM_ChnGroup_Structs_19, and its only state
        /// in common with the others is xmlMdReadData.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_19_Info(Byte[] bytes)
        {
            int index = 0;
            Byte[] bTemp = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_19.ChnNum = bytes[index++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_19.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_19.ChnNum = 0;
            }
            xmlMdReadData.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_19.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dm_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.ChnID = BitConverter.ToInt32(bTemp, 0);
                // ChnMode is a single byte at record offset 2, stored without checking its value.
                dm_Chn_Struct.ChnMode = bytes[index++];
                dm_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16);
                index = index + 16;

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.RcvFreq = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.SendFreq = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.BitCtrl = bytes[index++];

                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(bTemp, 0);
                bTemp[3] = bytes[index++];
                bTemp[2] = bytes[index++];
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(bTemp, 0);
                dm_Chn_Struct.Dig_RxCC = bytes[index++];
                dm_Chn_Struct.Dig_TxCC = bytes[index++];
                dm_Chn_Struct.Dig_BitTimeZone = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];
                dm_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];
                dm_Chn_Struct.Dig_RoamList = bytes[index++];
                dm_Chn_Struct.Dig_RcvGroupList = bytes[index++];
                dm_Chn_Struct.Dig_CallList = bytes[index++];
                // Two-byte fields follow, so the upper half must be zero before Dig_GpsJumpChnList
                // is converted.
                for (int j = 0; j < 4; j++) bTemp[j] = 0;
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(bTemp, 0);
                bTemp[1] = bytes[index++];
                bTemp[0] = bytes[index++];
                dm_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(bTemp, 0);

                dm_Chn_Struct.Dig_AlarmList = bytes[index++];
                dm_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];

                dm_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];
                dm_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];
                // Keeps index aligned so that Ana_BitAnaPara_1 is read from record offset 65.
                index = index + 9;

                dm_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitCmdType = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];
                dm_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];
                dm_Chn_Struct.Ana_BitTRToneType = bytes[index++];

                dm_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_RxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];
                dm_Chn_Struct.Ana_TxToneDCS = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];
                dm_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];
                dm_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];
                dm_Chn_Struct.Ana_BitTxPara = bytes[index++];
                dm_Chn_Struct.Ana_AlarmList = bytes[index++];
                dm_Chn_Struct.ScanList = bytes[index++];
                // When the loop ends without an exception, group 19 holds exactly ChnNum entries
                // in buffer order.
                xmlMdReadData.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs.Add(dm_Chn_Struct);
            }
        }

    }
}
