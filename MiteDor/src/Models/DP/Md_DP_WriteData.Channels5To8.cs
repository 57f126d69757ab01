/*
 * Serializes channel groups 5 to 8 of the configuration held in xmlMdWriteData into a byte image
 * for flash. Each of the four methods allocates a fresh DalFlashOutBuff of DM_CHN_SIZE - 2 bytes
 * and writes the group's channel count in byte 0. It then appends one fixed 80-byte record per
 * channel: ID, mode, a 16-byte name, frequencies, digital parameters, nine skipped pad bytes and
 * analog parameters. Multi-byte values are written most significant byte first on a little-endian
 * host. The methods differ only in which group they read, and each replaces the shared output
 * buffer, so the caller must take the bytes out before calling the next one.
 */
using System;
using System.Text;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        #region --- Public ---
        #region === DM Configure  ===

        /// <summary>
        /// 构造【DM_固话】数据 V5.00
        /// </summary>
        public void Flash_DM_ChnGroup_5_Init()
        {
            // Write cursor into DalFlashOutBuff. Every field advances it, so channel m's record
            // starts at 1 + 80 × m; for example, the third channel (m = 2) starts at byte 161.
            int i = 0;
            // Scratch holder for BitConverter output. Each GetBytes call replaces it with a new
            // array whose length follows the converted field's type.
            byte[] p = new byte[4];

            // A new zero-filled array replaces any earlier buffer, so skipped bytes and everything
            // after the last channel stay 0. It must hold 1 + 80 × ChnNum bytes; a count that does
            // not fit throws IndexOutOfRangeException partway through and leaves a partly filled
            // buffer.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // The count is stored in a single byte, so only its low 8 bits survive (256 would be
            // written as 0), while the loop below still runs for the full count.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_DM_ChnGroup_Structs_5.ChnNum);

            // With ChnNum of 0 the body never runs, and the buffer holds only a zero count byte
            // followed by zeros.
            for(int m = 0; m < xmlMdWriteData.D_DM_ChnGroup_Structs_5.ChnNum; m++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dmchn_struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // D_DM_Chn_Structs must hold at least ChnNum entries, since entry m is read for
                // every m below the count.
                d_dmchn_struct = xmlMdWriteData.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs[m];

                // Only bytes 1 and 0 of the converted ID are written, high byte first on a
                // little-endian host: ChnID 0x0102 becomes 0x01, 0x02. Any higher bytes the type
                // may have are dropped.
                p = BitConverter.GetBytes(d_dmchn_struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; 

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ChnMode; //0

                // The name is written by FlashOutBuff_16_Init at the current offset. The cursor is
                // moved by 16 here rather than by the helper, so the next field always starts 16
                // bytes later regardless of what the helper writes.
                FlashOutBuff_16_Init(d_dmchn_struct.ChnName, i);
                i += 16;

                // The four bytes are written in the reverse of BitConverter's order, which on a
                // little-endian host gives big-endian: a frequency of 0x1A2B3C4D is stored as 1A
                // 2B 3C 4D. The send frequency, local ID and group ID below use the same pattern.
                p = BitConverter.GetBytes(d_dmchn_struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //1 

                p = BitConverter.GetBytes(d_dmchn_struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //2
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.BitCtrl; //3

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //4

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //5

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RxCC; //6
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_TxCC; //7
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTimeZone; //8
                // When the global isScan_Enable flag is false, bit 3 of the first digital control
                // byte is cleared before it is written; 0xF7 keeps every other bit, so 0x0F is
                // stored as 0x07. A value with bit 3 already clear is stored unchanged, and with
                // scanning enabled the byte is written as configured.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    d_dmchn_struct.Dig_isBitCtrl_1 &= 0xF7;//bit3
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RoamList;    //14
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RcvGroupList;    //15
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_CallList;    //16

                // Both jump channel lists are two-byte fields written high byte first, like the
                // channel ID, so only the two low bytes of each value reach the buffer.
                p = BitConverter.GetBytes(d_dmchn_struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //17

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //18

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_AlarmList;    //19

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_1;    //20
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_2;    //21
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Base;    //22
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time1;    //23
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time2;    //24
                //后续9个字节pad
                i += 9;

                //模拟参数
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitAnaPara_1;
                // The analog block starts at record offset 65, just after the nine skipped bytes,
                // so Ana_BitCmdType sits at offset 66. The skipped bytes are not written by this
                // method and keep the new array's zero.
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitCmdType;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_1;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_2;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTRToneType;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneCTCSS;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneDCS;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneCTCSS;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneDCS;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_1;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_2;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RcvAutoResetTime;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTxPara;    
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_AlarmList;    
                // ScanList is the last byte of the record, at offset 79. The cursor therefore ends
                // each pass 80 bytes further on, where the next channel begins.
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ScanList;    
            }
        }
        #endregion

        #region === DM Configure  ===

        /// <summary>
        /// 构造【DM_双有线】PL数据 V5.00
        /// </summary>
        public void Flash_DM_ChnGroup_6_Init()
        {
            // Same cursor scheme as group 5, with one count byte followed by 80-byte records, so a
            // group of 3 channels fills bytes 0 through 240.
            int i = 0;
            byte[] p = new byte[4];

            // Replaces the buffer produced by any earlier group method, so group 5's bytes must
            // already have been taken out if they are still needed.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // Only the low 8 bits of group 6's count are stored, but the loop runs for the full
            // value.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_DM_ChnGroup_Structs_6.ChnNum);

            for (int m = 0; m < xmlMdWriteData.D_DM_ChnGroup_Structs_6.ChnNum; m++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dmchn_struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Entries come from group 6, whose channel array must have at least ChnNum
                // elements.
                d_dmchn_struct = xmlMdWriteData.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs[m];

                p = BitConverter.GetBytes(d_dmchn_struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ChnMode; //0

                // The name occupies record offsets 3 to 18; the cursor skips 16 bytes whatever the
                // helper writes.
                FlashOutBuff_16_Init(d_dmchn_struct.ChnName, i);
                i += 16;

                // Reversed BitConverter bytes give most significant byte first on a little-endian
                // host, as for every four-byte field in the record.
                p = BitConverter.GetBytes(d_dmchn_struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //1 

                p = BitConverter.GetBytes(d_dmchn_struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //2
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.BitCtrl; //3

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //4

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //5

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RxCC; //6
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_TxCC; //7
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTimeZone; //8
                // The same isScan_Enable rule as in group 5 applies: bit 3 of the first digital
                // control byte is written as 0 while scanning is disabled.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    d_dmchn_struct.Dig_isBitCtrl_1 &= 0xF7;//bit3
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RoamList;    //14
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RcvGroupList;    //15
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_CallList;    //16

                // Two-byte fields keep only bytes 1 and 0 of the value, high byte first.
                p = BitConverter.GetBytes(d_dmchn_struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //17

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //18

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_AlarmList;    //19

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_1;    //20
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_2;    //21
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Base;    //22
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time1;    //23
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time2;    //24
                //后续9个字节pad
                i += 9;

                //模拟参数
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_AlarmList;
                // The final byte at record offset 79 completes the 80-byte record for this
                // channel.
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ScanList;
            }
        }
        #endregion

        #region === DM Configure  ===

        /// <summary>
        /// 构造【DM_双有线】A10A11数字 V5.00
        /// </summary>
        public void Flash_DM_ChnGroup_7_Init()
        {
            // The cursor again walks one count byte and then 80 bytes per channel.
            int i = 0;
            byte[] p = new byte[4];

            // A fresh buffer means the output of groups 5 and 6 is gone from DalFlashOutBuff once
            // this runs.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // Byte 0 holds group 7's count truncated to 8 bits.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_DM_ChnGroup_Structs_7.ChnNum);

            for (int m = 0; m < xmlMdWriteData.D_DM_ChnGroup_Structs_7.ChnNum; m++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dmchn_struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Reads channel m of group 7; the array must cover every index below ChnNum.
                d_dmchn_struct = xmlMdWriteData.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs[m];

                p = BitConverter.GetBytes(d_dmchn_struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ChnMode; //0

                // The name field starts at record offset 3, and the next field begins 16 bytes
                // later.
                FlashOutBuff_16_Init(d_dmchn_struct.ChnName, i);
                i += 16;

                // Frequency bytes are written high first on a little-endian host; 0x00000100
                // becomes 00 00 01 00.
                p = BitConverter.GetBytes(d_dmchn_struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //1 

                p = BitConverter.GetBytes(d_dmchn_struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //2
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.BitCtrl; //3

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //4

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //5

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RxCC; //6
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_TxCC; //7
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTimeZone; //8
                // With scanning disabled, bit 3 of the first digital control byte is forced to 0
                // in the written byte.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    d_dmchn_struct.Dig_isBitCtrl_1 &= 0xF7;//bit3
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RoamList;    //14
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RcvGroupList;    //15
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_CallList;    //16

                // Both jump lists take two bytes each, written high byte first.
                p = BitConverter.GetBytes(d_dmchn_struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //17

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //18

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_AlarmList;    //19

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_1;    //20
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_2;    //21
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Base;    //22
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time1;    //23
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time2;    //24
                //后续9个字节pad
                i += 9;

                //模拟参数
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_AlarmList;
                // Closes the channel's 80-byte record at offset 79.
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ScanList;
            }
        }
        #endregion

        #region === DM Configure  ===

        /// <summary>
        /// 构造【DM_无线转有线】数据 V5.00
        /// </summary>
        public void Flash_DM_ChnGroup_8_Init()
        {
            // Same layout as the other groups: one count byte, then one 80-byte record for each
            // channel of group 8.
            int i = 0;
            byte[] p = new byte[4];

            // Allocation discards the buffer of any earlier group method, so callers must read
            // each result before calling the next method.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // Group 8's count is truncated to one byte here while the loop uses the full count.
            xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_DM_ChnGroup_Structs_8.ChnNum);

            for (int m = 0; m < xmlMdWriteData.D_DM_ChnGroup_Structs_8.ChnNum; m++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dmchn_struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();

                // Reads channel m of group 8, which must provide at least ChnNum entries.
                d_dmchn_struct = xmlMdWriteData.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs[m];

                p = BitConverter.GetBytes(d_dmchn_struct.ChnID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ChnMode; //0

                // The 16-byte name slot begins at record offset 3.
                FlashOutBuff_16_Init(d_dmchn_struct.ChnName, i);
                i += 16;

                // Reversed bytes give big-endian output on a little-endian host.
                p = BitConverter.GetBytes(d_dmchn_struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //1 

                p = BitConverter.GetBytes(d_dmchn_struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //2
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.BitCtrl; //3

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //4

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0]; //5

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RxCC; //6
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_TxCC; //7
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTimeZone; //8
                // Bit 3 of the first digital control byte is cleared when isScan_Enable is false,
                // exactly as in the other groups.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    d_dmchn_struct.Dig_isBitCtrl_1 &= 0xF7;//bit3
                }
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RoamList;    //14
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_RcvGroupList;    //15
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_CallList;    //16

                // Two-byte jump list fields are written high byte first; any higher bytes are
                // dropped.
                p = BitConverter.GetBytes(d_dmchn_struct.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //17

                p = BitConverter.GetBytes(d_dmchn_struct.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[i++] = p[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = p[0];    //18

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_AlarmList;    //19

                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_1;    //20
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitTxPara_2;    //21
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Base;    //22
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time1;    //23
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Dig_BitEncrypt_Time2;    //24
                //后续9个字节pad
                i += 9;

                //模拟参数
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitCmdType;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.Ana_AlarmList;
                // Last byte of the record at offset 79; after the final channel, the remaining
                // buffer bytes stay zero.
                xmlMdWriteData.DalFlashOutBuff[i++] = d_dmchn_struct.ScanList;
            }
        }
        #endregion
        #endregion
    }
}
