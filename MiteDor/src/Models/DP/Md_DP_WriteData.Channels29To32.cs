/*
 * Packs four channel groups, numbered 29 to 32, into one flat byte image held in
 * xmlMdWriteData.DalFlashOutBuff. There is one method per group, and all four use the same layout.
 * Each method replaces the buffer with a fresh zeroed array of XmlDal.DM_CHN_SIZE - 2 bytes and
 * writes the channel count as one byte at offset 0. It then writes each channel as an 80-byte
 * record that starts at offset 1 + 80 × index. On a little-endian host, multi-byte numbers are
 * written most significant byte first by reversing the BitConverter output; the 16-byte name goes
 * through FlashOutBuff_16_Init, and reserved and trailing bytes stay zero. Every call reallocates
 * the shared buffer, so the caller must take its contents before running another of these methods.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MidaVel;

namespace MiteDor.Models.DP
{
    /// <summary>
    /// 写数据（写数据，通过DP_HOST下载资料）Model层
    /// </summary>
    public partial class Md_DP_WriteData
    {

        #region 各个资料
        /// <summary>
        /// 数据资料29写数据初始化
        /// </summary>
        public void Flash_DM_ChnGroup_29_Init()
        {
            // count is the write cursor into the buffer, and every field write post-increments it.
            // The order of the writes below is therefore the record layout, and moving one write
            // shifts every later offset.
            int count = 0;
            byte[] byteTemp = new byte[4];

            // A new array is allocated on each call, so bytes that are never written stay zero:
            // the 9 reserved bytes of each record and everything after the last channel. The array
            // must hold 1 + 80 × ChnNum bytes, or an index write throws IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            //写入总通道数
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_29.ChnNum;

            // The header byte holds ChnNum cast to byte, which keeps only the low 8 bits in an
            // unchecked context, so 300 would be stored as 44. The loop below still runs the full
            // ChnNum, and D_DM_Chn_Structs must have at least ChnNum entries. Each pass writes one
            // 80-byte record, so channel 0 fills offsets 1–80, channel 1 fills 81–160, and so on.
            for (int iTemp = 0; iTemp < xmlMdWriteData.D_DM_ChnGroup_Structs_29.ChnNum; iTemp++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chnStructTemp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                chnStructTemp = xmlMdWriteData.D_DM_ChnGroup_Structs_29.D_DM_Chn_Structs[iTemp];

                // BitConverter.GetBytes returns the bytes in host order, least significant first
                // on a little-endian machine. Writing index 1 and then index 0 stores the low 16
                // bits of ChnID high byte first: ChnID 0x0102 becomes 01 02 at record offsets 0–1.
                byteTemp = BitConverter.GetBytes(chnStructTemp.ChnID);

                //写入通道ID信息
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];
                // ChnMode is a single byte at record offset 2, directly after the two ID bytes.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ChnMode;

                //通道名称转换为16字节，写入通道名称信息
                FlashOutBuff_16_Init(chnStructTemp.ChnName, count);
                // The name fills record offsets 3–18. count is passed to FlashOutBuff_16_Init by
                // value, so the call cannot move it, and it is advanced here by the fixed 16 bytes
                // whatever the name's length.
                count += 16;

                //写入接收频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.RcvFreq);
                // This is the same reversal for a four-byte value. RcvFreq 0x1A2B3C4D gives
                // GetBytes 4D 3C 2B 1A on a little-endian host, and taking indices 3 down to 0
                // stores 1A 2B 3C 4D at record offsets 19–22.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                //写入发射频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.SendFreq);
                // SendFreq uses the same high-byte-first layout at record offsets 23–26.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                // BitCtrl is copied unchanged to record offset 27.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.BitCtrl;

                //写入公用字节
                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Local_ID);
                // Dig_Local_ID and Dig_Group_ID are four bytes each, written high byte first at
                // record offsets 28–31 and 32–35; only the low four bytes from GetBytes are used.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                // RxCC, TxCC and BitTimeZone each take one byte, at record offsets 36, 37 and 38.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTimeZone;


                //如果扫描组使能属性设置为不能扫描
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // 0xF7 is binary 1111 0111, so the AND clears bit 3 and keeps the other seven:
                    // 0x0F becomes 0x07, and 0x07 stays 0x07. The test reads the single flag
                    // D_Dal_MEIDetail_Structs.isScan_Enable, so all four groups treat every
                    // channel the same way.
                    chnStructTemp.Dig_isBitCtrl_1 &= 0xf7;
                }

                //写入数字信息
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_1;
                // The other three Dig_isBitCtrl bytes go to record offsets 40–42, after
                // Dig_isBitCtrl_1 at 39. The roam, receive-group and call list bytes follow at
                // 43–45.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_CallList;

                // Both jump channel lists are written as 16-bit values, high byte first: GPS at
                // record offsets 46–47 and RRS at 48–49.
                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                // The alarm list takes record offset 50, ahead of the two transmit parameter bytes
                // at 51–52.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTxPara_2;
                // The three encryption bytes take record offsets 53–55, so the digital section
                // ends at offset 55.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Time2;
                // Record offsets 56–64 are skipped rather than written, so they keep the zero of
                // the fresh array. Without this step every analog field would sit nine bytes
                // earlier.
                count += 9;

                //写入模拟信息
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitAnaPara_1;

                // The analog section starts at record offset 65 with Ana_BitAnaPara_1, and the
                // command type byte follows at 66.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitCmdType;

                // The two analog control bytes, the tone type and the four CTCSS/DCS tone bytes
                // fill record offsets 67–73.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_TxToneDCS;
                // The receive parameters and auto reset time take record offsets 74–76, and the
                // analog transmit and alarm bytes take 77–78.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_AlarmList;

                // ScanList is the last byte of the record, at offset 79. After it count has grown
                // by exactly 80, so the next channel starts on the next record boundary.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ScanList;
            }
        }
        #endregion

        #region 16个接收机数据

        /// <summary>
        /// 数据资料30写数据初始化
        /// </summary>
        public void Flash_DM_ChnGroup_30_Init()
        {



            // This uses the same cursor and layout as group 29 and differs only in reading
            // D_DM_ChnGroup_Structs_30. A change to the record layout has to be made in all four
            // methods, or the groups will be encoded differently.
            int count = 0;
            byte[] byteTemp = new byte[4];

            // Replacing DalFlashOutBuff discards whatever the previous encoder built, so that
            // buffer has to be used before this method runs.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            //写入总通道数
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_30.ChnNum;

            // When ChnNum is 0 the loop body never runs, and the result is the zero count byte
            // followed only by zeros.
            for (int iTemp = 0; iTemp < xmlMdWriteData.D_DM_ChnGroup_Structs_30.ChnNum; iTemp++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chnStructTemp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                chnStructTemp = xmlMdWriteData.D_DM_ChnGroup_Structs_30.D_DM_Chn_Structs[iTemp];

                // Only the low 16 bits of ChnID reach the buffer, high byte first, at offset 1 +
                // 80 × iTemp.
                byteTemp = BitConverter.GetBytes(chnStructTemp.ChnID);

                //写入通道ID信息
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ChnMode;

                //通道名称转换为16字节，写入通道名称信息
                FlashOutBuff_16_Init(chnStructTemp.ChnName, count);
                // The name slot is fixed at 16 bytes, so the cursor skips exactly that many,
                // however many bytes the helper fills.
                count += 16;

                //写入接收频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.RcvFreq);
                // For the third channel (iTemp 2) the record starts at offset 161, so these four
                // receive frequency bytes land at 180–183.
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[0];

                //写入发射频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count ++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.BitCtrl;

                //写入公用字节
                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Local_ID);
                // As with the frequencies, the local ID is written high byte first; for the third
                // channel it lands at offsets 189–192.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTimeZone; 


                //如果扫描组使能属性设置为不能扫描
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // When scanning is disabled, bit 3 of this byte is forced off in the written
                    // record; when scanning is enabled, the stored value is written as it is.
                    chnStructTemp.Dig_isBitCtrl_1 &= 0xf7;
                }

                //写入数字信息
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_CallList;

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_GpsJumpChnList);
                // This takes the two low bytes from GetBytes in reverse order, so the list value
                // is stored high byte first.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Dig_BitEncrypt_Time2;
                // These are the nine reserved record bytes, left zero.
                count += 9;

                //写入模拟信息
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_BitAnaPara_1;

                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.Ana_AlarmList;

                // This is the final record byte, after which count equals 1 + 80 × (iTemp + 1).
                xmlMdWriteData.DalFlashOutBuff[count ++] = chnStructTemp.ScanList;
            }
        }
        #endregion

        #region 32接收机设置数据
        /// <summary>
        /// 数据资料31写数据初始化
        /// </summary>
        public void Flash_DM_ChnGroup_31_Init()
        {



            // This is the group 29 encoder again, reading D_DM_ChnGroup_Structs_31 as its source.
            int count = 0;
            byte[] byteTemp = new byte[4];

            // The size comes from XmlDal.DM_CHN_SIZE minus two and is the same for every group,
            // whatever its channel count.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            //写入总通道数
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_31.ChnNum;

            // The header byte above and this bound both come from ChnNum, so the stored count
            // matches the records written only while ChnNum is below 256.
            for (int iTemp = 0; iTemp < xmlMdWriteData.D_DM_ChnGroup_Structs_31.ChnNum; iTemp++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chnStructTemp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                chnStructTemp = xmlMdWriteData.D_DM_ChnGroup_Structs_31.D_DM_Chn_Structs[iTemp];

                byteTemp = BitConverter.GetBytes(chnStructTemp.ChnID);

                //写入通道ID信息
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ChnMode;

                //通道名称转换为16字节，写入通道名称信息
                FlashOutBuff_16_Init(chnStructTemp.ChnName, count);
                // The 16 name bytes sit at record offsets 3–18, and writing resumes at offset 19.
                count += 16;

                //写入接收频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.RcvFreq);
                // This is a big-endian four-byte field at record offsets 19–22, and the transmit
                // frequency follows at 23–26.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                //写入发射频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.BitCtrl;

                //写入公用字节
                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTimeZone;


                //如果扫描组使能属性设置为不能扫描
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // The mask clears bit 3 alone, so 0xFF would be written as 0xF7.
                    chnStructTemp.Dig_isBitCtrl_1 &= 0xf7;
                }

                //写入数字信息
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_CallList;

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_GpsJumpChnList);
                // The GPS jump list is written high byte first at record offsets 46–47.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Time2;
                // The cursor jumps over the reserved span at record offsets 56–64.
                count += 9;

                //写入模拟信息
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitAnaPara_1;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_AlarmList;

                // This is record offset 79, the end of one channel.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ScanList;
            }
        }
        #endregion

        #region 99接收机设置数据
        /// <summary>
        /// 数据资料32写数据初始化
        /// </summary>
        public void Flash_DM_ChnGroup_32_Init()
        {



            // This is the same encoder for group 32, reading D_DM_ChnGroup_Structs_32.
            int count = 0;
            byte[] byteTemp = new byte[4];

            // The same fixed-size zeroed array replaces any earlier buffer.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];

            //写入总通道数
            xmlMdWriteData.DalFlashOutBuff[count++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_32.ChnNum;

            // With count at 1 after the header, channel iTemp's record starts at 1 + 80 × iTemp,
            // so channel 4 starts at 321.
            for (int iTemp = 0; iTemp < xmlMdWriteData.D_DM_ChnGroup_Structs_32.ChnNum; iTemp++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct chnStructTemp = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                chnStructTemp = xmlMdWriteData.D_DM_ChnGroup_Structs_32.D_DM_Chn_Structs[iTemp];

                byteTemp = BitConverter.GetBytes(chnStructTemp.ChnID);

                //写入通道ID信息
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ChnMode;

                //通道名称转换为16字节，写入通道名称信息
                FlashOutBuff_16_Init(chnStructTemp.ChnName, count);
                // The name takes its fixed 16 bytes before the frequencies.
                count += 16;

                //写入接收频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.RcvFreq);
                // For channel 4 the receive frequency bytes land at offsets 340–343, high byte
                // first.
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                //写入发射频率信息
                byteTemp = BitConverter.GetBytes(chnStructTemp.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.BitCtrl;

                //写入公用字节
                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Local_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_Group_ID);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[3];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[2];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTimeZone;


                //如果扫描组使能属性设置为不能扫描
                if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                {
                    // This is the same scan-disable rule: clear bit 3, keep the rest.
                    chnStructTemp.Dig_isBitCtrl_1 &= 0xf7;
                }

                //写入数字信息
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_isBitCtrl_4;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RoamList;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_RcvGroupList;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_CallList;

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_GpsJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                byteTemp = BitConverter.GetBytes(chnStructTemp.Dig_RRSJumpChnList);
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[1];
                xmlMdWriteData.DalFlashOutBuff[count++] = byteTemp[0];

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_AlarmList;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTxPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitTxPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Base;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Time1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Dig_BitEncrypt_Time2;
                // Nine zero bytes are left between the digital and analog sections.
                count += 9;

                //写入模拟信息
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitAnaPara_1;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitCmdType;

                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitTRToneType;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_TxToneCTCSS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_TxToneDCS;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitRcvPara_1;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitRcvPara_2;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_RcvAutoResetTime;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_BitTxPara;
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.Ana_AlarmList;

                // ScanList closes the record at offset 79, which leaves count exactly 80 bytes
                // further on.
                xmlMdWriteData.DalFlashOutBuff[count++] = chnStructTemp.ScanList;
            }
        }
        #endregion

    }
}
