/*
 * Rebuilds seven channel groups in xmlMdReadData, numbered 34 to 40, from raw byte blocks, with
 * one method per group and identical parsing in each. Each method reads a count byte at offset 0
 * and forces counts above 50 to zero. It then empties the group's channel list and walks fixed
 * 80-byte channel records from offset 1, appending one D_DM_Chn_Struct per record in buffer order.
 * Multi-byte numbers are stored most significant byte first and are rebuilt through a reversed
 * four-byte scratch array before BitConverter.ToInt32. The methods share no state except the
 * groups they overwrite, so they can be called in any order, and each call replaces its group's
 * count and channel list.
 */
using MidaVel;
using System;
using System.Windows.Forms;


namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_34_Info(byte[] bytes)
        {
            // index is the read cursor into bytes and every field read advances it, so the order
            // of the statements below is the record layout; swapping any two reads shifts every
            // later field.
            int index = 0;
            // Four-byte scratch buffer reused for all multi-byte fields. Slots are filled from the
            // highest index down, so a big-endian field comes out right from BitConverter.ToInt32
            // on a little-endian host.
            Byte[] dwMM = new Byte[4];
            // The trailing offset labels equal buffer index plus 43 and hold only for the first
            // channel. Channel k, counting from 0, starts at buffer index 1 + 80k, so the second
            // channel's ChnID sits at indices 81-82.
            xmlMdReadData.D_DM_ChnGroup_Structs_34.ChnNum = bytes[index++];//43
            // Counts from 51 to 255 are treated as invalid and become 0, which leaves the list
            // empty. A count byte of 0x33 (51) yields no channels, while 0x32 (50) parses 50
            // records and needs 1 + 50 × 80 = 4001 bytes.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_34.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_34.ChnNum = 0;
            }
            // Clearing first makes a repeated call replace the previous channels instead of
            // appending to them. If bytes is shorter than 1 + 80 × ChnNum, the indexer throws
            // IndexOutOfRangeException partway through; the list then holds only the records
            // parsed so far, while ChnNum already has the new count.
            xmlMdReadData.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs.Clear();
            // The loop bound is re-read from ChnNum on each pass, and nothing inside changes it.
            // No ChnID uniqueness is checked, so duplicate IDs are appended as they come.
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_34.ChnNum; i++)
            {
                // A fresh object is created per record because each one is kept in the list;
                // reusing one instance would make every entry refer to the same object.
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Zeroing matters from the second record on: the previous record's four-byte reads
                // leave slots 2 and 3 set, and a two-byte field would otherwise pick them up as
                // high bytes.
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // Two-byte big-endian ID: the first byte goes to slot 1 and the second to slot 0.
                // For example, bytes 0x01 0x2C give {0x2C, 0x01, 0, 0}, so ChnID is 300.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                // The name takes a fixed 16-byte slot. index is advanced by 16 here whatever
                // GetStringFromBytes returns, which keeps the following fields aligned.
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                // Full four-byte big-endian read that overwrites every slot, so no zeroing is
                // needed. Bytes 0x00 0x01 0x86 0xA0 give 100000, and a first byte of 0x80 or more
                // yields a negative int.
                dwMM[3] = bytes[index++];dwMM[2] = bytes[index++];dwMM[1] = bytes[index++];dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                // This single byte lies between the two frequencies and the two IDs; dropping or
                // doubling it would misalign every later field of the record.
                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++];dwMM[2] = bytes[index++];dwMM[1] = bytes[index++];dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                // Reset again because the Dig_Group_ID read above filled slots 2 and 3; without
                // it, Dig_GpsJumpChnList would take those bytes as its upper half.
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                // Slots 2 and 3 are still zero from the reset above, so this second two-byte field
                // needs no extra clearing.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];                
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94
                
                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99
               
                // The nine bytes labelled 100-108 are stepped over without being stored. The skip
                // keeps the analog fields at their fixed positions inside the 80-byte record.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117
              
                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                dM_Chn_Struct.ScanList = bytes[index++];//123
                // At this point index has moved exactly 80 bytes, from 1 + 80i to 1 + 80(i + 1),
                // which is where the next record's ChnID starts.
                xmlMdReadData.D_DM_ChnGroup_Structs_34.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }

        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_35_Info(byte[] bytes)
        {
            // Same 80-byte record layout as group 34, written into D_DM_ChnGroup_Structs_35. Each
            // of the seven methods keeps its own cursor, so the offsets here stay right only while
            // this sequence of reads matches the others.
            int index = 0;
            Byte[] dwMM = new Byte[4];
            // Only the first byte of this group's buffer is a count. With 0x03, the loop reads
            // records at indices 1-80, 81-160 and 161-240.
            xmlMdReadData.D_DM_ChnGroup_Structs_35.ChnNum = bytes[index++];//43
            if (xmlMdReadData.D_DM_ChnGroup_Structs_35.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_35.ChnNum = 0;
            }
            // Emptying the group before the loop means a count of 0, whether read or forced by the
            // cap, still wipes channels left from an earlier call.
            xmlMdReadData.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_35.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Slots 2 and 3 may still hold the previous record's Dig_Group_ID bytes, so they
                // are cleared before ChnID is rebuilt from two bytes.
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                // The name spans buffer indices 4-19 for the first channel (labels 47-62); the
                // manual step of 16 puts RcvFreq at index 20.
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                // RcvFreq and SendFreq are four bytes each, most significant first; for example,
                // 0x00 0x00 0x01 0x00 gives 256.
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                // Clearing here keeps the two-byte jump-list fields from inheriting the upper
                // bytes written by the preceding four-byte group ID.
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];                
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94
                
                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99
               
                // Skipped bytes are not kept in the channel object, so data at labels 100-108 is
                // lost on this read path.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117
              
                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                dM_Chn_Struct.ScanList = bytes[index++];//123
                // Records are appended in buffer order, so list position i matches record i of the
                // block, not any value of ChnID.
                xmlMdReadData.D_DM_ChnGroup_Structs_35.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }

        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_36_Info(byte[] bytes)
        {
            // Parser for D_DM_ChnGroup_Structs_36, repeating the count-then-records layout of the
            // methods above.
            int index = 0;
            Byte[] dwMM = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_36.ChnNum = bytes[index++];//43
            // The cap makes the loop bound at most 50, so at most 4001 bytes are read from this
            // buffer.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_36.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_36.ChnNum = 0;
            }
            // Clearing happens after the count is stored, so the group never holds the new count
            // together with the old channel list once parsing starts.
            xmlMdReadData.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_36.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // A two-byte ID can only range from 0 to 65535, because slots 2 and 3 are zero
                // before ToInt32 runs.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                // Bytes 0x1A 0x2B 0x3C 0x4D land as {0x4D, 0x3C, 0x2B, 0x1A} and decode to
                // 0x1A2B3C4D, which is 439041101.
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                // Reset needed because the last four-byte read left slots 2 and 3 non-zero.
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94

                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99

                // Advancing by 9 keeps Ana_BitAnaPara_1 at label 109, that is, 65 bytes into the
                // record.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117

                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                dM_Chn_Struct.ScanList = bytes[index++];//123
                // After the last record, index equals 1 + 80 × ChnNum; any bytes beyond that are
                // ignored.
                xmlMdReadData.D_DM_ChnGroup_Structs_36.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }

        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_37_Info(byte[] bytes)
        {
            // Parser for D_DM_ChnGroup_Structs_37, with the same 80-byte records as the other
            // groups.
            int index = 0;
            Byte[] dwMM = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_37.ChnNum = bytes[index++];//43
            // Any count above 50 is replaced, not clamped, so 200 gives an empty group instead of
            // 50 channels.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_37.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_37.ChnNum = 0;
            }
            // The clear runs even when the count is zero, so parsing an empty block leaves this
            // group without channels.
            xmlMdReadData.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_37.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // Bytes 0x00 0xFF give 255 and 0xFF 0xFF give 65535; two-byte fields never turn
                // negative.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                // Dig_RRSJumpChnList reuses the zeroed upper slots left by the read above.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94

                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99

                // Nine unused bytes are passed over; the analog block follows at record offset 65.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117

                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                // ScanList is the final byte of each record; for channel k it sits at buffer index
                // 80(k + 1).
                dM_Chn_Struct.ScanList = bytes[index++];//123
                // Each record is appended only after all of its fields are read, so an exception
                // mid-record leaves that record out of the list.
                xmlMdReadData.D_DM_ChnGroup_Structs_37.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }

        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_38_Info(byte[] bytes)
        {
            // Parser for D_DM_ChnGroup_Structs_38; a count of 0 needs only byte 0 of the buffer.
            int index = 0;
            Byte[] dwMM = new Byte[4];
            // The count byte is read at index 0, so the cursor starts at 1 for the first record.
            xmlMdReadData.D_DM_ChnGroup_Structs_38.ChnNum = bytes[index++];//43
            if (xmlMdReadData.D_DM_ChnGroup_Structs_38.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_38.ChnNum = 0;
            }
            // Old channels are discarded before parsing, so the list never mixes old and new
            // records.
            xmlMdReadData.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_38.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Per-record reset; the very first record would work without it since a new array
                // starts zeroed, but later records depend on it.
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                // Frequencies are kept as the raw integers from the buffer; no scaling is applied
                // here.
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // Slots 0 and 1 carry the low and high bytes; 0x01 0x00 gives 256.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94

                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99

                // The skipped span ends at label 108, so label 109 is the first analog field.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117

                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                dM_Chn_Struct.ScanList = bytes[index++];//123
                // The group's list grows by one per loop pass, reaching ChnNum entries when the
                // buffer is long enough.
                xmlMdReadData.D_DM_ChnGroup_Structs_38.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }

        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_39_Info(byte[] bytes)
        {
            // Parser for D_DM_ChnGroup_Structs_39, identical apart from the target group.
            int index = 0;
            Byte[] dwMM = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_39.ChnNum = bytes[index++];//43
            // With at most 50 records, the largest index read is 4000.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_39.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_39.ChnNum = 0;
            }
            // Emptied before records are added, so the list's final length is ChnNum unless a read
            // throws.
            xmlMdReadData.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_39.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // Big-endian two bytes: 0x00 0x07 gives ChnID 7.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                // Local and group IDs are four bytes each; bytes 0xFF 0xFF 0xFF 0xFF decode to -1
                // because ToInt32 is signed.
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // Cleared just above, so only the two lower slots carry data for this read.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94

                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99

                // The nine bytes at record offsets 56-64 are not copied anywhere.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117

                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                dM_Chn_Struct.ScanList = bytes[index++];//123
                // Records keep buffer order; no sorting or deduplication happens here.
                xmlMdReadData.D_DM_ChnGroup_Structs_39.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }

        /// <summary>
        /// 模式3的逻辑通道信息
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_ChnGroup_40_Info(byte[] bytes)
        {
            // Parser for D_DM_ChnGroup_Structs_40, the last of the seven groups handled this way.
            int index = 0;
            Byte[] dwMM = new Byte[4];
            xmlMdReadData.D_DM_ChnGroup_Structs_40.ChnNum = bytes[index++];//43
            // The same limit of 50 applies to every group in this set.
            if (xmlMdReadData.D_DM_ChnGroup_Structs_40.ChnNum > 50)
            {
                xmlMdReadData.D_DM_ChnGroup_Structs_40.ChnNum = 0;
            }
            // Replacing instead of appending makes repeated reads of the same block idempotent for
            // this group's list.
            xmlMdReadData.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs.Clear();
            for (int i = 0; i < xmlMdReadData.D_DM_ChnGroup_Structs_40.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct dM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                dwMM[1] = bytes[index++];
                // After this read, index points at ChnMode, 2 bytes into the record.
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.ChnID = BitConverter.ToInt32(dwMM, 0);//44-45       
                dM_Chn_Struct.ChnMode = bytes[index++];//46
                dM_Chn_Struct.ChnName = GetStringFromBytes(bytes, index, 16); index = index + 16;//47-62
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.RcvFreq = BitConverter.ToInt32(dwMM, 0);//63-66
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.SendFreq = BitConverter.ToInt32(dwMM, 0);//67-70 

                dM_Chn_Struct.BitCtrl = bytes[index++];//71              
                // The four-byte group ID follows the local ID directly, with no padding between
                // them.
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Local_ID = BitConverter.ToInt32(dwMM, 0);//72-75  
                dwMM[3] = bytes[index++]; dwMM[2] = bytes[index++]; dwMM[1] = bytes[index++]; dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_Group_ID = BitConverter.ToInt32(dwMM, 0);//76-79
                dM_Chn_Struct.Dig_RxCC = bytes[index++];//80
                dM_Chn_Struct.Dig_TxCC = bytes[index++];//81
                dM_Chn_Struct.Dig_BitTimeZone = bytes[index++];//82
                dM_Chn_Struct.Dig_isBitCtrl_1 = bytes[index++];//83
                dM_Chn_Struct.Dig_isBitCtrl_2 = bytes[index++];//84
                dM_Chn_Struct.Dig_isBitCtrl_3 = bytes[index++];//85
                dM_Chn_Struct.Dig_isBitCtrl_4 = bytes[index++];//86
                dM_Chn_Struct.Dig_RoamList = bytes[index++];//87
                dM_Chn_Struct.Dig_RcvGroupList = bytes[index++];//88
                dM_Chn_Struct.Dig_CallList = bytes[index++];//89

                for (int j = 0; j < 4; j++)
                    dwMM[j] = 0;
                // Two-byte field with upper slots zeroed, so the value is the first byte × 256
                // plus the second.
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_GpsJumpChnList = BitConverter.ToInt32(dwMM, 0);//90-91    
                dwMM[1] = bytes[index++];
                dwMM[0] = bytes[index++];
                dM_Chn_Struct.Dig_RRSJumpChnList = BitConverter.ToInt32(dwMM, 0);//92-93            
                dM_Chn_Struct.Dig_AlarmList = bytes[index++];//94

                dM_Chn_Struct.Dig_BitTxPara_1 = bytes[index++];//95
                dM_Chn_Struct.Dig_BitTxPara_2 = bytes[index++];//96

                dM_Chn_Struct.Dig_BitEncrypt_Base = bytes[index++];//97
                dM_Chn_Struct.Dig_BitEncrypt_Time1 = bytes[index++];//98
                dM_Chn_Struct.Dig_BitEncrypt_Time2 = bytes[index++];//99

                // The skip leaves index at record offset 65 for the analog parameters.
                index = index + 9;//100-108
                dM_Chn_Struct.Ana_BitAnaPara_1 = bytes[index++];//109
                dM_Chn_Struct.Ana_BitCmdType = bytes[index++];//110
                dM_Chn_Struct.Ana_isBitCtrl_1 = bytes[index++];//111
                dM_Chn_Struct.Ana_isBitCtrl_2 = bytes[index++];//112

                dM_Chn_Struct.Ana_BitTRToneType = bytes[index++];//113

                dM_Chn_Struct.Ana_RxToneCTCSS = bytes[index++];//114
                dM_Chn_Struct.Ana_RxToneDCS = bytes[index++];//115
                dM_Chn_Struct.Ana_TxToneCTCSS = bytes[index++];//116
                dM_Chn_Struct.Ana_TxToneDCS = bytes[index++];//117

                dM_Chn_Struct.Ana_BitRcvPara_1 = bytes[index++];//118
                dM_Chn_Struct.Ana_BitRcvPara_2 = bytes[index++];//119
                dM_Chn_Struct.Ana_RcvAutoResetTime = bytes[index++];//120
                dM_Chn_Struct.Ana_BitTxPara = bytes[index++];//121
                dM_Chn_Struct.Ana_AlarmList = bytes[index++];//122
                // This read leaves index at 1 + 80(i + 1), the start of the next record.
                dM_Chn_Struct.ScanList = bytes[index++];//123
                xmlMdReadData.D_DM_ChnGroup_Structs_40.D_DM_Chn_Structs.Add(dM_Chn_Struct);
            }
        }
    }
}
