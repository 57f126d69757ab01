/*
 * Serializes channel groups 17 to 20 into the shared output buffer DalFlashOutBuff, one group per
 * method call. Each method allocates a fresh zero-filled buffer of DM_CHN_SIZE - 2 bytes and
 * writes the group's channel count in byte 0. It then packs one 80-byte entry per channel starting
 * at byte 1, so entry j begins at 1 + 80 * j. All four methods write the same field order and byte
 * layout and differ only in which group structure they read. Every call replaces DalFlashOutBuff,
 * so its contents must be taken before the next group's method runs.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Packs group 17 into DalFlashOutBuff. Relative to its start, each entry holds the ID at
        /// 0-1, the mode at 2 and the name at 3-18. The receive and send frequencies follow at
        /// 19-22 and 23-26, BitCtrl at 27, and the local and group IDs at 28-31 and 32-35.
        /// Single-byte digital settings fill 36-45, the two jump lists 46-49 and six more digital
        /// bytes 50-55. Nine bytes at 56-64 are left untouched, the analog bytes fill 65-78, and
        /// ScanList sits at 79.
        /// </summary>
        public void Flash_DM_ChnGroup_17_Init()
        {
            int offset = 0;
            byte[] convert = new byte[4];


            // A new array starts zero-filled, so any byte this method skips, and every slot after
            // the last entry, stays zero; the buffer left by any earlier call is dropped.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            // The count occupies byte 0; the cast keeps only the low eight bits, so a count above
            // 255 is stored modulo 256.
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_17.ChnNum;

            // Entries follow the count back to back, 80 bytes each, so entry j starts at 1 + 80 *
            // j; the third entry (j = 2) starts at 161, and its name lies at 164 to 179. Every
            // entry must fit, meaning 1 + 80 * ChnNum can be at most DM_CHN_SIZE - 2, or a write
            // past the end throws IndexOutOfRangeException. With ChnNum zero the buffer stays all
            // zeros.
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_17.ChnNum; j++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chn = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // D_DM_Chn_Structs must hold at least ChnNum elements, or this index throws.
                chn = xmlMdWriteData.D_DM_ChnGroup_Structs_17.D_DM_Chn_Structs[j];

                // Only convert[1] and convert[0] are used, so the ID fills two bytes, high byte
                // first on a little-endian host. An ID of 0x0123 comes back from GetBytes as 0x23,
                // 0x01 and is written as 0x01, 0x23 at entry offsets 0 and 1.
                convert = BitConverter.GetBytes(chn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ChnMode;
                // offset is passed by value, so the name writer does not advance it; the next line
                // skips the name's 16 bytes (entry offsets 3 to 18).
                FlashOutBuff_16_Init(chn.ChnName, offset);
                offset += 16;
                // All four bytes are copied in reverse order to entry offsets 19 to 22; on a
                // little-endian host a value of 0x11223344 is written as 0x11, 0x22, 0x33, 0x44.
                convert = BitConverter.GetBytes(chn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                // Same reversed four-byte order as the receive frequency, at entry offsets 23 to
                // 26.
                convert = BitConverter.GetBytes(chn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                // Single byte at entry offset 27, between the send frequency and the local ID.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.BitCtrl;

                // The local ID (offsets 28-31) and then the group ID (offsets 32-35) use the same
                // reversed four-byte order as the frequencies.
                convert = BitConverter.GetBytes(chn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                // Three single bytes at entry offsets 36, 37 and 38.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTimeZone;

                // When scanning is disabled in the shared MEI detail settings, bit 3 (mask 0x08)
                // of the first digital control byte is cleared before it is written; 0x0F, for
                // example, becomes 0x0F & 0xF7 = 0x07. The setting is read once per channel, and
                // with scanning enabled the byte is written unchanged.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    chn.Dig_isBitCtrl_1 = (byte)(chn.Dig_isBitCtrl_1 & 0xF7);
                }

                // The four digital control bytes fill entry offsets 39 to 42, followed by the
                // roam, receive-group and call list bytes at 43 to 45.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_CallList;

                // Each jump list is written as its two low-order bytes, high byte first on a
                // little-endian host, first at offsets 46-47 and then at 48-49.
                convert = BitConverter.GetBytes(chn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                // Six single bytes at entry offsets 50 to 55.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time2;
                // Offsets 56 to 64 are skipped without writing, so they keep the zero from
                // allocation. Without this step every analog byte and ScanList would move nine
                // places earlier and each entry would shrink below 80 bytes.
                offset += 9;



                // The fourteen analog bytes take entry offsets 65 to 78 in this fixed order, and
                // ScanList at offset 79 closes the entry.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_AlarmList;
                // Writing this last byte leaves offset at the start of the next entry.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ScanList;
            }
        }
        /// <summary>
        /// Packs group 18 into DalFlashOutBuff with exactly the layout used for group 17, reading
        /// D_DM_ChnGroup_Structs_18 instead. A field added or moved here alone would give this
        /// group a different entry layout from the other three.
        /// </summary>
        public void Flash_DM_ChnGroup_18_Init()
        {
            int offset = 0;
            byte[] convert = new byte[4];


            // Replaces any buffer filled by another group's method, so that content must already
            // have been consumed.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            // Byte 0 holds the group 18 count, truncated to eight bits.
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_18.ChnNum;

            // Entry j again starts at 1 + 80 * j; a count whose entries do not fit in DM_CHN_SIZE
            // - 2 bytes throws on the first write past the end.
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_18.ChnNum; j++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chn = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Needs at least ChnNum elements in the group 18 channel array.
                chn = xmlMdWriteData.D_DM_ChnGroup_Structs_18.D_DM_Chn_Structs[j];

                convert = BitConverter.GetBytes(chn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ChnMode;
                // offset is passed by value, so the next line skips the 16 name bytes.
                FlashOutBuff_16_Init(chn.ChnName, offset);
                offset += 16;
                convert = BitConverter.GetBytes(chn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.BitCtrl;

                convert = BitConverter.GetBytes(chn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTimeZone;

                // Reads the same shared scan setting as group 17 and clears bit 3 of the first
                // digital control byte when scanning is off; 0xFF, for example, becomes 0xF7.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    chn.Dig_isBitCtrl_1 = (byte)(chn.Dig_isBitCtrl_1 & 0xF7);
                }

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_CallList;

                convert = BitConverter.GetBytes(chn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time2;
                // Leaves the nine zero bytes at entry offsets 56 to 64 so the analog fields start
                // at 65.
                offset += 9;



                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ScanList;
            }
        }

        /// <summary>
        /// Packs group 19 with the same 80-byte entry layout, reading D_DM_ChnGroup_Structs_19.
        /// </summary>
        public void Flash_DM_ChnGroup_19_Init()
        {
            int offset = 0;
            byte[] convert = new byte[4];


            // Fresh zero-filled buffer; bytes after the last group 19 entry remain zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_19.ChnNum;

            // With ChnNum 0 the loop body never runs and the buffer is all zeros; with ChnNum 3
            // the entries occupy bytes 1 to 240.
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_19.ChnNum; j++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chn = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                chn = xmlMdWriteData.D_DM_ChnGroup_Structs_19.D_DM_Chn_Structs[j];

                // Channel ID as its two low-order bytes, high byte first on a little-endian host.
                convert = BitConverter.GetBytes(chn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ChnMode;

                // offset is passed by value, so the next line skips the 16 name bytes.
                FlashOutBuff_16_Init(chn.ChnName, offset);
                offset += 16;

                convert = BitConverter.GetBytes(chn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.BitCtrl;

                convert = BitConverter.GetBytes(chn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTimeZone;

                // With scanning disabled, bit 3 of the first digital control byte is cleared, so
                // 0x08 becomes 0x00 while other bits pass through.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    chn.Dig_isBitCtrl_1 = (byte)(chn.Dig_isBitCtrl_1 & 0xF7);
                }

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_CallList;

                convert = BitConverter.GetBytes(chn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time2;
                // Nine-byte gap at entry offsets 56 to 64, left zero, keeps the analog block at
                // 65.
                offset += 9;



                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ScanList;
            }
        }

        /// <summary>
        /// Packs group 20 with the same entry layout, reading D_DM_ChnGroup_Structs_20.
        /// </summary>
        public void Flash_DM_ChnGroup_20_Init()
        {
            int offset = 0;
            byte[] convert = new byte[4];


            // Replacing the shared buffer here discards whatever group 19, or any other group,
            // left in it.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_20.ChnNum;

            // After the last iteration offset equals 1 + 80 * ChnNum, for example 401 for five
            // channels, and everything from there to the end of the buffer is zero.
            for (int j = 0; j < xmlMdWriteData.D_DM_ChnGroup_Structs_20.ChnNum; j++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chn = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                chn = xmlMdWriteData.D_DM_ChnGroup_Structs_20.D_DM_Chn_Structs[j];

                convert = BitConverter.GetBytes(chn.ChnID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ChnMode;
                // offset is passed by value, so the next line skips the 16 name bytes.
                FlashOutBuff_16_Init(chn.ChnName, offset);
                offset += 16;
                // Frequencies go to entry offsets 19 to 26, four bytes each, most significant
                // first on a little-endian host.
                convert = BitConverter.GetBytes(chn.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.BitCtrl;

                convert = BitConverter.GetBytes(chn.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTimeZone;

                // The scan setting is read again for each channel; only bit 3 of the first digital
                // control byte is affected.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    chn.Dig_isBitCtrl_1 = (byte)(chn.Dig_isBitCtrl_1 & 0xF7);
                }

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_CallList;

                convert = BitConverter.GetBytes(chn.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                convert = BitConverter.GetBytes(chn.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = convert[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Dig_BitEncrypt_Time2;
                // Skips entry offsets 56 to 64, which stay zero, so the analog bytes begin at 65.
                offset += 9;



                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.Ana_AlarmList;
                // ScanList at entry offset 79 completes the 80-byte entry for group 20.
                xmlMdWriteData.DalFlashOutBuff[offset++] = chn.ScanList;
            }
        }
    }
}
