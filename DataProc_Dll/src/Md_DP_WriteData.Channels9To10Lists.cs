/*
 * Serializes the configuration held on xmlMdWriteData into flat byte images: channel groups 9 and
 * 10, the scan-list group, the roam-list group and the alarm group, plus all-zero images for the
 * phone-call and HDC1200 groups. Each method allocates a fresh DalFlashOutBuff sized from an
 * XmlDal constant minus two. It then walks the matching structure with a running offset ind and
 * writes each field at a fixed position, with multi-byte values most significant byte first on a
 * little-endian host. Reserved gaps and unused list slots are skipped by advancing ind, so they
 * keep the zeros of the new array. Every method replaces the one shared buffer, so a caller has to
 * take each image out before calling the next method.
 */
using System;
using System.Text;


namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Lays out channel group 9 as one count byte followed by ChnNum back-to-back 80-byte
        /// channel records: 28 bytes of common fields, 37 bytes of digital settings (28 written
        /// plus 9 reserved) and 15 bytes of analog settings. Channel i therefore starts at 1 +
        /// 80*i, so the third channel, i = 2, starts at offset 161. Slots past ChnNum are never
        /// written and stay zero.
        /// </summary>
        public void Flash_DM_ChnGroup_9_Init()
        {
            int ind = 0;
            byte[] revArray = new byte[4];

            // The new array is zero-filled, which the reserved gaps and unused channel slots rely
            // on. It must hold 1 + 80*ChnNum bytes, or the writes below throw
            // IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // The cast keeps only the low eight bits, so the count byte is exact only for ChnNum
            // up to 255, while the loop below still runs the full count.
            xmlMdWriteData.DalFlashOutBuff[ind++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_9.ChnNum;

            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_9.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct curDataStruct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Every field below is read from this element in list order, so the list needs at
                // least ChnNum entries.
                curDataStruct = xmlMdWriteData.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs[i];

                // Only the two low-order bytes of the ID are emitted, high byte first. On a
                // little-endian host an ID of 0x0102 is written as 0x01 then 0x02.
                revArray = BitConverter.GetBytes(curDataStruct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ChnMode;

                // The name field takes 16 bytes starting at ind. ind is passed by value, so the
                // helper cannot advance it and the caller adds 16 itself.
                FlashOutBuff_16_Init(curDataStruct.ChnName, ind);		// 通道名称
                ind += 16;

                // The four bytes are written in reverse of BitConverter's host order, which gives
                // big-endian on a little-endian host: 0x12345678 becomes 12 34 56 78.
                revArray = BitConverter.GetBytes(curDataStruct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                // BitCtrl is byte 27 and closes the common part, so the digital block starts at
                // offset 28 within the record.
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.BitCtrl;

                // D_DM_digtal
                revArray = BitConverter.GetBytes(curDataStruct.Dig_Local_ID);
                // The local and group IDs use the same four-byte big-endian order as the
                // frequencies.
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitTimeZone;

                // When scanning is disabled in the device details, bit 3 (mask 0x08) of the first
                // digital control byte is cleared before the byte is written. For example 0x0F is
                // emitted as 0x07, and all other bits pass through unchanged.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    curDataStruct.Dig_isBitCtrl_1 &= (byte)0xF7;
                }
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_1;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_CallList;

                // Jump-channel list numbers take two bytes each, high byte first, like ChnID.
                revArray = BitConverter.GetBytes(curDataStruct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitEncrypt_Time2;
                // Nine reserved bytes end the 37-byte digital block and stay zero, so the analog
                // fields begin at offset 65 within the record.
                ind += 9;

                // D_DM_analog
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_isBitCtrl_2;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitTRToneType;

                // The analog block consists only of one-byte fields, including these four tone
                // values; with ScanList it totals 15 bytes.
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_AlarmList;

                // ScanList is byte 79 of the record, so the next channel starts exactly 80 bytes
                // after this one began.
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ScanList;
            }
        }
        /// <summary>
        /// Produces the same 80-byte-per-channel layout as the group 9 method, including the
        /// scan-disable masking, but reads from D_DM_ChnGroup_Structs_10. A change to the record
        /// format has to be made in both methods for the two images to keep the same shape.
        /// </summary>
        public void Flash_DM_ChnGroup_10_Init()
        {
            int ind = 0;
            byte[] revArray = new byte[4];

            // Allocated fresh and zero-filled, which discards whatever image the previous call
            // left in the shared buffer.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // The count byte comes first. With ChnNum zero the image is this byte followed only by
            // zeros.
            xmlMdWriteData.DalFlashOutBuff[ind++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_10.ChnNum;
      
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_10.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct curDataStruct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                curDataStruct = xmlMdWriteData.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs[i];

                revArray = BitConverter.GetBytes(curDataStruct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ChnMode;

                FlashOutBuff_16_Init(curDataStruct.ChnName, ind);		// 通道名称
                ind += 16;

                revArray = BitConverter.GetBytes(curDataStruct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.BitCtrl;
                // D_DM_digtal
                revArray = BitConverter.GetBytes(curDataStruct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[3];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[2];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitTimeZone;

                // The group 9 rule applies here too: with scanning disabled, bit 3 of the first
                // digital control byte is cleared, so 0x09 becomes 0x01.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    curDataStruct.Dig_isBitCtrl_1 &= (byte)0xF7;
                }
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_1;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_isBitCtrl_4;                

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_CallList;

                revArray = BitConverter.GetBytes(curDataStruct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Dig_BitEncrypt_Time2;
                // This reserved gap moves ind to record offset 65, where the analog fields begin.
                ind += 9;

                // D_DM_analog
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.Ana_AlarmList;

                // After this byte 79 of the record, ind points at the ChnID of the next record.
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ScanList;
            }
        }
        
        /// <summary>
        /// Writes the scan-list group as one count byte followed by ScanListNum records of 63 +
        /// 2*DM_SCANLISTGROUP_LEN bytes each. A record holds a 16-byte name, the current channel, a
        /// member count and a fixed-size member table, then mode, priority, timing and RSSI
        /// settings and 25 reserved bytes. With a table length of 16, for example, each record is
        /// 95 bytes and record i starts at 1 + 95*i.
        /// </summary>
        public void Flash_DM_ScanListGroup_Init()
        {
            int ind = 0;
            byte[] revArray = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_SCANLIST_SIZE - 2];

            // ScanListNum is stored without a cast, so it is already byte-sized and the count
            // cannot exceed 255.
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_ScanListGroup_Structs.ScanListNum;

            for (int i = 0; i < xmlMdWriteData.D_DM_ScanListGroup_Structs.ScanListNum; i++)
            {
                XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct curDataStruct = new XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct();
                curDataStruct = xmlMdWriteData.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i];

                FlashOutBuff_16_Init(curDataStruct.Name, ind);		// 扫描名称
                ind += 16;

                // CurChn takes two bytes, high byte first, and is followed by the member count
                // byte.
                revArray = BitConverter.GetBytes(curDataStruct.CurChn);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ChnNum;
                // Writes the ChnNum used member numbers at two bytes each, high byte first, so
                // ChnLists needs at least ChnNum entries.
                for (int j = 0; j < curDataStruct.ChnNum; j++)
                {
                    revArray = BitConverter.GetBytes(curDataStruct.ChnLists[j]);
                    xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                    xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                }
                // Zero pairs pad the table to DM_SCANLISTGROUP_LEN entries so the fields after it
                // sit at a fixed offset. With ChnNum 3 and a length of 16, 13 zero pairs follow.
                // The table keeps its fixed size only while ChnNum is at most the length: a larger
                // count is written in full and pushes the later fields back.
                for (int j = curDataStruct.ChnNum; j < XmlDal.DM_SCANLISTGROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[ind++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[ind++] = 0;
                }

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.BitScanMode;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.isBitCtrl;

                // AppointChn and the two priority channels are channel numbers in the same
                // two-byte big-endian form as the member table.
                revArray = BitConverter.GetBytes(curDataStruct.AppointChn);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.PrioChn_1);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                revArray = BitConverter.GetBytes(curDataStruct.PrioChn_2);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.PrioBackScanTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.HoldTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ScanType;

                // The timeout and the two vote times are 16-bit values, written high byte first.
                revArray = BitConverter.GetBytes(curDataStruct.ScanTimeOut);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                revArray = BitConverter.GetBytes(curDataStruct.VoteDelayTime);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                revArray = BitConverter.GetBytes(curDataStruct.VoteHoldTime);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.FastVoteRSSI;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.StartVoteRSSI;

                // Twenty-five reserved bytes close the record and stay zero, and the next record
                // starts right after them.
                ind += 25;
            }
        }
        
        /// <summary>
        /// Writes the roam-list group on the scan-list pattern: a count byte, then RoamListNum
        /// records of 32 + 2*DM_ROAMLISTGROUP_LEN bytes. A record holds a 16-byte name, the current
        /// channel, a member count, a zero-padded member table, one control byte, a two-byte RSSI
        /// threshold and 10 reserved bytes. With a table length of 16 each record is 64 bytes, so
        /// record 2 starts at offset 129.
        /// </summary>
        public void Flash_DM_RoamListGroup_Init()
        {
            int ind = 0;
            byte[] revArray = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ROAMLIST_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_RoamListGroup_Structs.RoamListNum;

            for (int i = 0; i < xmlMdWriteData.D_DM_RoamListGroup_Structs.RoamListNum; i++)
            {
                XmlDal.D_DM_RoamListGroup_Struct.D_DM_RoamList_Struct curDataStruct = new XmlDal.D_DM_RoamListGroup_Struct.D_DM_RoamList_Struct();
                curDataStruct = xmlMdWriteData.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs[i];

                FlashOutBuff_16_Init(curDataStruct.Name, ind);
                ind += 16;

                revArray = BitConverter.GetBytes(curDataStruct.CurChn);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.ChnNum;
                for (int j = 0; j < curDataStruct.ChnNum; j++)
                {
                    revArray = BitConverter.GetBytes(curDataStruct.ChnLists[j]);
                    xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                    xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];
                }
                // Zero pairs pad the member table to DM_ROAMLISTGROUP_LEN entries so isBitCtrl and
                // the threshold land at the same offset in every record.
                for (int j = curDataStruct.ChnNum; j < XmlDal.DM_ROAMLISTGROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[ind++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[ind++] = 0;
                }

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.isBitCtrl;

                // Only the low two bytes of the threshold are written, high byte first.
                revArray = BitConverter.GetBytes(curDataStruct.RSSIThreshold);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                ind += 10;
            }
        }
        
        /// <summary>
        /// Writes the alarm group as a 20-byte header (10 setting bytes and 10 reserved), then a
        /// table of DM_ALM_DIGEM_LEN digital emergency slots of 35 bytes each, then AnaEmListNum
        /// analog emergency records of 40 bytes each. The analog part therefore begins at 20 +
        /// 35*DM_ALM_DIGEM_LEN, so with 8 digital slots it starts at offset 300.
        /// </summary>
        public void Flash_DM_AlarmGroup_Init()
        {
            int ind = 0;
            byte[] revArray = new byte[4];


            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_ALM_SIZE - 2];

            // The header fields are single bytes copied from D_DM_Alarm_Structs. DigEmListNum and
            // AnaEmListNum, at offsets 8 and 9, also control the two loops below.
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.isAloneWork;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.AloneWorkStartTime;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.AloneWorkRemindTime;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.AloneWorkOperation;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.isGround;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.GroundStartTime;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.GroundStopTime;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.GroundPreTime;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.DigEmListNum;
            xmlMdWriteData.DalFlashOutBuff[ind++] = xmlMdWriteData.D_DM_Alarm_Structs.AnaEmListNum;
            // Ten reserved header bytes follow, so the first digital record starts at offset 20.
            ind += 10;

            for (int i = 0; i < xmlMdWriteData.D_DM_Alarm_Structs.DigEmListNum; i++)
            {
                XmlDal.D_DM_Alarm_Struct.D_DM_ALM_DigEm_Struct curDataStruct = new XmlDal.D_DM_Alarm_Struct.D_DM_ALM_DigEm_Struct();
                curDataStruct= xmlMdWriteData.D_DM_Alarm_Structs.D_DM_ALM_DigEm_Structs[i];

                FlashOutBuff_16_Init(curDataStruct.Name, ind);
                ind += 16;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.BitAlarmMode;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.isBitCtrl;

                revArray = BitConverter.GetBytes(curDataStruct.AlarmJumpChn);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.UnPoliteTxCnt;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.PoliteTxCnt;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.EmCallCnt;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.EmCallHoldTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.RcvHoldTime;
                // A digital record is 16 name bytes, 9 data bytes and 10 reserved bytes, which
                // makes 35, the same stride the skip loop below uses for empty slots.
                ind += 10;
            }
            // Unused digital slots are skipped without being written and stay zero, so the analog
            // records start after the full table. For example, 3 used slots of 8 skip 5*35 = 175
            // bytes. This offset holds only while DigEmListNum is at most DM_ALM_DIGEM_LEN.
            for (int i = xmlMdWriteData.D_DM_Alarm_Structs.DigEmListNum; i < XmlDal.DM_ALM_DIGEM_LEN; i++)
            {
                ind += 35;
            }
            for (int i = 0; i < xmlMdWriteData.D_DM_Alarm_Structs.AnaEmListNum; i++)
            {
                XmlDal.D_DM_Alarm_Struct.D_DM_ALM_AnaEm_Struct curDataStruct = new XmlDal.D_DM_Alarm_Struct.D_DM_ALM_AnaEm_Struct();
                curDataStruct= xmlMdWriteData.D_DM_Alarm_Structs.D_DM_ALM_AnaEm_Structs[i];

                FlashOutBuff_16_Init(curDataStruct.Name, ind);
                ind += 16;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.BitAlarmMode;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.BitAlarmCmdType;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.isBitCtrl;

                // HDCAlarmID and AlarmJumpChn are the only two-byte fields of the analog record,
                // each written high byte first.
                revArray = BitConverter.GetBytes(curDataStruct.HDCAlarmID);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                revArray = BitConverter.GetBytes(curDataStruct.AlarmJumpChn);
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[1];
                xmlMdWriteData.DalFlashOutBuff[ind++] = revArray[0];

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.UnPoliteTxCnt;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.PoliteTxCnt;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.EmCallCnt;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.EmAlarmCnt;

                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.EmAlarmHoldTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.EmCallHoldTime;
                xmlMdWriteData.DalFlashOutBuff[ind++] = curDataStruct.RcvHoldTime;
                // An analog record is 16 name bytes, 14 data bytes and 10 reserved bytes, which
                // makes 40. Slots after the last analog record are never written and stay zero.
                ind += 10;
            }
        }
        
        /// <summary>
        /// Produces the phone-call group image as a zero-filled buffer of DM_PHONECALL_SIZE - 2
        /// bytes, and no configuration field is written into it.
        /// </summary>
        public void Flash_DM_PhoneCallGroup_Init()
        {
            int ind = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_PHONECALL_SIZE - 2];
            ind += 100;
        }
        
        /// <summary>
        /// Produces an all-zero HDC1200 image of DM_HDC1200_SIZE - 2 bytes in the same way,
        /// replacing the previous contents of the shared buffer.
        /// </summary>
        public void Flash_DM_HDC1200Group_Init()
        {
            int ind = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_HDC1200_SIZE - 2];
            ind += 100;
        }
    }
}
