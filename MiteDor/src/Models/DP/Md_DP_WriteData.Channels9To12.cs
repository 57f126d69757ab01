/*
 * Serializes channel groups 9 to 12 into a flat byte image for local flash. Each method allocates
 * a fresh DalFlashOutBuff on the shared xmlMdWriteData object and writes the group's channel count
 * as byte 0. It then writes one fixed 80-byte record per channel, back to back, so channel i
 * starts at byte 1 + 80 * i. On a little-endian host, multi-byte numbers are stored most
 * significant byte first. Skipped bytes keep the zero of the new allocation, and the digital scan
 * bit is cleared when D_Dal_MEIDetail_Structs has scanning disabled. Each call replaces the
 * buffer, so the caller must take its contents before building the next group.
 */
using System;
using System.Text;

using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// 写本地Flash的 扇区9已经初始化
        /// </summary>
        public void Flash_DM_ChnGroup_9_Init()
        {
            // offset is the running write offset into the output buffer; every field advances it,
            // so the order of the writes below is the on-flash layout.
            int offset = 0;
            // ByteTemp is only scratch space: each BitConverter.GetBytes call below returns a new
            // array sized to the converted value's type, and that array replaces this one.
            byte[] ByteTemp = new byte[4];

            // A new array starts with every byte at zero. The layout needs 1 + 80 * ChnNum bytes;
            // if the records run past DM_CHN_SIZE - 2, the write throws IndexOutOfRangeException
            // partway through. With 3 channels the last byte written is index 240.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 前面应该没有使用两个字节，原因不知道
            xmlMdWriteData.DalFlashOutBuff[offset++] =
                (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_9.ChnNum;

            // A ChnNum of zero writes only the count byte. D_DM_Chn_Structs must hold at least
            // ChnNum entries. The count byte keeps only the low 8 bits of ChnNum in an unchecked
            // context, while the loop runs over the full value.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_9.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct xmlData0 =
                    new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();   //数字信道

                // Each record starts at 1 + 80 * i; for i = 2 the two ChnID bytes land at buffer
                // indexes 161 and 162.
                xmlData0 = xmlMdWriteData.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs[i];

                //固定信道参数部分

                ByteTemp = BitConverter.GetBytes(xmlData0.ChnID);
                // Only the two low bytes of ChnID are stored, high byte first on a little-endian
                // host, so ChnID 0x0102 becomes 0x01, 0x02 at record bytes 0 and 1.
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                // ChnMode is record byte 2; the name slot that follows covers record bytes 3 to
                // 18.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ChnMode;

                // The name fills a fixed 16-byte slot starting at offset; offset is advanced by hand
                // afterwards, so the slot width here must match what FlashOutBuff_16_Init writes.
                FlashOutBuff_16_Init(xmlData0.ChnName, offset);   //长字符串
                offset += 16;

                // The receive frequency takes record bytes 19 to 22 in reverse of BitConverter's
                // order, so the most significant of the low four bytes comes first: 0x1A2B3C4D is
                // stored as 1A 2B 3C 4D on a little-endian host.
                ByteTemp = BitConverter.GetBytes(xmlData0.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];   //Rx

                // The transmit frequency uses the same four-byte, high-first encoding at record
                // bytes 23 to 26; swapping these two blocks would swap Rx and Tx in the stored
                // image.
                ByteTemp = BitConverter.GetBytes(xmlData0.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];  //Tx

                // BitCtrl closes the fixed part at record byte 27, and the digital part begins at
                // byte 28.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.BitCtrl;

                // 数字部分
                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Local_ID);
                // Local and group IDs are each four bytes, high byte first, at record bytes 28 to
                // 31 and 32 to 35.
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                // RxCC and TxCC take record bytes 36 and 37, and the time-zone byte follows at 38.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_TxCC;


                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTimeZone;

                // When scanning is disabled, the AND with 0xF7 clears bit 3 (value 0x08) and keeps
                // the other seven bits, so 0x0F is written as 0x07. When scanning is enabled, the
                // byte goes out unchanged.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    xmlData0.Dig_isBitCtrl_1 &= 0xF7;        //强制扫描关闭
                }
                // The four digital control bytes sit at record bytes 39 to 42, with the possibly
                // masked first byte written before the other three.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_4;

                // The roam, receive-group and call list bytes occupy record bytes 43, 44 and 45.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RoamList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_CallList;

                // Both jump-channel lists are stored as two bytes, high byte first, at record
                // bytes 46-47 and 48-49, using only the low 16 bits of each value.
                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                // The digital alarm list is byte 50, the two transmit parameter bytes are 51 and
                // 52, and the three encryption bytes are 53 to 55.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time2;

                // The skip leaves record bytes 56 to 64 at zero because the buffer is new, so the
                // analog part starts at byte 65. Changing the 9 shifts every later field and the
                // start of every following record.
                offset += 9;//子信道数字加密和信令跳频，暂不处理  ---存储

                // 模拟部分
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitAnaPara_1;
                // The analog bytes follow in fixed order from record byte 65: parameter at 65,
                // command type at 66, the two control bytes at 67 and 68, and the tone type at 69.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTRToneType;

                // Receive tones take bytes 70 and 71 and transmit tones take 72 and 73, with CTCSS
                // before DCS in each pair.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneDCS;

                // Receive parameters and the auto-reset time fill bytes 74 to 76, then come the
                // transmit parameter at 77 and the analog alarm list at 78.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RcvAutoResetTime;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTxPara;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_AlarmList;

                // ScanList is the record's last byte, index 79, so the next channel starts exactly
                // 80 bytes after this one with no padding between records.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ScanList;

            }
        }

        /// <summary>
        /// Builds the same 80-byte-per-channel image as group 9 from D_DM_ChnGroup_Structs_10.
        /// Running it replaces whatever an earlier group left in DalFlashOutBuff.
        /// </summary>
        public void Flash_DM_ChnGroup_10_Init()
        {
            int offset = 0;
            byte[] ByteTemp = new byte[4];

            // The buffer length is the same DM_CHN_SIZE - 2 as in the other groups, so group 10's
            // records must also end within that length.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 前面应该没有使用两个字节，原因不知道
            xmlMdWriteData.DalFlashOutBuff[offset++] =
                (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_10.ChnNum;

            // The loop runs ChnNum times; for ChnNum = 1 it writes bytes 1 to 80 and leaves the
            // rest of the buffer at zero.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_10.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct xmlData0 =
                    new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();   //数字信道

                xmlData0 = xmlMdWriteData.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs[i];

                //固定信道参数部分

                ByteTemp = BitConverter.GetBytes(xmlData0.ChnID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ChnMode;

                FlashOutBuff_16_Init(xmlData0.ChnName, offset);   //长字符串
                // The manual advance of 16 keeps the name at record bytes 3 to 18 here as well. If
                // the name helper wrote a different width, every field after the name would no
                // longer line up with its slot.
                offset += 16;

                ByteTemp = BitConverter.GetBytes(xmlData0.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];   //Rx

                ByteTemp = BitConverter.GetBytes(xmlData0.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];  //Tx

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.BitCtrl;

                // 数字部分
                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_TxCC;


                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTimeZone;

                // Group 10 checks the same isScan_Enable flag as the other groups, so that one
                // setting decides whether bit 3 is cleared in all four groups here.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    xmlData0.Dig_isBitCtrl_1 &= 0xF7;        //强制扫描关闭
                }
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RoamList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_CallList;

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time2;

                // Keeping the gap at nine bytes (record bytes 56 to 64) keeps the analog block at
                // byte 65, matching group 9.
                offset += 9;//子信道数字加密和信令跳频，暂不处理  ---存储

                // 模拟部分
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTRToneType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RcvAutoResetTime;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTxPara;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_AlarmList;

                // The last byte of channel i lands at 80 + 80 * i; for i = 0 that is index 80.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ScanList;

            }
        }

        /// <summary>
        /// Builds group 11's image with the identical layout, taking the count and records from
        /// D_DM_ChnGroup_Structs_11 and overwriting the shared buffer.
        /// </summary>
        public void Flash_DM_ChnGroup_11_Init()
        {
            int offset = 0;
            byte[] ByteTemp = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 前面应该没有使用两个字节，原因不知道
            xmlMdWriteData.DalFlashOutBuff[offset++] =
                (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_11.ChnNum;

            // For ChnNum = 4 the records occupy bytes 1 to 320, so the buffer must be at least 321
            // bytes long.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_11.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct xmlData0 =
                    new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();   //数字信道

                xmlData0 = xmlMdWriteData.D_DM_ChnGroup_Structs_11.D_DM_Chn_Structs[i];

                //固定信道参数部分

                ByteTemp = BitConverter.GetBytes(xmlData0.ChnID);
                // Writing ByteTemp[1] before ByteTemp[0] stores the ID high byte first; reversing
                // the two lines would store it low byte first, unlike the other groups.
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ChnMode;

                FlashOutBuff_16_Init(xmlData0.ChnName, offset);   //长字符串
                offset += 16;

                ByteTemp = BitConverter.GetBytes(xmlData0.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];   //Rx

                ByteTemp = BitConverter.GetBytes(xmlData0.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];  //Tx

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.BitCtrl;

                // 数字部分
                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Local_ID);
                // IDs go out as four bytes, high byte first: a local ID of 1000 (0x000003E8) is
                // written as 00 00 03 E8.
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_TxCC;


                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTimeZone;

                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    // 0xF7 leaves every bit except bit 3 as it is; a value of 0x08 becomes 0x00,
                    // so only that flag is forced off.
                    xmlData0.Dig_isBitCtrl_1 &= 0xF7;        //强制扫描关闭
                }
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RoamList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_CallList;

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time2;

                // These nine bytes are not written and stay zero, which holds the analog block of
                // group 11 at record byte 65.
                offset += 9;//子信道数字加密和信令跳频，暂不处理  ---存储

                // 模拟部分
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTRToneType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RcvAutoResetTime;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTxPara;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_AlarmList;

                // Group 11's record also ends at byte 79, so the next pass of the loop begins at 1
                // + 80 * (i + 1).
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ScanList;

            }
        }

        /// <summary>
        /// The group 12 variant of the same serializer reads D_DM_ChnGroup_Structs_12. Like the
        /// others, it returns nothing and leaves its result only in DalFlashOutBuff.
        /// </summary>
        public void Flash_DM_ChnGroup_12_Init()
        {
            int offset = 0;
            byte[] ByteTemp = new byte[4];

            // Allocating here resets the whole buffer to zero before any write. That is why
            // skipped bytes, and any space past the last record, read as zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            // 前面应该没有使用两个字节，原因不知道
            xmlMdWriteData.DalFlashOutBuff[offset++] =
                (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_12.ChnNum;

            // The count byte at index 0 is the only header; no length or checksum is written, so
            // record positions follow only from the fixed 80-byte stride.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_12.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct xmlData0 =
                    new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();   //数字信道

                xmlData0 = xmlMdWriteData.D_DM_ChnGroup_Structs_12.D_DM_Chn_Structs[i];

                //固定信道参数部分

                ByteTemp = BitConverter.GetBytes(xmlData0.ChnID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ChnMode;

                FlashOutBuff_16_Init(xmlData0.ChnName, offset);   //长字符串
                offset += 16;

                ByteTemp = BitConverter.GetBytes(xmlData0.RcvFreq);
                // A RcvFreq of 0x0A0B0C0D is written as 0A 0B 0C 0D at record bytes 19 to 22 on a
                // little-endian host.
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];   //Rx

                ByteTemp = BitConverter.GetBytes(xmlData0.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];  //Tx

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.BitCtrl;

                // 数字部分
                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_TxCC;


                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTimeZone;

                // The mask has to be applied before the control byte is written below; checking it
                // afterwards would let the unmasked value reach the buffer.
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    xmlData0.Dig_isBitCtrl_1 &= 0xF7;        //强制扫描关闭
                }
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_isBitCtrl_4;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RoamList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_CallList;

                // A GPS jump list of 0x0203 becomes 02 03 at record bytes 46 and 47; any bits
                // above the low 16 are dropped.
                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                ByteTemp = BitConverter.GetBytes(xmlData0.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[offset++] = ByteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitTxPara_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Dig_BitEncrypt_Time2;

                // Nothing in this method fills record bytes 56 to 64, so they stay zero in group
                // 12's image as in the others.
                offset += 9;//子信道数字加密和信令跳频，暂不处理  ---存储

                // 模拟部分
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitAnaPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_isBitCtrl_2;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTRToneType;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_TxToneDCS;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_RcvAutoResetTime;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_BitTxPara;

                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.Ana_AlarmList;

                // After the last pass, offset equals 1 + 80 * ChnNum, which is the number of bytes
                // this method has laid out in the buffer.
                xmlMdWriteData.DalFlashOutBuff[offset++] = xmlData0.ScanList;

            }
        }
    }
}
