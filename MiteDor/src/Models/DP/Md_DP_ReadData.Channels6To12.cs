/*
 * Decodes raw channel-group buffers for groups 6 through 12 into the matching group objects on
 * xmlMdReadData, one method per group with identical parsing logic. Each method reads the first
 * byte as a channel count, treats any count above 50 as zero, empties that group's channel list,
 * and then walks consecutive 80-byte records, building one channel object per record and appending
 * it. Multi-byte fields are stored most significant byte first and are rebuilt through a 4-byte
 * scratch array passed to BitConverter.ToInt32, so the order in which that array is cleared and
 * filled matters. Each call fully replaces its own group's channel list and touches no other
 * group.
 */
using System;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_6_Info(byte[] bytes)
        {
            // index is the only read cursor into the buffer, and every field read post-increments
            // it, so fields must be consumed in exactly the order the record lays them out.
            // Starting at 0 means the count byte at bytes[0] is taken first and the first record
            // begins at bytes[1].
            int index = 0;
            // bid is one scratch array reused for every multi-byte field of every record.
            // BitConverter.ToInt32 always reads all four slots, so whatever a field does not
            // overwrite becomes part of its value.
            byte[] bid = new byte[4];

            // The first byte of the buffer holds how many 80-byte channel records follow it.
            xmlMdReadData.D_DM_ChnGroup_Structs_6.ChnNum = bytes[index++];
            // Counts from 0 to 50 inclusive are accepted. Anything larger, for example 0xFF (255),
            // is treated as no channels at all.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_6.ChnNum > 50)
            {
                // With the count forced to 0 the loop below never runs. The group therefore ends
                // with an empty list instead of trying to read 255 × 80 bytes.
                xmlMdReadData.D_DM_ChnGroup_Structs_6.ChnNum = 0;
            }
            // Clearing before parsing makes each call replace the group's channels rather than
            // append to those from an earlier call. The clear runs even when the count is zero.
            xmlMdReadData.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Clear();
            // Record i occupies bytes[1 + 80*i] through bytes[80 + 80*i], so the buffer needs at
            // least 1 + 80 × ChnNum bytes (4001 for 50 channels). A shorter buffer throws
            // IndexOutOfRangeException partway through, leaving the channels already appended in
            // the list.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_6.ChnNum; i++)
            {
                // A new object is made per record so that no field value carries over from the
                // previous channel.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // Zeroing all four slots leaves bid[2] and bid[3] at 0, so the two-byte ChnID
                    // below decodes to a value from 0 to 65535.
                    bid[j] = 0;
                }
                // The first stored byte goes into bid[1], the high position on a little-endian
                // host, so ChnID is read high byte first. For example, 0x01 0x02 gives bid =
                // {0x02, 0x01, 0, 0}, which decodes as 0x0102 = 258.
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // GetStringFromBytes receives index by value, so the cursor is moved past the
                // 16-byte name here. Without this line every later field would be read 16 bytes
                // too early.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The four bytes were placed into bid in reverse order, which rebuilds the
                // record's big-endian value. For example, 0x00 0x01 0x86 0xA0 gives bid = {0xA0,
                // 0x86, 0x01, 0x00}, which is 100000 on a little-endian host. ToInt32 is signed,
                // so a first byte of 0x80 or above yields a negative number.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // SendFreq uses the same high-byte-first decoding as RcvFreq. All four slots of
                // bid are overwritten, so no clearing is needed before it.
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For the first record, buffer indices equal the one-based position numbers in
                // these comments, because the count byte at index 0 shifts everything by exactly
                // one. Dig_Local_ID is therefore read from bytes[29..32].
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // After this field, bid[3] and bid[2] still hold Dig_Group_ID's two high-order
                // bytes. That is why the next two-byte field starts by clearing bid.
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // Without this reset, Dig_GpsJumpChnList would inherit Dig_Group_ID's upper
                    // bytes. For example, a group ID of 0x00 0x01 0x00 0x05 followed by jump bytes
                    // 0x00 0x03 would decode as 0x00010003 = 65539 instead of 3.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);
                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // There is no clear before Dig_RRSJumpChnList; it relies on bid[2] and bid[3]
                // still being zero from the reset above. Moving any four-byte field between these
                // two reads would put stray high bytes into this value.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // A channel is appended only after all 80 of its bytes are read, so a record cut
                // off by the end of the buffer never reaches the list. The nine reserved bytes
                // before the Ana_ fields are skipped unread, and on a normal return index sits at
                // 1 + 80 × ChnNum.
                xmlMdReadData.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Add(structTemp);
            }
        }


        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_7_Info(byte[] bytes)
        {
            // The cursor only moves forward and starts at the count byte. Group 7 uses the same
            // count byte plus 80-byte records as groups 6 and 8–12, so any layout change has to be
            // made in all seven readers alike.
            int index = 0;
            // Each call allocates a new scratch array, so nothing decoded in an earlier call can
            // leak into this group's first ChnID.
            byte[] bid = new byte[4];

            // For example, a count byte of 3 means three records occupying bytes[1..240].
            xmlMdReadData.D_DM_ChnGroup_Structs_7.ChnNum = bytes[index++];
            // The limit is inclusive: a count of 50 is parsed, while 51 becomes 0.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_7.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_7.ChnNum = 0;
            }
            // The clear runs after the count has been stored and clamped. On a rejected count,
            // both ChnNum and the list read as empty afterwards.
            xmlMdReadData.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Clear();
            // The loop bound is the stored ChnNum, so the clamped value decides how many records
            // are taken.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_7.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // This reset matters most on later iterations, where bid may still hold bytes
                    // from the previous channel's fields.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, ChnID bytes 0x00 0x07 decode as 7, and the two zeroed high slots
                // keep the result non-negative.
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // After this step, index points at record offset 19, where RcvFreq begins. For
                // record i = 1 that is buffer index 1 + 80 + 19 = 100.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x1A 0x2B 0x3C 0x4D are reversed into bid and decode as
                // 0x1A2B3C4D = 439041101.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // BitCtrl, read next, is a single byte stored exactly as read; no bit masking
                // happens in this method.
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Dig_Local_ID is decoded as a full signed 32-bit value in the same big-endian way
                // as the frequencies.
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Dig_Group_ID is the last four-byte field in the record. From here on, bid is
                // only used for two-byte values, which need the upper slots zeroed.
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // Clearing here, after the run of single-byte fields, wipes the upper slots
                    // that Dig_Group_ID filled.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Because the upper slots are zero, this value always lies between 0 and 65535.
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);

                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // This read reuses the zeroed upper slots from the clear before
                // Dig_GpsJumpChnList. Its result likewise stays between 0 and 65535.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // Records are appended in buffer order, so list position i matches record i. The
                // Ana_ bytes that precede this come after nine skipped reserved bytes, at record
                // offsets 65 to 79.
                xmlMdReadData.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Add(structTemp);
            }
        }

        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_8_Info(byte[] bytes)
        {
            // The parse is position-based with no markers or lengths inside a record; the meaning
            // of each byte depends only on how far index has advanced.
            int index = 0;
            // The scratch array is local to this call, and every two-byte field resets it before
            // use.
            byte[] bid = new byte[4];

            // The largest accepted count, 50, requires a 4001-byte buffer: one count byte plus 50
            // × 80 record bytes.
            xmlMdReadData.D_DM_ChnGroup_Structs_8.ChnNum = bytes[index++];
            // Only counts above 50 are rejected. A count byte of exactly 0 needs no special case,
            // since the loop simply does not run.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_8.ChnNum > 50)
            {
                // Resetting the stored count, not just skipping the loop, keeps ChnNum consistent
                // with the empty list left behind.
                xmlMdReadData.D_DM_ChnGroup_Structs_8.ChnNum = 0;
            }
            // The old entries are discarded before any new record is read, so if parsing throws
            // partway, the list holds only channels from this call.
            xmlMdReadData.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Clear();
            // Each pass consumes exactly 80 bytes: 19 for ID, mode and name, 8 for the two
            // frequencies, 1 control byte, 28 for Dig_ fields up to Dig_BitEncrypt_Time2, 9
            // reserved, and 15 Ana_ and scan bytes.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_8.ChnNum; i++)
            {
                // The object is filled field by field, and only the fields listed below are set
                // from the buffer.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // bid is cleared before ChnID so the two bytes written next are the only
                    // non-zero ones.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, ChnID bytes 0x03 0xE8 give bid = {0xE8, 0x03, 0, 0}, which is 1000.
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // The name spans record bytes 4 to 19, so skipping 16 leaves the cursor on
                // RcvFreq.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Since ToInt32 is signed, bytes 0xFF 0xFF 0xFF 0xFF decode as -1 rather than
                // 4294967295.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // After SendFreq, index is at record offset 27, the single control byte.
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x00 0x00 0x30 0x39 decode as 0x3039 = 12345.
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The next eleven single-byte fields, from Dig_RxCC to Dig_CallList, go straight
                // into the object without touching bid.
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // Here the reset undoes the upper bytes written by Dig_Group_ID. The earlier
                    // reset before ChnID protected against the previous record's leftovers
                    // instead.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The two bytes come high byte first: 0x00 0x03 becomes 3, and 0x01 0x00 becomes
                // 256.
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);

                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // This value is correct only while bid[2] and bid[3] remain zero from the reset
                // before Dig_GpsJumpChnList.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // On return, index has advanced by 1 + 80 × ChnNum. Any bytes past that point in
                // the buffer are ignored.
                xmlMdReadData.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Add(structTemp);
            }
        
        }


        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_9_Info(byte[] bytes)
        {
            // Reading starts at bytes[0]. The method assumes the buffer begins with the count
            // byte, with no header before it.
            int index = 0;
            // bid holds up to four bytes in reverse order so that BitConverter.ToInt32 yields the
            // big-endian value on a little-endian host.
            byte[] bid = new byte[4];

            // ChnNum comes from a single byte, so before clamping it is between 0 and 255.
            xmlMdReadData.D_DM_ChnGroup_Structs_9.ChnNum = bytes[index++];
            // Any count from 51 to 255 is treated the same way, as an empty group.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_9.ChnNum > 50)
            {
                // After this assignment the loop bound is 0 and no record bytes are read.
                xmlMdReadData.D_DM_ChnGroup_Structs_9.ChnNum = 0;
            }
            // The list is emptied even when the count is valid, so stale entries from an earlier
            // read never remain.
            xmlMdReadData.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Clear();
            // For example, record i = 4 starts at buffer index 1 + 80 × 4 = 321, and its name
            // occupies bytes[324..339].
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_9.ChnNum; i++)
            {
                // One object per record keeps each appended entry independent of the next
                // iteration.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // Zeroing before ChnID means each record's ID depends only on its own first
                    // two bytes.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // A two-byte ChnID is widened to a 32-bit int with its upper half left at zero.
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // Because the name is read through a helper that does not move index, this line
                // alone advances the cursor over the name.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The buffer's first byte of the field lands in bid[3], the most significant
                // position. For example, 0x00 0x00 0x00 0x64 decodes as 100.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Both frequency fields are read before the control byte, so reordering these
                // blocks would shift BitCtrl by four bytes.
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The cursor leaves this field at record offset 32, the start of Dig_Group_ID.
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // These four writes leave non-zero bytes in bid[2] and bid[3] whenever
                // Dig_Group_ID is 65536 or more.
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // The reset is needed for correctness whenever Dig_Group_ID exceeds 65535, and
                    // it does no harm otherwise.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x01 0x00 give bid = {0x00, 0x01, 0, 0}, which is 256.
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);

                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Both two-byte jump fields share one clear, so they must stay adjacent with no
                // four-byte read between them.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // The nine reserved bytes after Dig_BitEncrypt_Time2 are skipped without being
                // stored. As a result, the Ana_ fields and ScanList come from record offsets 65 to
                // 79.
                xmlMdReadData.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Add(structTemp);
            }
        }

        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_10_Info(byte[] bytes)
        {
            // The cursor and scratch array are both local, so parallel calls for different groups
            // would not share parsing state. Each call still writes its group's object on
            // xmlMdReadData.
            int index = 0;
            // Only the two-byte fields need this array cleared beforehand; the four-byte fields
            // overwrite all of it.
            byte[] bid = new byte[4];

            // A count byte of 0 is valid and leaves the group with no channels.
            xmlMdReadData.D_DM_ChnGroup_Structs_10.ChnNum = bytes[index++];
            // For example, a count byte of 51 fails this test and is stored as 0. A count byte of
            // 50 passes unchanged.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_10.ChnNum > 50)
            {
                // Zeroing the count also makes later readers of ChnNum see no channels, in line
                // with the emptied list.
                xmlMdReadData.D_DM_ChnGroup_Structs_10.ChnNum = 0;
            }
            // Clearing happens before the loop, so even a parse that throws leaves no entries from
            // a previous read.
            xmlMdReadData.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Clear();
            // The buffer must hold at least 1 + 80 × ChnNum bytes, or an index past its end throws
            // before the loop finishes.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_10.ChnNum; i++)
            {
                // Each new object receives only the fields decoded below.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // The first ChnID of the call would already see a zeroed array, but later
                    // records need this reset.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0xFF 0xFF decode as 65535, the largest ChnID this two-byte
                // field can produce.
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // The next read position is record offset 19. Forgetting this advance would make
                // RcvFreq start inside the name.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // RcvFreq uses the full four bytes, so every value from int.MinValue to
                // int.MaxValue can occur.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x80 0x00 0x00 0x00 decode as -2147483648, because the sign
                // bit comes from the first byte.
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Dig_Local_ID is decoded exactly like the two frequencies: four bytes, high byte
                // first.
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The cursor now sits at record offset 36, the first of the single-byte Dig_
                // fields.
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // This clear is the only thing that separates Dig_Group_ID's high bytes from
                    // the next value.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // With the upper slots zeroed, this result stays between 0 and 65535 regardless of
                // earlier fields.
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);

                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The reused upper slots are still zero here, so this value is also limited to 0
                // to 65535.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // Appending at the end of the loop body keeps incomplete records out of the list.
                xmlMdReadData.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Add(structTemp);
            }
        }

        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_11_Info(byte[] bytes)
        {
            // Like the other group readers, this one has no length check of its own and trusts the
            // count byte to describe the buffer.
            int index = 0;
            // The array size of four matches what BitConverter.ToInt32 reads from offset 0.
            byte[] bid = new byte[4];

            // The count is taken straight from the buffer and clamped on the next line.
            xmlMdReadData.D_DM_ChnGroup_Structs_11.ChnNum = bytes[index++];
            // Accepted counts range from 0 to 50. The largest accepted count ends the data at
            // buffer index 4000.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_11.ChnNum > 50)
            {
                // Rejecting the count here avoids reading past a buffer sized for at most 50
                // records.
                xmlMdReadData.D_DM_ChnGroup_Structs_11.ChnNum = 0;
            }
            // Clearing before the loop means this group's list is rebuilt from scratch on every
            // call.
            xmlMdReadData.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs.Clear();
            // Each iteration reads one record in full before the next one starts at the following
            // 80-byte boundary.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_11.ChnNum; i++)
            {
                // The object type is the same for every group; only the destination group differs
                // between the seven readers.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // Clearing all slots ensures the two bytes written next decide ChnID on their
                    // own.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x00 0x2A decode as 42.
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // The helper is given the start index and a fixed length of 16, and the cursor is
                // then moved past the whole field whatever the string's content.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Reversing into bid turns the record's high-byte-first order into the host's
                // low-byte-first order before decoding.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // SendFreq is read from record offsets 23 to 26. For record i = 0 that is
                // bytes[24..27].
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // No clear is needed between the frequency and ID fields, since each one writes
                // all four slots.
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x00 0x00 0x00 0x01 decode as 1, but they also leave bid[2]
                // and bid[3] holding 0x00, 0x00 by chance rather than by reset.
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // Dig_Group_ID can be any value, so the upper slots are cleared here
                    // explicitly instead of relying on it being small.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The cursor is now at record offset 48, the second two-byte jump field.
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);

                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x00 0x10 decode as 16, using the upper slots zeroed before
                // Dig_GpsJumpChnList.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // Each appended object holds all fields decoded from its 80-byte record. Anything
                // the record layout does not cover is left at the object's defaults.
                xmlMdReadData.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs.Add(structTemp);
            }
        }

        /// <summary>
        /// 普通信道扩展组 基本信息
        /// </summary>
        public void UpdateFlash_DM_ChnGroup_12_Info(byte[] bytes)
        {
            // The final group reader uses the same offsets as the others, so a mismatch between
            // groups would only arise if one copy were edited alone.
            int index = 0;
            // The scratch array is reused across all records of this call and reset before
            // two-byte fields.
            byte[] bid = new byte[4];

            // The count is the only value in the buffer that is not part of a record.
            xmlMdReadData.D_DM_ChnGroup_Structs_12.ChnNum = bytes[index++];
            // For example, a count byte of 12 is accepted and needs 1 + 960 = 961 bytes.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_12.ChnNum > 50)
            {
                // After this, the group is parsed as empty, and the record bytes, if any, are left
                // unread.
                xmlMdReadData.D_DM_ChnGroup_Structs_12.ChnNum = 0;
            }
            // Emptying the list first ensures the result reflects only this buffer.
            xmlMdReadData.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs.Clear();
            // The last possible record, i = 49, starts at index 3921 and ends at index 4000.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_12.ChnNum; i++)
            {
                // The object is built fully before it is added, so the list never holds a
                // half-filled entry.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct structTemp = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                //1~2	ChnID		2 
                for (int j = 0; j < 4; j++)
                {
                    // This reset protects ChnID from bytes left in bid by the previous record's
                    // fields.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x00 0x01 decode as 1.
                structTemp.ChnID = BitConverter.ToInt32(bid, 0);
                //3	ChnMode		1 
                structTemp.ChnMode = bytes[index++];
                //4~19	信道名称		16 
                structTemp.ChnName = GetStringFromBytes(bytes, index, 16);
                // Record offsets 3 to 18 hold the name, so index moves to offset 19 here.
                index += 16;
                //20~23	RcvFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // For example, bytes 0x12 0x34 0x56 0x78 decode as 0x12345678 = 305419896.
                structTemp.RcvFreq = BitConverter.ToInt32(bid, 0);

                //24~27	SendFreq		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Both frequencies are signed ints, so values with the top bit set appear
                // negative.
                structTemp.SendFreq = BitConverter.ToInt32(bid, 0);
                //28	Ctrl Bits		1
                structTemp.BitCtrl = bytes[index++];
                //29~32	Dig_Local_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // After this read, the cursor is at record offset 32.
                structTemp.Dig_Local_ID = BitConverter.ToInt32(bid, 0);
                //33~36	Dig_Group_ID		4
                bid[3] = bytes[index++];
                bid[2] = bytes[index++];
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // Dig_Group_ID occupies record offsets 32 to 35. For record i = 0 that is
                // bytes[33..36].
                structTemp.Dig_Group_ID = BitConverter.ToInt32(bid, 0);
                //37	Dig_RxCC		1
                structTemp.Dig_RxCC = bytes[index++];
                //38	Dig_TxCC		1
                structTemp.Dig_TxCC = bytes[index++];
                //39	Dig_BitTimeZone		1
                structTemp.Dig_BitTimeZone = bytes[index++];
                //40	Dig_isBitCtrl_1		1
                structTemp.Dig_isBitCtrl_1 = bytes[index++];
                //41	Dig_isBitCtrl_2		1
                structTemp.Dig_isBitCtrl_2 = bytes[index++];
                //42	Dig_isBitCtrl_3		1
                structTemp.Dig_isBitCtrl_3 = bytes[index++];
                //43	Dig_isBitCtrl_4		1
                structTemp.Dig_isBitCtrl_4 = bytes[index++];
                //44	Dig_RoamList		1
                structTemp.Dig_RoamList = bytes[index++];
                //45	Dig_RcvGroupList		1
                structTemp.Dig_RcvGroupList = bytes[index++];
                //46	Dig_CallList		1
                structTemp.Dig_CallList = bytes[index++];
                //47~48	Dig_GpsJumpChnList		2
                for (int j = 0; j < 4; j++)
                {
                    // The upper slots are reset here because Dig_Group_ID wrote them.
                    bid[j] = 0;
                }
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // The field is two bytes, high byte first, giving 0 to 65535.
                structTemp.Dig_GpsJumpChnList = BitConverter.ToInt32(bid, 0);

                //49~50	Dig_RRSJumpChnList		2
                bid[1] = bytes[index++];
                bid[0] = bytes[index++];
                // This field depends on bid[2] and bid[3] remaining zero from the reset before
                // Dig_GpsJumpChnList.
                structTemp.Dig_RRSJumpChnList = BitConverter.ToInt32(bid, 0);
                //51	Dig_AlarmList		1
                structTemp.Dig_AlarmList = bytes[index++];
                //52	Dig_BitTxPara_1		1
                structTemp.Dig_BitTxPara_1 = bytes[index++];
                //53	Dig_BitTxPara_2		1
                structTemp.Dig_BitTxPara_2 = bytes[index++];
                //54	Dig_BitEncrypt_Base		1
                structTemp.Dig_BitEncrypt_Base = bytes[index++];
                //55	Dig_BitEncrypt_Time1		1
                structTemp.Dig_BitEncrypt_Time1 = bytes[index++];
                //56	Dig_BitEncrypt_Time2		1
                structTemp.Dig_BitEncrypt_Time2 = bytes[index++];
                //57~65	保留		9
                index += 9;
                //66	Ana_BitAnaPara_1		1
                structTemp.Ana_BitAnaPara_1 = bytes[index++];
                //67	Ana_BitCmdType		1
                structTemp.Ana_BitCmdType = bytes[index++];
                //68	Ana_isBitCtrl_1		1
                structTemp.Ana_isBitCtrl_1 = bytes[index++];
                //69	Ana_isBitCtrl_2		1
                structTemp.Ana_isBitCtrl_2 = bytes[index++];
                //70	Ana_BitTRToneType		1
                structTemp.Ana_BitTRToneType = bytes[index++];
                //71	Ana_RxToneCTCSS		1
                structTemp.Ana_RxToneCTCSS = bytes[index++];
                //72	Ana_RxToneDCS		1
                structTemp.Ana_RxToneDCS = bytes[index++];
                //73	Ana_TxToneCTCSS		1
                structTemp.Ana_TxToneCTCSS = bytes[index++];
                //74	Ana_TxToneDCS		1
                structTemp.Ana_TxToneDCS = bytes[index++];
                //75	Ana_BitRcvPara_1		1
                structTemp.Ana_BitRcvPara_1 = bytes[index++];
                //76	Ana_BitRcvPara_2		1
                structTemp.Ana_BitRcvPara_2 = bytes[index++];
                //77	Ana_RcvAutoResetTime		1
                structTemp.Ana_RcvAutoResetTime = bytes[index++];
                //78	Ana_BitTxPara		1
                structTemp.Ana_BitTxPara = bytes[index++];
                //79	Ana_AlarmList		1
                structTemp.Ana_AlarmList = bytes[index++];
                //80	ScanList		1
                structTemp.ScanList = bytes[index++];

                // Group 12's list ends with one entry per accepted record, in buffer order. A call
                // with a count above 50 leaves it empty.
                xmlMdReadData.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs.Add(structTemp);
            }
        }
    }
}
