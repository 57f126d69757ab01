/*
 * Packs in-memory channel and scan-list settings into a flat byte image for writing to flash. Each
 * Init method allocates a fresh, zero-filled xmlMdWriteData.DalFlashOutBuff and writes a one-byte
 * record count first. It then appends fixed-size records field by field, using a running offset to
 * track the write position. The four channel-group methods are identical except for the group
 * object they read (37 to 40), and each writes 80-byte channel records; the scan-list method pads
 * every member list to a fixed length. Every call replaces the shared buffer, so a caller has to
 * take the bytes from one Init before calling the next.
 */
using System;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Serializes channel group 37. Byte 0 holds the channel count, and channel i occupies the
        /// 80 bytes starting at offset 1 + 80 * i; for example, i = 2 starts at byte 161. Each
        /// record is a 56-byte digital part, a 9-byte zero gap and a 15-byte analog part.
        /// Multi-byte numbers are written by picking bytes out of BitConverter output in a fixed
        /// order. The scan bit of the first digital control byte is cleared when scanning is
        /// disabled globally.
        /// </summary>
        public void Flash_DM_ChnGroup_37_Init()
        {
            // Running write offset into the output buffer. Each field write post-increments it,
            // and the fixed-width blocks (name slot, reserved gap) advance it by hand, so the
            // order of the statements below is the record layout itself.
            int count = 0;
            byte[] temp = new byte[4];
            // A new array is allocated on each call, so it starts all zero and any byte the loop
            // skips stays 0. The buffer has DM_CHN_SIZE - 2 bytes, and 1 + 80 * ChnNum must not
            // exceed that, or a write past the end throws IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // The cast keeps only the low 8 bits of the count, so a count of 256 would be stored
            // as 0 while the loop below still writes 256 records.
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_37.ChnNum;
            // With a count of zero the loop does nothing, and the buffer holds only the zero count
            // byte followed by zeros.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_37.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct_temp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Reads channel i by index, so D_DM_Chn_Structs must hold at least ChnNum entries
                // or this line throws.
                D_DM_Chn_Struct_temp = xmlMdWriteData.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs[i];
                // BitConverter returns bytes in host order. On a little-endian host temp[0] is the
                // lowest byte, so writing temp[1] then temp[0] stores the low 16 bits high byte
                // first; for example, 0x0102 becomes 01 02 at relative offsets 0 and 1. Any bytes
                // above the lowest two are not written.
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.ChnID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                // The mode byte sits at relative offset 2 of the channel record, just before the
                // name slot.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ChnMode;
                // The helper gets the offset by value and cannot move it, so the next line skips
                // the name slot explicitly. The name always takes relative offsets 3 to 18,
                // whatever the helper puts there.
                FlashOutBuff_16_Init(D_DM_Chn_Struct_temp.ChnName, count);
                count += 16;
                // Four-byte fields are written temp[3] down to temp[0], which on a little-endian
                // host means most significant byte first: 0x12345678 is stored as 12 34 56 78.
                // SendFreq, Dig_Local_ID and Dig_Group_ID below use the same order.
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                // Single-byte fields are copied unchanged. BitCtrl lands at relative offset 27,
                // after the two four-byte frequencies at 19 and 23.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.BitCtrl;
                // The two 32-bit IDs occupy relative offsets 28 to 35, and the three single bytes
                // that follow take 36 to 38.
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTimeZone;
                // When scanning is disabled globally, bit 3 of the first digital control byte is
                // cleared before the byte is written, using the mask 0xF7 = 1111 0111. For
                // example, 0x0F becomes 0x07, and every other bit passes through. With scanning
                // enabled, the byte is written as stored.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    D_DM_Chn_Struct_temp.Dig_isBitCtrl_1 &= 0xF7;
                }
                // The four digital control bytes fill relative offsets 39 to 42, and the three
                // list bytes after them fill 43 to 45.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_CallList;
                // Two 16-bit list fields are written high byte first like ChnID; they sit at
                // relative offsets 46 and 48.
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                // The alarm list, two transmit bytes and three encryption bytes fill relative
                // offsets 50 to 55, which ends the digital part at 56 bytes.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time2;
                // The nine bytes after the encryption fields are skipped, not written, so they
                // keep the zero they got at allocation. This gap covers relative offsets 56 to 64,
                // and the analog part starts at 65.
                count += 9;
                // The analog part is fourteen one-byte fields copied in order, at relative offsets
                // 65 to 78.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_AlarmList;
                // ScanList is the last byte of the record, at relative offset 79. Each channel is
                // therefore exactly 80 bytes, and the next iteration starts right after it with no
                // padding.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ScanList;
            }
        }

        /// <summary>
        /// Same layout and rules as the group 37 serializer, but reads D_DM_ChnGroup_Structs_38.
        /// Any change to the record layout has to be made in all four group methods, or the groups
        /// will be written with different layouts.
        /// </summary>
        public void Flash_DM_ChnGroup_38_Init()
        {
            int count = 0;
            byte[] temp = new byte[4];
            // Replaces the buffer built by any earlier Init call, so an image built for another
            // group is no longer reachable through this field once this line runs.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Count byte for group 38, truncated to 8 bits as in group 37.
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_38.ChnNum;
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_38.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct_temp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Each channel is read by index from the group 38 array, which needs at least
                // ChnNum elements.
                D_DM_Chn_Struct_temp = xmlMdWriteData.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs[i];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.ChnID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ChnMode;
                // Name slot at relative offsets 3 to 18, skipped by the next line rather than by
                // the helper.
                FlashOutBuff_16_Init(D_DM_Chn_Struct_temp.ChnName, count);
                count += 16;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.BitCtrl;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTimeZone;
                // The masking reads the same global scan flag as the other groups, so all four
                // groups clear bit 3 under the same condition.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    D_DM_Chn_Struct_temp.Dig_isBitCtrl_1 &= 0xF7;
                }
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_CallList;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time2;
                // The 9-byte zero gap at relative offsets 56 to 64, in the same position as in the
                // other groups.
                count += 9;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_AlarmList;
                // Ends the 80-byte record. For group 38 with 5 channels, the last byte written is
                // at index 1 + 80 * 5 - 1 = 400.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ScanList;
            }
        }

        /// <summary>
        /// Group 39 version of the same serializer; only the source object differs, so its output
        /// has exactly the byte layout of groups 37, 38 and 40.
        /// </summary>
        public void Flash_DM_ChnGroup_39_Init()
        {
            int count = 0;
            byte[] temp = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Count byte for group 39, truncated to 8 bits like the others.
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_39.ChnNum;
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_39.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct_temp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_Chn_Struct_temp = xmlMdWriteData.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs[i];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.ChnID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ChnMode;
                // The 16-byte name slot again starts at relative offset 3, right after ID and
                // mode.
                FlashOutBuff_16_Init(D_DM_Chn_Struct_temp.ChnName, count);
                count += 16;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.BitCtrl;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTimeZone;
                // Same scan-disable rule: bit 3 of Dig_isBitCtrl_1 is cleared only when the global
                // scan flag is false.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    D_DM_Chn_Struct_temp.Dig_isBitCtrl_1 &= 0xF7;
                }
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_CallList;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time2;
                // Leaves relative offsets 56 to 64 zero, so the analog bytes start at 65 as in
                // every group.
                count += 9;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ScanList;
            }
        }

        /// <summary>
        /// Group 40 version of the channel serializer; same 1-byte count header, 80-byte records
        /// and buffer-size limit as the other three groups.
        /// </summary>
        public void Flash_DM_ChnGroup_40_Init()
        {
            int count = 0;
            byte[] temp = new byte[4];
            // Overwrites the shared buffer again, so its contents after this call describe group
            // 40 only.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_40.ChnNum;
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_40.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_Chn_Struct_temp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_Chn_Struct_temp = xmlMdWriteData.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs[i];
                // ChnID takes relative offsets 0 and 1, high byte first on a little-endian host.
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.ChnID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ChnMode;
                FlashOutBuff_16_Init(D_DM_Chn_Struct_temp.ChnName, count);
                count += 16;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.BitCtrl;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTimeZone;
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // Bit 3 of the first digital control byte is cleared here when scanning is
                    // off, as in the other groups.
                    D_DM_Chn_Struct_temp.Dig_isBitCtrl_1 &= 0xF7;
                }
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_CallList;
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_Chn_Struct_temp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Dig_BitEncrypt_Time2;
                // The reserved gap leaves relative offsets 56 to 64 zero in group 40 records too.
                count += 9;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.Ana_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_Chn_Struct_temp.ScanList;
            }
        }

        /// <summary>
        /// Serializes the scan-list group. Byte 0 is the list count, and each list record holds a
        /// 16-byte name, a 16-bit current channel and a one-byte member count. These are followed
        /// by a member area of DM_SCANLISTGROUP_LEN 16-bit slots (used entries first, zeros after),
        /// 20 bytes of scan settings and a 24-byte zero tail. A record is 63 + 2 *
        /// DM_SCANLISTGROUP_LEN bytes long, as long as ChnNum does not exceed DM_SCANLISTGROUP_LEN.
        /// </summary>
        public void Flash_DM_ScanListGroup_Init()
        {
            int count = 0;
            byte[] temp = new byte[4];
            // The buffer is allocated zero-filled with DM_SCANLIST_SIZE - 2 bytes. 1 + ScanListNum
            // * (63 + 2 * DM_SCANLISTGROUP_LEN) must fit, or a write throws
            // IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_SCANLIST_SIZE - 2];
            // No cast here, unlike the channel groups: the count is written directly as one byte
            // and also bounds the loop.
            xmlMdWriteData.DalFlashOutBuff[count++] = xmlMdWriteData.D_DM_ScanListGroup_Structs.ScanListNum;
            for (int i = 0; i < xmlMdWriteData.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct D_DM_ScanList_Struct_temp = new XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct();
                // Reads list i by index, so D_DM_ScanList_Structs needs at least ScanListNum
                // entries.
                D_DM_ScanList_Struct_temp = xmlMdWriteData.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i];
                // The list name takes relative offsets 0 to 15. The offset is advanced on the next
                // line because the helper receives count by value.
                FlashOutBuff_16_Init(D_DM_ScanList_Struct_temp.Name, count);
                count += 16;
                // All 16-bit fields in this record are written high byte first on a little-endian
                // host. These are CurChn, the member channels, AppointChn, the two priority
                // channels and the three timing values.
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.CurChn);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                // The member count sits at relative offset 18 and decides how many real entries
                // the next loop writes.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.ChnNum;
                int j;
                // Writes only the first ChnNum entries of ChnLists, two bytes each, so ChnLists
                // needs at least that many elements. For example, ChnNum 3 fills 6 bytes at
                // relative offsets 19 to 24.
                for (j = 0; j < D_DM_ScanList_Struct_temp.ChnNum; j++)
                {
                    temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.ChnLists[j]);
                    xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                    xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                }
                // Pads the rest of the member area with zero pairs; the explicit writes matter
                // because they advance count, which fixes where the following fields land. With
                // ChnNum 3 this writes DM_SCANLISTGROUP_LEN - 3 pairs. If ChnNum exceeds
                // DM_SCANLISTGROUP_LEN, this loop is skipped, the member area grows and every
                // following field shifts.
                for (j = D_DM_ScanList_Struct_temp.ChnNum; j < XmlDal.DM_SCANLISTGROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[count++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[count++] = 0;
                }
                // The scan settings start at relative offset 19 + 2 * DM_SCANLISTGROUP_LEN,
                // whatever the member count.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.BitScanMode;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.isBitCtrl;
                // Three 16-bit channel fields follow the two mode bytes, each taking two bytes.
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.AppointChn);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.PrioChn_1);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.PrioChn_2);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                // Three single-byte timing and type fields follow the priority channels.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.PrioBackScanTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.HoldTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.ScanType;
                // Three 16-bit timing values, each written high byte first.
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.ScanTimeOut);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.VoteDelayTime);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                temp = BitConverter.GetBytes(D_DM_ScanList_Struct_temp.VoteHoldTime);
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = temp[0];
                // The last three single-byte fields end the written part of the record at relative
                // offset 38 + 2 * DM_SCANLISTGROUP_LEN.
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.FastVoteRSSI;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.StartVoteRSSI;
                xmlMdWriteData.DalFlashOutBuff[count++] = D_DM_ScanList_Struct_temp.isRoam;
                // Leaves 24 bytes zero after each list, so the next list starts 63 + 2 *
                // DM_SCANLISTGROUP_LEN bytes after this one began.
                count += 24;
            }
        }
    }
}
