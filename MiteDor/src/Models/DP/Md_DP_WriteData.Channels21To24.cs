/*
 * Serializes channel groups 21 to 24 of xmlMdWriteData into the shared
 * xmlMdWriteData.DalFlashOutBuff byte array, one group per method. Each method allocates a fresh
 * zero-filled buffer and writes the group's channel count into byte 0. It then appends one fixed
 * 80-byte record per channel, with multi-byte fields stored most significant byte first on a
 * little-endian host. When the MEI detail structure reports scanning disabled, bit 0x08 of the
 * first digital control byte is cleared on the way out. Each call replaces DalFlashOutBuff, so the
 * caller has to take one group's buffer before building the next, and a layout change has to be
 * repeated in all four methods.
 */
using System;
using System.Text;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
#region "W DM_ChnGroup_21"

        /// <summary>
        /// Builds the flash image for group 21. Record offsets within a channel are: 0 ID, 2 mode,
        /// 3 name, 19 receive frequency, 23 send frequency, 27 BitCtrl, 28 local ID, 32 group ID,
        /// 36 to 55 digital bytes, 56 to 64 left zero, 65 to 78 analog bytes, and 79 ScanList.
        /// Channel n starts at 1 + 80 * n, so with ChnNum 3 the records begin at 1, 81 and 161, and
        /// the last byte written is 240.
        /// </summary>
        public void Flash_DM_ChnGroup_21_Init()
        {
            // i is the running write offset. Every field write post-increments it, so the order of
            // the statements below is the byte layout.
            int i = 0;
            // The initial 4-byte array is replaced by each GetBytes call. It only ever holds the
            // bytes of the field currently being written.
            byte[] RcvByteBuff = new byte[4];
            // A new array is zero-filled, so the 9 reserved bytes per channel and everything after
            // the last channel stay 0. ChnNum * 80 + 1 must not exceed DM_CHN_SIZE - 2, or a write
            // throws IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Only the low 8 bits of ChnNum are stored, so the count must lie in 0 to 255 to match
            // the number of records written. With 0 the buffer is this byte followed by zeros.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_21.ChnNum;

            // D_DM_Chn_Structs must hold at least ChnNum entries. Records are written in array
            // order, back to back with no gap.
            for (int ChnIndex = 0; ChnIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_21.ChnNum; ChnIndex++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tuiChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // The freshly constructed value is replaced at once, so every field read below
                // comes from entry ChnIndex.
                tuiChn = xmlMdWriteData.D_DM_ChnGroup_Structs_21.D_DM_Chn_Structs[ChnIndex];

                // BitConverter.GetBytes follows host byte order, and on a little-endian host index
                // 0 is the low byte. Taking index 1 then 0 stores the low 16 bits of the ID high
                // byte first, so 0x0102 becomes 01 02.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ChnMode;

                // i is passed by value, so the helper cannot advance it. Adding 16 afterwards
                // fixes the name field at 16 bytes, starting at record offset 3.
                FlashOutBuff_16_Init(tuiChn.ChnName, i);
                i += 16;

                // Reversed index order writes the frequency most significant byte first on a
                // little-endian host, so 0x1A2B3C4D is stored as 1A 2B 3C 4D.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                // BitCtrl is the single byte at record offset 27, between the send frequency and
                // the local ID.
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.BitCtrl;

                // Local and group IDs use the same 4-byte, high-byte-first order as the
                // frequencies, at record offsets 28 and 32.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTimeZone;

                // With scanning disabled, the mask 0xf7 (1111 0111) clears only bit 0x08 of this
                // byte before it is written, so 0x0F goes out as 0x07. All other bits pass through
                // unchanged.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    tuiChn.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_CallList;

                // Each jump list takes two bytes, ordered like ChnID, at record offsets 46 and 48.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time2;
                // Record offsets 56 to 64 are skipped and keep the 0 from allocation. Removing
                // this skip would shift the analog block and ScanList 9 bytes earlier.
                i += 9;

                // Fourteen analog bytes follow at record offsets 65 to 78, each copied as one
                // byte.
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_AlarmList;

                // ScanList closes the 80-byte record at offset 79. The next pass starts the
                // following channel at the current i.
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ScanList;
            }
        }
        #endregion
#region "W DM_ChnGroup_22"

        /// <summary>
        /// Builds the flash image for group 22 from D_DM_Chn_Structs of group 22, using the same
        /// count byte and 80-byte record layout as group 21.
        /// </summary>
        public void Flash_DM_ChnGroup_22_Init()
        {
            int i = 0;
            byte[] RcvByteBuff = new byte[4];
            // The new zero-filled array replaces whatever buffer an earlier group method left in
            // DalFlashOutBuff.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // With ChnNum 2 this byte is 2, and the two records fill bytes 1 to 160.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_22.ChnNum;

            for (int ChnIndex = 0; ChnIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_22.ChnNum; ChnIndex++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tuiChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Fields are read from entry ChnIndex, not from the value constructed just above.
                tuiChn = xmlMdWriteData.D_DM_ChnGroup_Structs_22.D_DM_Chn_Structs[ChnIndex];

                // Low 16 bits of the ID are written high byte first on a little-endian host.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ChnMode;

                // The name takes record offsets 3 to 18, and i is advanced past it here because
                // the helper cannot move it.
                FlashOutBuff_16_Init(tuiChn.ChnName, i);
                i += 16;

                // Receive and send frequencies take 4 bytes each, at record offsets 19 and 23.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.BitCtrl;

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTimeZone;

                // A disabled scan clears only bit 0x08 of this byte, so 0xFF is written as 0xF7.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    tuiChn.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_CallList;

                // GPS and RRS jump lists take two bytes each, high byte first.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time2;
                // These nine reserved bytes stay zero and keep the analog block at record offset
                // 65.
                i += 9;

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_AlarmList;

                // This is the last byte of the record, so i is now 1 + 80 * (ChnIndex + 1).
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ScanList;
            }
        }
        #endregion
#region "W DM_ChnGroup_23"

        /// <summary>
        /// Builds the flash image for group 23 in the same layout as groups 21 and 22.
        /// </summary>
        public void Flash_DM_ChnGroup_23_Init()
        {
            int i = 0;
            byte[] RcvByteBuff = new byte[4];
            // The length is DM_CHN_SIZE - 2, and all of it is zeroed before any field is written.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Byte 0 holds the channel count. Record data starts at byte 1.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_23.ChnNum;

            // With ChnNum 0 the loop body never runs, and only the count byte is set.
            for (int ChnIndex = 0; ChnIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_23.ChnNum; ChnIndex++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tuiChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                tuiChn = xmlMdWriteData.D_DM_ChnGroup_Structs_23.D_DM_Chn_Structs[ChnIndex];

                // For ChnID 0x00FF the two bytes written are 00 FF.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ChnMode;

                FlashOutBuff_16_Init(tuiChn.ChnName, i);
                i += 16;

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                // For a send frequency of 0x00000001 the bytes written are 00 00 00 01.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.BitCtrl;

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTimeZone;

                // Bit 0x08 of the first digital control byte goes out cleared whenever scanning is
                // disabled.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    tuiChn.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_CallList;

                // Jump lists use the same two-byte order as ChnID.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time2;
                // The pad covers record offsets 56 to 64 and relies on the zero-filled allocation.
                i += 9;

                // The analog block starts at record offset 65. Its fourteen bytes must stay in
                // this order to match the layout.
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_AlarmList;

                // ScanList is at record offset 79. The third record of this group would therefore
                // end at buffer byte 240.
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ScanList;
            }
        }
        #endregion
#region "W DM_ChnGroup_24"

        /// <summary>
        /// Builds the flash image for group 24 in the same layout as the other three groups.
        /// </summary>
        public void Flash_DM_ChnGroup_24_Init()
        {
            int i = 0;
            byte[] RcvByteBuff = new byte[4];
            // The new buffer replaces the field, so a group 23 image not yet taken by the caller
            // is no longer reachable through DalFlashOutBuff.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // The count must fit in one byte and must not require more than DM_CHN_SIZE - 2 bytes
            // of records.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_24.ChnNum;

            for (int ChnIndex = 0; ChnIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_24.ChnNum; ChnIndex++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tuiChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Entry ChnIndex of group 24 supplies every field written in this pass.
                tuiChn = xmlMdWriteData.D_DM_ChnGroup_Structs_24.D_DM_Chn_Structs[ChnIndex];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ChnMode;

                // The name field is fixed at 16 bytes, at record offsets 3 to 18.
                FlashOutBuff_16_Init(tuiChn.ChnName, i);
                i += 16;

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.BitCtrl;

                // For a local ID of 0x00010203 the bytes written are 00 01 02 03.
                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTimeZone;

                // When scanning is disabled, 0x08 is removed from this byte, so 0x09 becomes 0x01.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    tuiChn.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_CallList;

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                RcvByteBuff = System.BitConverter.GetBytes(tuiChn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = RcvByteBuff[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Dig_BitEncrypt_Time2;
                // Nine zero bytes separate the digital and analog blocks, at record offsets 56 to
                // 64.
                i += 9;

                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.Ana_AlarmList;

                // This completes the record. The buffer is left in DalFlashOutBuff for the caller
                // once the loop ends.
                xmlMdWriteData.DalFlashOutBuff[i++] = tuiChn.ScanList;
            }
        }
        #endregion

    }
}
