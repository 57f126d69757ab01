/*
 * Serializes the channels of groups 33 to 36 into the shared buffer
 * xmlMdWriteData.DalFlashOutBuff, one group per call. Each method allocates a fresh zero-filled
 * buffer of XmlDal.DM_CHN_SIZE - 2 bytes and writes the group's channel count as byte 0. It then
 * appends one fixed 80-byte record per channel, so channel k starts at offset 1 + 80k. Multi-byte
 * integers are written high byte first on a little-endian host, the 16-byte name is written by
 * FlashOutBuff_16_Init, and a 9-byte gap in each record stays zero. Each call replaces the buffer
 * field, so the caller must read the result before running the next group method.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MidaVel;
using MiteDor.Models.DP;

namespace MiteDor.Models.DP
{
    /// <summary>
    /// 写机数据
    /// </summary>
    public partial class Md_DP_WriteData
    {

        /// <summary>
        /// 写频道groupID为33
        /// </summary>
        public void Flash_DM_ChnGroup_33_Init()
        {
            // Count is the one write cursor for the buffer. Each field write post-increments it,
            // and regions it does not write itself are skipped with an explicit advance. At the
            // top of each loop pass it equals 1 + 80 × (channels already written).
            int Count = 0;
            byte[] array;
            // A new byte array is zero-filled by the runtime, so the 9 skipped bytes in each
            // record and any tail after the last record read as zero. The size must hold 1 + 80 ×
            // ChnNum bytes: for example, 3 channels need 241 bytes. A smaller buffer throws
            // IndexOutOfRangeException partway through the loop.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // The cast keeps only the low 8 bits of ChnNum, so if ChnNum is wider than a byte, 256
            // is written as 0. With ChnNum 0 the loop is skipped, and the buffer holds just this
            // zero byte followed by zeros.
            xmlMdWriteData.DalFlashOutBuff[Count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_33.ChnNum;

            // ChnNum both bounds the loop and indexes D_DM_Chn_Structs, so that array must hold at
            // least ChnNum entries or the read below throws.
            for (int TempCnt = 0; TempCnt < xmlMdWriteData.D_DM_ChnGroup_Structs_33.ChnNum; TempCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct Dal_Chn_Out = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                Dal_Chn_Out = xmlMdWriteData.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs[TempCnt];

                // BitConverter.GetBytes follows host byte order. Taking array[1] before array[0]
                // therefore writes ChnID's two low bytes high byte first on a little-endian host:
                // for example, 0x0102 becomes 01 02 at record offsets 0 and 1. ChnMode then takes
                // offset 2.
                array = BitConverter.GetBytes(Dal_Chn_Out.ChnID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ChnMode;

                // Count is passed by value, so the helper cannot move the cursor. The name field
                // at record offsets 3 to 18 is covered by the explicit advance of 16 on the next
                // line. Changing the field width in one place without the other shifts every later
                // field.
                FlashOutBuff_16_Init(Dal_Chn_Out.ChnName, Count);
                Count += 16;

                // The two frequencies take four bytes each at record offsets 19 and 23, most
                // significant byte first on a little-endian host. For example, 0x1A2B3C4D is
                // written as 1A 2B 3C 4D.
                array = BitConverter.GetBytes(Dal_Chn_Out.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                // BitCtrl is the single byte at record offset 27, between the send frequency and
                // Dig_Local_ID.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.BitCtrl;

                // Dig_Local_ID and Dig_Group_ID follow at record offsets 28 and 32, four bytes
                // each, high byte first. Dig_RxCC, Dig_TxCC and Dig_BitTimeZone then fill offsets
                // 36 to 38.
                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTimeZone;
                // When isScan_Enable is false, the mask 0xF7 clears only bit 3 (0x08) of
                // Dig_isBitCtrl_1 before it is written; for example, 0x2D becomes 0x25, and 0x25
                // stays 0x25. The change is made on Dal_Chn_Out, so whether the stored channel
                // changes too depends on whether the channel type is a class or a struct.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    Dal_Chn_Out.Dig_isBitCtrl_1 &= 0xf7;
                }
                // The four Dig_isBitCtrl bytes take record offsets 39 to 42. Dig_RoamList,
                // Dig_RcvGroupList and Dig_CallList take 43 to 45.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_CallList;

                // Dig_GpsJumpChnList and Dig_RRSJumpChnList take two bytes each at record offsets
                // 46 and 48. Like ChnID, only array indices 1 and 0 are written, high byte first.
                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];
                // Dig_AlarmList, the two Dig_BitTxPara bytes and the three Dig_BitEncrypt bytes
                // fill record offsets 50 to 55 in this exact order.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time2;
                // Record offsets 56 to 64 are skipped, not written, so they keep the zeros of the
                // freshly allocated buffer. The Ana_ fields resume at offset 65.
                Count += 9;

                // The Ana_ block runs through record offsets 65 to 73: parameter byte, command
                // type, two control bytes, tone type, then receive CTCSS/DCS before transmit
                // CTCSS/DCS.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_AlarmList;
                // ScanList is the last byte of the record, at offset 79. This leaves Count exactly
                // 80 past where this channel began, which is where the next channel's ChnID goes.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ScanList;
            }
        }
        /// <summary>
        /// 写频道groupID为34
        /// </summary>
        public void Flash_DM_ChnGroup_34_Init()
        {
            // Same forward-only cursor as in the group 33 method. In group 34, channel 1 starts at
            // offset 81 and its name at offset 84.
            int Count = 0;
            byte[] array;
            // Reallocating here drops the reference to whatever buffer a previous group method
            // left in the field.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Byte 0 now carries group 34's ChnNum, truncated to 8 bits like the group 33 count.
            xmlMdWriteData.DalFlashOutBuff[Count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_34.ChnNum;

            // Group 34's channel array must hold at least ChnNum entries for this loop to run
            // without throwing.
            for (int TempCnt = 0; TempCnt < xmlMdWriteData.D_DM_ChnGroup_Structs_34.ChnNum; TempCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct Dal_Chn_Out = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                Dal_Chn_Out = xmlMdWriteData.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs[TempCnt];

                array = BitConverter.GetBytes(Dal_Chn_Out.ChnID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ChnMode;

                // The cursor advance after this call must stay 16 to match the name width.
                // Otherwise the frequency bytes land inside or beyond the name region.
                FlashOutBuff_16_Init(Dal_Chn_Out.ChnName, Count);
                Count += 16;

                array = BitConverter.GetBytes(Dal_Chn_Out.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                // BitCtrl sits between the send frequency and the four-byte Dig_Local_ID, at
                // record offset 27.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.BitCtrl;

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTimeZone;       
                // isScan_Enable is read inside the loop but is not tied to the group, so every
                // channel in the group gets the same bit-3 treatment.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    Dal_Chn_Out.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_CallList;

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                // Dig_RRSJumpChnList fills record offsets 48 and 49. The six single-byte Dig_
                // fields that follow end at offset 55.
                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time2;
                // The same 9-byte zero gap keeps group 34 records byte-compatible with the other
                // group methods.
                Count += 9;

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_AlarmList;
                // After the last channel, Count equals 1 + 80 × ChnNum. Bytes beyond that up to
                // the buffer end remain zero.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ScanList;
            }
        }
        /// <summary>
        /// 写频道groupID为35
        /// </summary>
        public void Flash_DM_ChnGroup_35_Init()
        {
            // Cursor for group 35, starting at byte 0. Record k begins at 1 + 80k: for example,
            // channel 2 starts at 161.
            int Count = 0;
            byte[] array;
            // The buffer length does not depend on ChnNum. A large group can exceed it, and then
            // the write that passes the end throws.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Group 35's channel count goes in byte 0. A reader needs this count to know how many
            // 80-byte records follow.
            xmlMdWriteData.DalFlashOutBuff[Count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_35.ChnNum;

            // With ChnNum 0 no record is written, and the buffer is all zeros.
            for (int TempCnt = 0; TempCnt < xmlMdWriteData.D_DM_ChnGroup_Structs_35.ChnNum; TempCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct Dal_Chn_Out = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                Dal_Chn_Out = xmlMdWriteData.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs[TempCnt];

                array = BitConverter.GetBytes(Dal_Chn_Out.ChnID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ChnMode;

                // The name is written from the current cursor, record offset 3. The helper's own
                // behaviour decides how short or long names fill the 16 bytes.
                FlashOutBuff_16_Init(Dal_Chn_Out.ChnName, Count);
                Count += 16;

                array = BitConverter.GetBytes(Dal_Chn_Out.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                // For channel 0 of group 35, this BitCtrl byte lands at buffer offset 1 + 27 = 28.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.BitCtrl;

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTimeZone;
       
                // For example, a Dig_isBitCtrl_1 of 0xFF is written as 0xF7 when isScan_Enable is
                // false, and as 0xFF when it is true.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    Dal_Chn_Out.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_CallList;

                // Dig_GpsJumpChnList's two written bytes sit at record offsets 46 and 47, high
                // byte first on a little-endian host.
                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time2;
                // The skipped 9 bytes are still counted in the 80-byte record length. Removing
                // this advance would shift every Ana_ field and every later channel.
                Count += 9;

                // For channel 0 of group 35, Ana_BitAnaPara_1 lands at buffer offset 1 + 65 = 66.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_AlarmList;
                // ScanList closes the record at offset 79. The next pass begins exactly 80 bytes
                // after this record started.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ScanList;
            }
        }
        /// <summary>
        /// 写频道groupID为36
        /// </summary>
        public void Flash_DM_ChnGroup_36_Init()
        {
            // Cursor for group 36. All offsets below follow the same 80-byte record used by the
            // other three group methods.
            int Count = 0;
            byte[] array;
            // A fresh zero-filled buffer replaces the field, so group 36 output never mixes with
            // bytes from an earlier group.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
            // Group 36's ChnNum is cast to byte for the count in byte 0.
            xmlMdWriteData.DalFlashOutBuff[Count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_36.ChnNum;

            // Each pass reads one stored channel of group 36 and appends its record at the current
            // cursor.
            for (int TempCnt = 0; TempCnt < xmlMdWriteData.D_DM_ChnGroup_Structs_36.ChnNum; TempCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct Dal_Chn_Out = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                Dal_Chn_Out = xmlMdWriteData.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs[TempCnt];

                array = BitConverter.GetBytes(Dal_Chn_Out.ChnID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ChnMode;

                // Count points at record offset 3 here. Advancing by 16 afterwards places RcvFreq
                // at offset 19.
                FlashOutBuff_16_Init(Dal_Chn_Out.ChnName, Count);
                Count += 16;

                array = BitConverter.GetBytes(Dal_Chn_Out.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                // Channel 1 of group 36 puts this BitCtrl byte at buffer offset 81 + 27 = 108.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.BitCtrl;

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[3];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[2];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTimeZone;
                // The scan-bit clear touches only Dig_isBitCtrl_1. Dig_isBitCtrl_2 to
                // Dig_isBitCtrl_4 and Ana_isBitCtrl_1 and Ana_isBitCtrl_2 are written as stored.
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    Dal_Chn_Out.Dig_isBitCtrl_1 &= 0xf7;
                }
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_CallList;

                // These two-byte fields take only GetBytes indices 1 and 0, so their layout
                // matches ChnID's.
                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];

                array = BitConverter.GetBytes(Dal_Chn_Out.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[1];
                xmlMdWriteData.DalFlashOutBuff[Count++] = array[0];
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_AlarmList;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Dig_BitEncrypt_Time2;
                // Record offsets 56 to 64 stay zero for every group 36 channel.
                Count += 9;

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitRcvPara_2;
                // Ana_RcvAutoResetTime is written as one raw byte at record offset 76, with no
                // scaling.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.Ana_AlarmList;
                // The final ScanList write leaves Count at 1 + 80 × (channels written so far).
                // Group 36 ends the same way as groups 33 to 35.
                xmlMdWriteData.DalFlashOutBuff[Count++] = Dal_Chn_Out.ScanList;
            }
        }
    }
}
