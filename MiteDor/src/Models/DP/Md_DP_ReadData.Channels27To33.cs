/*
 * Turns raw byte blocks into channel records for channel groups 27 through 33, one public method
 * per group, each writing only its own group object inside the shared xmlMdReadData field. Every
 * block starts with a single count byte, followed by that many fixed 80-byte channel records laid
 * end to end. Each record is parsed field by field into a new D_DM_Chn_Struct, and the struct is
 * appended to the group's list. The methods use only locals besides that field and the shared
 * GetStringFromBytes helper. They can therefore be called in any order, and each call replaces the
 * previous contents of its group.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using MidaVel;

namespace MiteDor.Models.DP
{
    /// <summary>
    /// 读取DSP的数据：读取小机Flash和EEPROM中的参数
    /// </summary>
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// Rebuilds group 27 from a block holding one count byte and then N records of 80 bytes
        /// each, so a full block is 1 + 80·N bytes long; the allowed maximum of 50 channels needs
        /// 4001 bytes. Fields wider than one byte arrive most significant byte first and are
        /// rebuilt through TempArry4. If the array ends before the last record does, indexing
        /// throws IndexOutOfRangeException. The channels already added then stay in the list, while
        /// ChnNum still holds the header count.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_27_Info(byte[] bytes)
        {
            // ByteIndex is the only read cursor, and every field read moves it forward. The order
            // of the statements below is therefore the record layout itself: reordering or
            // dropping one read shifts every later field.
            int ByteIndex = 0;
            // One scratch buffer serves every multi-byte field of every channel in this call. Only
            // the positions written since its last reset carry meaning.
            byte[] TempArry4 = new byte[4];

            // The count is the block's first byte (offset 0), so the record of channel i starts at
            // offset 1 + 80·i; for example, channel 0 starts at 1 and channel 2 at 161.
            xmlMdReadData.D_DM_ChnGroup_Structs_27.ChnNum = bytes[ByteIndex++];
            // A count above 50 is taken as invalid and set to zero. A header byte of 0xFF, for
            // instance, yields an empty group instead of a loop over 255 records.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_27.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_27.ChnNum = 0;

            // Clearing first makes the call replace the group's earlier channels rather than
            // append to them. With a count of zero, the group simply ends up empty.
            xmlMdReadData.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs.Clear();

            // The loop bound is the stored count after the clamp above, so it runs from 0 to at
            // most 50 records.
            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_27.ChnNum; iCnt++)
            {
                // A new struct is made for each record, so each list entry is a separate object.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // The reset guarantees that positions 2 and 3 are zero, so the two-byte ChnID
                // below decodes to a value from 0 to 65535.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // Two-byte big-endian field at record offsets 0–1. The first byte goes to [1] and
                // the second to [0], so on a little-endian host BitConverter reads the pair 0x01
                // 0x2C as 0x012C, which is 300.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                // One byte at record offset 2.
                OneChn.ChnMode = bytes[ByteIndex++];

                // The name occupies offsets 3–18. GetStringFromBytes receives ByteIndex by value
                // and cannot move it, which is why the next line advances the cursor by the
                // 16-byte field width.
                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                // Four-byte big-endian field at offsets 19–22. The first wire byte lands in [3],
                // the most significant position on a little-endian host, so 0x1A 0x2B 0x3C 0x4D
                // becomes 0x1A2B3C4D. All four positions are overwritten, so no reset is needed
                // before this read.
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                // SendFreq uses the same four-byte big-endian layout at offsets 23–26.
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                // BitCtrl is the single byte at offset 27, placed between SendFreq and
                // Dig_Local_ID.
                OneChn.BitCtrl = bytes[ByteIndex++];
                // Dig_Local_ID (offsets 28–31) and Dig_Group_ID (32–35) are full four-byte
                // big-endian reads, so each one overwrites the whole buffer.
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                // Seven one-byte fields at offsets 36–42, each taken in this fixed order.
                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                // Three list bytes at offsets 43–45.
                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                // After Dig_Group_ID, positions [2] and [3] still hold that ID's upper bytes.
                // Without this reset, a two-byte read of 0x00 0x05 following a group ID of
                // 0x12345678 would decode as 0x12340005 instead of 5.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // Dig_GpsJumpChnList is a two-byte big-endian value at offsets 46–47.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                // The upper positions are still zero from the reset above, since the previous read
                // wrote only [0] and [1]. Dig_RRSJumpChnList at offsets 48–49 therefore needs no
                // second reset.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                // Six one-byte fields at offsets 50–55 close the digital part of the record.
                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // Nine bytes at offsets 56–64 are skipped without being stored. The analog fields
                // start after them at offset 65, that is, 56 bytes already read plus 9.
                ByteIndex += 9;

                // Five analog bytes at offsets 65–69.
                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                // Ten one-byte fields at offsets 70–79, ending with ScanList, the last byte of the
                // record. After it the cursor is exactly 80 past the record start, on the next
                // record's ChnID.
                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                OneChn.ScanList = bytes[ByteIndex++];

                // A channel is appended only after all 80 of its bytes have been read. A record
                // cut short by the end of the array is therefore never added.
                xmlMdReadData.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs.Add(OneChn);
            }
        }

        /// <summary>
        /// Parses group 28 with the same count byte, the same 50-channel clamp and the same 80-byte
        /// record as group 27; only the target object differs. The record layout is written out
        /// separately in each of these methods, and every read matches the other groups' methods
        /// statement for statement.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_28_Info(byte[] bytes)
        {
            // The cursor starts at zero, so the block must begin with the count byte; no header
            // precedes it.
            int ByteIndex = 0;
            byte[] TempArry4 = new byte[4];

            // For example, a count byte of 3 means the block should be 1 + 3·80 = 241 bytes, and
            // the records start at offsets 1, 81 and 161.
            xmlMdReadData.D_DM_ChnGroup_Structs_28.ChnNum = bytes[ByteIndex++];
            // Zero and 50 are both kept as they are; only values from 51 to 255 are reset to zero.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_28.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_28.ChnNum = 0;

            // The list is emptied even when the count was clamped to zero, so an invalid header
            // leaves group 28 with no channels.
            xmlMdReadData.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs.Clear();

            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_28.ChnNum; iCnt++)
            {
                // A new struct is created per record, so no fields carry over from the previous
                // channel.
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // This reset at the start of each record keeps ChnID free of leftover upper bytes.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // A ChnID of 0x00 0x10 on the wire becomes 16.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.ChnMode = bytes[ByteIndex++];

                // The name field is always 16 bytes wide, whatever the decoded string's length,
                // and the cursor is advanced by 16 on the next line.
                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                // RcvFreq and SendFreq decode as signed Int32. A first byte of 0x80 or higher
                // therefore gives a negative number.
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                // BitCtrl is read directly as a byte and goes through no buffer.
                OneChn.BitCtrl = bytes[ByteIndex++];
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                // The upper buffer bytes are cleared here, between the four-byte IDs and the
                // two-byte lists; moving the two-byte reads before this reset would mix in
                // Dig_Group_ID bytes.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // The skipped bytes are not stored anywhere, so they are neither validated nor
                // preserved by this parse.
                ByteIndex += 9;

                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                OneChn.ScanList = bytes[ByteIndex++];

                // The list's order follows record order in the block, so entry i comes from bytes
                // 1 + 80·i through 80 + 80·i.
                xmlMdReadData.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs.Add(OneChn);
            }
        }

        /// <summary>
        /// Parses group 29 using the layout of the neighbouring methods. The records start at
        /// offset 1, step 80 bytes, and the count is capped at 50.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_29_Info(byte[] bytes)
        {
            int ByteIndex = 0;
            byte[] TempArry4 = new byte[4];

            // The count is read before any reset of the group, so the stored ChnNum shows the
            // header value, or zero if it was clamped.
            xmlMdReadData.D_DM_ChnGroup_Structs_29.ChnNum = bytes[ByteIndex++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_29.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_29.ChnNum = 0;

            // Emptying the list before parsing means a failed parse does not mix new channels with
            // ones from an earlier call.
            xmlMdReadData.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs.Clear();

            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_29.ChnNum; iCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // Upper buffer positions are zero here, so the ID cannot exceed 65535.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.ChnMode = bytes[ByteIndex++];

                // The name is decoded from offsets 3–18 of the current record.
                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                // Offset 27 holds BitCtrl; the four-byte Dig_Local_ID follows at 28.
                OneChn.BitCtrl = bytes[ByteIndex++];
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                // This reset is required because the previous reads filled all four buffer
                // positions.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // After this skip the cursor points at offset 65 of the current record, where the
                // analog bytes begin.
                ByteIndex += 9;

                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                // ScanList is offset 79, the record's final byte.
                OneChn.ScanList = bytes[ByteIndex++];

                xmlMdReadData.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs.Add(OneChn);
            }
        }

        /// <summary>
        /// Parses group 30. Its record layout, count handling and error behaviour are the same as
        /// the methods for groups 27–29.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_30_Info(byte[] bytes)
        {
            int ByteIndex = 0;
            byte[] TempArry4 = new byte[4];

            // With a count byte of 50, the block must hold 4001 bytes for all records to be read.
            xmlMdReadData.D_DM_ChnGroup_Structs_30.ChnNum = bytes[ByteIndex++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_30.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_30.ChnNum = 0;

            // The group's list is cleared so that it holds only channels from this block.
            xmlMdReadData.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs.Clear();

            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_30.ChnNum; iCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // For example, wire bytes 0xFF 0xFF give ChnID 65535, the largest value this
                // two-byte field can hold.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.ChnMode = bytes[ByteIndex++];

                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                // Four-byte fields need no reset because every buffer position is written before
                // the conversion.
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                OneChn.BitCtrl = bytes[ByteIndex++];
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // Both jump-list values come from two bytes each, so they range from 0 to 65535.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // The cursor moves from offset 56 to offset 65 here.
                ByteIndex += 9;

                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                OneChn.ScanList = bytes[ByteIndex++];

                // The channel is stored only once every field of the record has been read.
                xmlMdReadData.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs.Add(OneChn);
            }
        }

        /// <summary>
        /// Parses group 31 with the shared 80-byte record layout, writing into
        /// D_DM_ChnGroup_Structs_31 only.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_31_Info(byte[] bytes)
        {
            int ByteIndex = 0;
            byte[] TempArry4 = new byte[4];

            // The header byte is the block's only count field; the records that follow carry no
            // length of their own.
            xmlMdReadData.D_DM_ChnGroup_Structs_31.ChnNum = bytes[ByteIndex++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_31.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_31.ChnNum = 0;

            // The list is cleared before any record is read.
            xmlMdReadData.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs.Clear();

            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_31.ChnNum; iCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // ChnID comes from the first two record bytes, most significant byte first.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.ChnMode = bytes[ByteIndex++];

                // The 16-byte name field is passed to GetStringFromBytes at the current cursor.
                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                OneChn.BitCtrl = bytes[ByteIndex++];
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                // Dig_Group_ID takes offsets 32–35 and is the last four-byte field in the record.
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                // The leftover upper bytes of Dig_Group_ID are cleared before the two-byte reads.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // Nine unread bytes; their contents do not affect any stored field.
                ByteIndex += 9;

                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                OneChn.ScanList = bytes[ByteIndex++];

                // Appending order matches wire order.
                xmlMdReadData.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs.Add(OneChn);
            }
        }

        /// <summary>
        /// Parses group 32 with the same layout, clamp and error behaviour as the other group
        /// methods.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_32_Info(byte[] bytes)
        {
            int ByteIndex = 0;
            byte[] TempArry4 = new byte[4];

            // The count byte sits at offset 0; channel i's record starts at 1 + 80·i, for example
            // 3921 for i = 49.
            xmlMdReadData.D_DM_ChnGroup_Structs_32.ChnNum = bytes[ByteIndex++];
            if (xmlMdReadData.D_DM_ChnGroup_Structs_32.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_32.ChnNum = 0;

            // An empty list results when the count is zero or was clamped.
            xmlMdReadData.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs.Clear();

            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_32.ChnNum; iCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // The reset above keeps [2] and [3] at zero for this two-byte read.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.ChnMode = bytes[ByteIndex++];

                // The cursor is at offset 3 of the record here.
                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                OneChn.BitCtrl = bytes[ByteIndex++];
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                // This reset separates the four-byte ID reads from the two-byte list reads.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // The analog fields start at record offset 65.
                ByteIndex += 9;

                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                OneChn.ScanList = bytes[ByteIndex++];

                // Only fully read channels reach the list.
                xmlMdReadData.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs.Add(OneChn);
            }
        }

        /// <summary>
        /// Parses group 33, the last group handled here, with the same 80-byte record layout as
        /// groups 27–32.
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_33_Info(byte[] bytes)
        {
            int ByteIndex = 0;
            byte[] TempArry4 = new byte[4];

            // The count byte is read first, at offset 0.
            xmlMdReadData.D_DM_ChnGroup_Structs_33.ChnNum = bytes[ByteIndex++];
            // Counts above 50 become zero, which leaves the group empty.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_33.ChnNum > 50)
                xmlMdReadData.D_DM_ChnGroup_Structs_33.ChnNum = 0;

            // Previous channels of group 33 are dropped before parsing.
            xmlMdReadData.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs.Clear();

            for (int iCnt = 0; iCnt < xmlMdReadData.D_DM_ChnGroup_Structs_33.ChnNum; iCnt++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct OneChn = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                // ChnID is the two-byte big-endian value at offsets 0–1.
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.ChnID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.ChnMode = bytes[ByteIndex++];

                // Name field at offsets 3–18, advanced by hand afterwards.
                OneChn.ChnName = GetStringFromBytes(bytes, ByteIndex, 16);
                ByteIndex += 16;

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.RcvFreq = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.SendFreq = BitConverter.ToInt32(TempArry4, 0);

                OneChn.BitCtrl = bytes[ByteIndex++];
                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Local_ID = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[3] = bytes[ByteIndex++];
                TempArry4[2] = bytes[ByteIndex++];
                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_Group_ID = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_RxCC = bytes[ByteIndex++];
                OneChn.Dig_TxCC = bytes[ByteIndex++];
                OneChn.Dig_BitTimeZone = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_3 = bytes[ByteIndex++];
                OneChn.Dig_isBitCtrl_4 = bytes[ByteIndex++];

                OneChn.Dig_RoamList = bytes[ByteIndex++];
                OneChn.Dig_RcvGroupList = bytes[ByteIndex++];
                OneChn.Dig_CallList = bytes[ByteIndex++];

                // The reset clears bytes left over from Dig_Group_ID.
                for (int k = 0; k < 4; k++)
                    TempArry4[k] = 0x00;

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_GpsJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                TempArry4[1] = bytes[ByteIndex++];
                TempArry4[0] = bytes[ByteIndex++];
                OneChn.Dig_RRSJumpChnList = BitConverter.ToInt32(TempArry4, 0);

                OneChn.Dig_AlarmList = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_1 = bytes[ByteIndex++];
                OneChn.Dig_BitTxPara_2 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Base = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time1 = bytes[ByteIndex++];
                OneChn.Dig_BitEncrypt_Time2 = bytes[ByteIndex++];
                // Offsets 56–64 are skipped.
                ByteIndex += 9;

                OneChn.Ana_BitAnaPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitCmdType = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_1 = bytes[ByteIndex++];
                OneChn.Ana_isBitCtrl_2 = bytes[ByteIndex++];
                OneChn.Ana_BitTRToneType = bytes[ByteIndex++];

                OneChn.Ana_RxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_RxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_TxToneCTCSS = bytes[ByteIndex++];
                OneChn.Ana_TxToneDCS = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_1 = bytes[ByteIndex++];
                OneChn.Ana_BitRcvPara_2 = bytes[ByteIndex++];
                OneChn.Ana_RcvAutoResetTime = bytes[ByteIndex++];
                OneChn.Ana_BitTxPara = bytes[ByteIndex++];
                OneChn.Ana_AlarmList = bytes[ByteIndex++];
                // ScanList at offset 79 ends the record, and the cursor lands on the next record's
                // first byte.
                OneChn.ScanList = bytes[ByteIndex++];

                // The completed channel is appended to group 33's list.
                xmlMdReadData.D_DM_ChnGroup_Structs_33.D_DM_Chn_Structs.Add(OneChn);
            }
        }
    }
}
