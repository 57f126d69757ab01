/*
 * Builds a flat byte image of one channel group in xmlMdWriteData.DalFlashOutBuff, with one method
 * for each of D_DM_ChnGroup_Structs_5 through _8 and the same layout in all four. Each call
 * allocates a new zero-filled buffer of DM_CHN_SIZE - 2 bytes and writes the channel count at
 * offset 0. It then appends one 80-byte record per channel, so channel n starts at offset 1 + 80 ×
 * n. Multi-byte fields are copied from BitConverter.GetBytes from the highest index used down to
 * 0, which gives big-endian order on a little-endian host. Every call replaces the shared buffer,
 * so the caller must take each image before building the next one.
 */
using System;
using System.Text;

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// 5档的保存FLASH缓冲数据，到FLASH,先保存到LOCAL
        /// </summary>
        public void Flash_DM_ChnGroup_5_Init()
        {
            // nFlashBufftemp is the only write cursor, and every field write post-increments it,
            // so the order of the statements below is the stored layout; inserting, removing or
            // reordering a write shifts every later offset in the record.
            int nFlashBufftemp = 0;
            // nByte only holds each BitConverter.GetBytes result, and only its elements 0 to 3 are
            // ever read from it.
            byte[] nByte = new byte[4];
            // The array is newly allocated on each call, so every byte starts at zero, including
            // the reserved gap in each record and any space after the last channel. It must hold 1
            // + 80 × ChnNum bytes, or a write past its end throws IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // Offset 0 holds the channel count as one byte, and channel records follow from offset
            // 1.
            xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_5.ChnNum;
            // Each pass writes exactly 80 bytes: 28 common bytes, 37 digital bytes including 9
            // reserved, and 15 analog and scan bytes. For example, channel nChn 2 starts at 1 + 2
            // × 80 = 161. If ChnNum is 0, only the count byte is written.
            for (int nChn = 0; nChn < xmlMdWriteData.D_DM_ChnGroup_Structs_5.ChnNum; nChn++)
            {

                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_OneGroup = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_OneGroup = xmlMdWriteData.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs[nChn];


                // ChnID fills record offsets 0–1, taking element 1 before element 0. On a
                // little-endian host that is high byte first, so ChnID 0x0102 is stored as 01 02.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.ChnID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                // The mode byte sits at record offset 2.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ChnMode;
                // The name occupies record offsets 3–18. The cursor is passed by value, so the
                // helper cannot move it, and the += 16 that follows is what skips the slot. The
                // slot is therefore always 16 bytes wide, whatever the length of the name.
                FlashOutBuff_16_Init(D_DM_OneGroup.ChnName, nFlashBufftemp);
                nFlashBufftemp += 16;
                // RcvFreq fills record offsets 19–22, from element 3 down to element 0. On a
                // little-endian host, 0x12345678 is stored as 12 34 56 78.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                // SendFreq uses the same four-byte order at offsets 23–26, and BitCtrl at offset
                // 27 closes the 28-byte common part.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.BitCtrl;

                // The digital part begins at record offset 28. Dig_Local_ID fills 28–31 and
                // Dig_Group_ID fills 32–35, both in descending element order, and the RxCC, TxCC
                // and time-zone bytes follow at 36–38.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTimeZone;

                //这里的扫描有效还是要检测一下，数字模式改成了有独立保存MEI模式为禁止扫描，然后信道内的写回来
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // Masking with 0xF7 clears only bit 3 (value 0x08) and keeps the other bits,
                    // so 0x0F becomes 0x07. The mask is applied before the write, so the stored
                    // byte carries the cleared bit.
                    D_DM_OneGroup.Dig_isBitCtrl_1 &= (Byte)0xF7;
                }

                // Control bytes 1–4 occupy record offsets 39–42, and the roam, receive-group and
                // call list bytes occupy 43–45.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_CallList;
                // The two jump-list fields take two bytes each, at offsets 46–47 and 48–49,
                // element 1 before element 0. On a little-endian host only their low 16 bits are
                // stored.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];


                // The alarm list byte, the two digital transmit parameter bytes and the three
                // encryption bytes fill record offsets 50–55.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time2;
                // Nine bytes at record offsets 56–64 are skipped without being written, so they
                // stay zero from the allocation. Removing this advance would move the whole analog
                // part up by nine bytes.
                nFlashBufftemp += 9;




                // The analog part begins at record offset 65, and the inline byte labels count
                // from here. By that count, Ana_TxToneCTCSS is analog byte 7 and Ana_BitTxPara is
                // analog byte 0x0C.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTRToneType;

                // The receive CTCSS and DCS bytes are analog bytes 5 and 6, at record offsets
                // 70–71.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneDCS;
                //第7字节扩充：2；第8字节扩展4；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneDCS;
                // The two receive parameter bytes are analog bytes 9 and 0x0A, at record offsets
                // 74–75.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_2;
                // Ana_RcvAutoResetTime is analog byte 0x0B, at record offset 76.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RcvAutoResetTime;
                //第c字节扩充2；第d字节扩展5；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTxPara;
                // Ana_AlarmList is analog byte 0x0D at record offset 78, which leaves ScanList as
                // the last byte of the record, at offset 79.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_AlarmList;
                //0第16字节，没有扩充字节
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ScanList;

            }
        }

        /// <summary>
        /// Serializes D_DM_ChnGroup_Structs_6 with the same count byte, 80-byte records, reserved
        /// gap and scan masking as the group-5 method. A change to the field order in one of the
        /// four methods must be made in the other three to keep their layouts the same.
        /// </summary>
        public void Flash_DM_ChnGroup_6_Init()
        {
            int nFlashBufftemp = 0;
            byte[] nByte = new byte[4];
            // Assigning a new array drops the reference to the image built by any earlier call, so
            // a caller that still needs that image must take it first.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_6.ChnNum;
            // With ChnNum 3, the last write lands at offset 1 + 3 × 80 - 1 = 240, so DM_CHN_SIZE -
            // 2 must be at least 241.
            for (int nChn = 0; nChn < xmlMdWriteData.D_DM_ChnGroup_Structs_6.ChnNum; nChn++)
            {

                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_OneGroup = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // The entry is read by index, so D_DM_Chn_Structs must have at least ChnNum
                // elements. Otherwise an IndexOutOfRangeException stops the build part-way,
                // leaving a partly filled buffer.
                D_DM_OneGroup = xmlMdWriteData.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs[nChn];


                nByte = BitConverter.GetBytes(D_DM_OneGroup.ChnID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ChnMode;
                // As in group 5, the name helper only receives the cursor value, and the explicit
                // += 16 is what moves past the slot.
                FlashOutBuff_16_Init(D_DM_OneGroup.ChnName, nFlashBufftemp);
                nFlashBufftemp += 16;
                nByte = BitConverter.GetBytes(D_DM_OneGroup.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.BitCtrl;

                // Dig_Group_ID follows Dig_Local_ID at record offsets 32–35 with no padding
                // between them.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTimeZone;

                //这里的扫描有效还是要检测一下，数字模式改成了有独立保存MEI模式为禁止扫描，然后信道内的写回来
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // isScan_Enable is checked inside the loop, so the mask is applied to each
                    // channel of the group in turn, not once for the whole group.
                    D_DM_OneGroup.Dig_isBitCtrl_1 &= (Byte)0xF7;
                }

                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_CallList;
                // The GPS jump list goes at record offsets 46–47, and the RRS jump list follows at
                // 48–49.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];


                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time2;
                // The reserved gap counts toward the 80-byte stride, so channel nChn + 1 always
                // begins exactly 80 bytes after channel nChn.
                nFlashBufftemp += 9;




                // Analog byte 0 at record offset 65 is Ana_BitAnaPara_1, followed by the command
                // type, the two analog control bytes and the tone type at 66–69.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTRToneType;

                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneDCS;
                //第7字节扩充：2；第8字节扩展4；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_2;
                // The auto-reset time is written as a single raw byte, with no scaling.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RcvAutoResetTime;
                //第c字节扩充2；第d字节扩展5；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_AlarmList;
                //16
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ScanList;

            }
        }

        /// <summary>
        /// Serializes D_DM_ChnGroup_Structs_7 into the shared DalFlashOutBuff with the same layout
        /// as the other group methods.
        /// </summary>
        public void Flash_DM_ChnGroup_7_Init()
        {
            int nFlashBufftemp = 0;
            byte[] nByte = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // A group with ChnNum 0 yields a buffer whose first byte is 0 and whose remaining
            // bytes are all zero.
            xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_7.ChnNum;
            for (int nChn = 0; nChn < xmlMdWriteData.D_DM_ChnGroup_Structs_7.ChnNum; nChn++)
            {

                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_OneGroup = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_OneGroup = xmlMdWriteData.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs[nChn];


                // For ChnID 300 (0x012C), the bytes 01 2C are written on a little-endian host.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.ChnID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ChnMode;
                FlashOutBuff_16_Init(D_DM_OneGroup.ChnName, nFlashBufftemp);
                nFlashBufftemp += 16;
                // Frequencies are copied as raw integers with no scaling, so the value held in
                // RcvFreq reaches the buffer unchanged apart from byte order.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.BitCtrl;

                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_TxCC;
                // Dig_BitTimeZone at record offset 38 is the last byte written before the scan
                // check. The check only alters Dig_isBitCtrl_1, which is written next at offset
                // 39.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTimeZone;

                //这里的扫描有效还是要检测一下，数字模式改成了有独立保存MEI模式为禁止扫描，然后信道内的写回来
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // The mask never sets a bit, it only clears 0x08. When scanning is enabled,
                    // the byte is written as held.
                    D_DM_OneGroup.Dig_isBitCtrl_1 &= (Byte)0xF7;
                }

                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_CallList;
                // Only elements 1 and 0 of each jump-list value are written, so each list uses
                // exactly two bytes of the record.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];


                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time2;
                // Skipping the gap instead of writing zeros relies on the fresh allocation above
                // to leave those nine bytes at zero.
                nFlashBufftemp += 9;




                // Analog bytes 0–4 are written here at record offsets 65–69.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTRToneType;

                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneDCS;
                //第7字节扩充：2；第8字节扩展4；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneCTCSS;
                // Ana_TxToneDCS is analog byte 8, at record offset 73.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RcvAutoResetTime;
                //第c字节扩充2；第d字节扩展5；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTxPara;
                // Ana_AlarmList at record offset 78 is followed only by ScanList, the final byte
                // of the 80-byte record.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_AlarmList;
                //16
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ScanList;

            }
        }


        /// <summary>
        /// Serializes D_DM_ChnGroup_Structs_8 and differs from the group 5–7 methods only in the
        /// group it reads.
        /// </summary>
        public void Flash_DM_ChnGroup_8_Init()
        {
            int nFlashBufftemp = 0;
            byte[] nByte = new byte[4];
            // The buffer size is fixed by DM_CHN_SIZE and not by ChnNum, so a group with more
            // channels than the buffer can hold fails partway with an exception instead of growing
            // the buffer.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // The count byte at offset 0 is written before any record, so it is present even when
            // no channel follows.
            xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_8.ChnNum;
            for (int nChn = 0; nChn < xmlMdWriteData.D_DM_ChnGroup_Structs_8.ChnNum; nChn++)
            {

                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct D_DM_OneGroup = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                D_DM_OneGroup = xmlMdWriteData.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs[nChn];


                nByte = BitConverter.GetBytes(D_DM_OneGroup.ChnID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ChnMode;
                FlashOutBuff_16_Init(D_DM_OneGroup.ChnName, nFlashBufftemp);
                nFlashBufftemp += 16;
                // On a little-endian host, a SendFreq or RcvFreq of 0x0A0B0C0D is stored as 0A 0B
                // 0C 0D at its four record offsets.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.BitCtrl;

                // Both 32-bit digital IDs use the same element 3 to element 0 order as the
                // frequencies.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[3];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[2];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTimeZone;

                //这里的扫描有效还是要检测一下，数字模式改成了有独立保存MEI模式为禁止扫描，然后信道内的写回来
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // The group-8 channels get the same clearing of bit 0x08 whenever the MEI
                    // detail setting disables scanning.
                    D_DM_OneGroup.Dig_isBitCtrl_1 &= (Byte)0xF7;
                }

                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_CallList;
                // The jump-list pair fills record offsets 46–49, high byte first on a
                // little-endian host.
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];
                nByte = BitConverter.GetBytes(D_DM_OneGroup.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[1];
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = nByte[0];


                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Dig_BitEncrypt_Time2;
                // The nine reserved bytes here, at record offsets 56–64, keep the analog part at
                // record offset 65 in all four layouts.
                nFlashBufftemp += 9;




                // The analog block starts here at record offset 65 and runs to offset 78, with
                // ScanList closing the record at 79.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTRToneType;

                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RxToneDCS;
                //第7字节扩充：2；第8字节扩展4；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneCTCSS;
                // The transmit DCS byte at record offset 73 follows the transmit CTCSS byte at 72,
                // mirroring the receive pair at 70–71.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_RcvAutoResetTime;
                //第c字节扩充2；第d字节扩展5；偏移
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_BitTxPara;
                // After Ana_AlarmList, only the ScanList byte remains in the record, after which
                // the cursor sits at the start of the next channel.
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.Ana_AlarmList;
                //16
                xmlMdWriteData.DalFlashOutBuff[nFlashBufftemp++] = D_DM_OneGroup.ScanList;

            }
        }

    }
}
