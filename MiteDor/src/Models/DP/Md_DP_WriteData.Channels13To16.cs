/*
 * Serializes one of four channel groups (13 to 16) into a new byte image held in
 * xmlMdWriteData.DalFlashOutBuff, with one method per group and the same layout in each. Each
 * method allocates a fresh buffer of DM_CHN_SIZE - 2 bytes and writes the group's channel count at
 * offset 0. It then appends one fixed 80-byte record per channel, so channel i starts at buffer
 * offset 1 + 80 * i. Multi-byte numbers are stored most significant byte first, by reading the
 * BitConverter output in reverse index order, which holds on a little-endian host. Each channel's
 * digital control byte 1 loses bit 3 whenever the shared isScan_Enable flag is false. Every call
 * replaces the shared buffer, so whatever consumes one group's image has to read it before the
 * next of these methods runs.
 */
using System;
using System.Text;
namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        //写FLASH的通道组合
        /// <summary>
        /// 写FLASH的通道组合 - MOTO第1级
        /// </summary>
        public void Flash_DM_ChnGroup_13_Init()
        {
            // Write cursor into the output buffer. Every field below moves it forward by its own
            // width, so the order of the statements is the record layout, and moving or removing
            // one shifts every later field.
            Int32 iPoint = 0;
            byte[] tByte = new byte[4];
            // A new zero-filled array replaces whatever the previous call left. All 1 + 80 *
            // ChnNum bytes written below must fit in DM_CHN_SIZE - 2; if they do not, an index
            // throws IndexOutOfRangeException part-way and the buffer is left half filled. Bytes
            // past the last channel stay zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            //通道数量
            xmlMdWriteData.DalFlashOutBuff[iPoint++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_13.ChnNum;

            // The count byte just written is the (byte) cast of ChnNum, so only its low 8 bits are
            // stored, while this loop still runs the full ChnNum times. With ChnNum 0 the image is
            // the single count byte followed by zeros.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_13.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct ds_DM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Loads the i-th channel of group 13. D_DM_Chn_Structs needs at least ChnNum
                // entries, or this lookup fails before any byte of that channel is written.
                ds_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_13.D_DM_Chn_Structs[i];
                //通道ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.ChnID);
                // The channel ID takes record offsets 0-1. Writing tByte[1] before tByte[0] puts
                // the high byte first, so 0x0102 is stored as 01 02. Any bytes of ChnID above
                // index 1 are not written.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道种类
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ChnMode;
                //通道名称
                FlashOutBuff_16_Init(ds_DM_Chn_Struct.ChnName, iPoint);
                // FlashOutBuff_16_Init receives iPoint by value and cannot move the cursor, so
                // this step skips the 16 bytes of the name field at record offsets 3-18. Leaving
                // it out would put the frequencies on top of the name.
                iPoint = iPoint + 16;
                //接收频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.RcvFreq);
                // The receive frequency sits at record offsets 19-22, written from tByte[3] down
                // to tByte[0], so 0x1A2B3C4D is stored as 1A 2B 3C 4D. For channel i = 2, which
                // starts at 1 + 160 = 161, these are buffer bytes 180-183.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //发射频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.SendFreq);
                // The transmit frequency uses the same four-byte order at record offsets 23-26.
                // The one-byte channel control word follows at offset 27.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.BitCtrl;
                //MOTO(数字ID)本机ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Local_ID);
                // The local ID fills record offsets 28-31, most significant byte first.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)群组ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Group_ID);
                // The group ID fills offsets 32-35. The receive colour code, transmit colour code
                // and time-slot bytes follow at 36, 37 and 38.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)接收色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RxCC;
                //MOTO(数字ID)发射色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_TxCC;
                //MOTO(数字ID)时隙
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTimeZone;

                //MOTO(数字ID)通道控制字
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    // When scanning is switched off in the shared device details, AND with 0xF7
                    // clears bit 3 (value 8) and keeps the other seven bits, so 0x2D becomes 0x25.
                    // When scanning is on, the byte goes out as stored. The flag is checked on
                    // each pass, so it affects every channel of the group the same way.
                    ds_DM_Chn_Struct.Dig_isBitCtrl_1 = (byte)(ds_DM_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); ;
                }
                // Digital control bytes 1 to 4 fill offsets 39-42, and byte 1 carries the value
                // from the masking step above.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_4;
                //漫游组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RoamList;
                //接收组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RcvGroupList;
                //呼叫列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_CallList;
                //GPS跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_GpsJumpChnList);
                // The GPS jump list takes offsets 46-47, with the two bytes high first like the
                // channel ID. Offsets 43-45 just before it hold the roam list, receive-group list
                // and call list bytes.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //RSSI跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_RRSJumpChnList);
                // Dig_RRSJumpChnList takes offsets 48-49 in the same two-byte order. The alarm
                // list, two transmit control bytes and three encryption bytes then fill offsets
                // 50-55.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_AlarmList;
                //MOTO(数字ID)通道发射控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_1;
                //MOTO(数字ID)通道发射控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_2;
                //MOTO(数字ID)加密控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Base;
                //MOTO(数字ID)时隙1加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                //MOTO(数字ID)时隙2加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time2;
                //MOTO(数字ID)保留
                iPoint = iPoint + 9;

                //GE(模拟)控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitAnaPara_1;
                //GE(模拟)指令类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitCmdType;
                //GE(模拟)通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_1;
                // This is analog control byte 2 at offset 68. The 9-byte reserve before the analog
                // section skips offsets 56-64, which keep the zeros of the fresh buffer, and the
                // analog part starts at 65. The record ends with the scan list byte at offset 79,
                // so the next channel starts exactly 80 bytes after this one.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_2;
                //GE(模拟)亚音频编码类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTRToneType;
                //GE(模拟)接收亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneCTCSS;
                //GE(模拟)接收亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneDCS;
                //GE(模拟)发射亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneCTCSS;
                //GE(模拟)发射亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneDCS;
                //GE(模拟)接收控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_1;
                //GE(模拟)接收控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_2;
                //GE(模拟)接收自动复位时间
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RcvAutoResetTime;
                //GE(模拟)发射控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTxPara;
                //GE(模拟)通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_AlarmList;
                //扫描列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ScanList;
            }
        }
        //写FLASH的通道组合
        /// <summary>
        /// 写FLASH的通道组合 - GE二子机型第-2级
        /// </summary>
        public void Flash_DM_ChnGroup_14_Init()
        {
            // Cursor for group 14, which uses the same 80-byte record layout as group 13 but takes
            // its channels from D_DM_Chn_Structs_14.
            Int32 iPoint = 0;
            byte[] tByte = new byte[4];
            // Assigning a new array here discards any group 13 image still held in
            // DalFlashOutBuff. The new array starts all zero, so skipped bytes read as 0.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            //通道数量
            xmlMdWriteData.DalFlashOutBuff[iPoint++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_14.ChnNum;

            // A ChnNum of 3 writes 1 + 3 * 80 = 241 bytes, with the channels starting at offsets
            // 1, 81 and 161. The buffer size DM_CHN_SIZE - 2 has to cover that total.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_14.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct ds_DM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Channel i of group 14. Every field written below is read from this local.
                ds_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_14.D_DM_Chn_Structs[i];
                //通道ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.ChnID);
                // The two-byte channel ID goes high byte first at record offsets 0-1. The channel
                // mode byte follows at offset 2.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道种类
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ChnMode;
                //通道名称
                FlashOutBuff_16_Init(ds_DM_Chn_Struct.ChnName, iPoint);
                // The cursor moves past the 16-byte name field, because iPoint went to
                // FlashOutBuff_16_Init by value. Without this step every later field of the
                // channel would land on the name bytes.
                iPoint = iPoint + 16;
                //接收频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.RcvFreq);
                // The receive frequency takes four bytes, most significant first. On a
                // little-endian host tByte[3] holds the top byte, so it is written first.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //发射频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.SendFreq);
                // The transmit frequency uses the same order, so 0x00000001 is stored as 00 00 00
                // 01 at record offsets 23-26.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.BitCtrl;
                //MOTO(数字ID)本机ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Local_ID);
                // The local ID fills record offsets 28-31, high byte first, just after the control
                // word at 27.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)群组ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Group_ID);
                // The group ID fills offsets 32-35. The two colour-code bytes and the time-slot
                // byte follow.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)接收色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RxCC;
                //MOTO(数字ID)发射色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_TxCC;
                //MOTO(数字ID)时隙
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTimeZone;


                //MOTO(数字ID)通道控制字
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    // Bit 3 is cleared when scanning is disabled for the device. For example, 0x08
                    // becomes 0x00, 0xFF becomes 0xF7, and a byte with bit 3 already clear is
                    // unchanged.
                    ds_DM_Chn_Struct.Dig_isBitCtrl_1 = (byte)(ds_DM_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); ;
                }
                // The four digital control bytes fill offsets 39-42, and the first carries the
                // masked value.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_4;
                //漫游组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RoamList;
                //接收组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RcvGroupList;
                //呼叫列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_CallList;
                //GPS跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_GpsJumpChnList);
                // The GPS jump list uses only indices 1 and 0 of the converted value, so just its
                // low 16 bits reach offsets 46-47.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //RSSI跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_RRSJumpChnList);
                // Dig_RRSJumpChnList fills offsets 48-49 in the same high-first order.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_AlarmList;
                //MOTO(数字ID)通道发射控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_1;
                //MOTO(数字ID)通道发射控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_2;
                //MOTO(数字ID)加密控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Base;
                //MOTO(数字ID)时隙1加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                //MOTO(数字ID)时隙2加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time2;
                //MOTO(数字ID)保留
                iPoint = iPoint + 9;


                //GE(模拟)控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitAnaPara_1;
                //GE(模拟)指令类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitCmdType;
                //GE(模拟)通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_1;
                // This is analog control byte 2 at record offset 68. It comes after the nine
                // reserved zero bytes at 56-64 and the analog bytes at 65-67.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_2;
                //GE(模拟)亚音频编码类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTRToneType;
                //GE(模拟)接收亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneCTCSS;
                //GE(模拟)接收亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneDCS;
                //GE(模拟)发射亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneCTCSS;
                //GE(模拟)发射亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneDCS;
                //GE(模拟)接收控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_1;
                //GE(模拟)接收控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_2;
                //GE(模拟)接收自动复位时间
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RcvAutoResetTime;
                //GE(模拟)发射控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTxPara;
                //GE(模拟)通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_AlarmList;
                //扫描列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ScanList;
            }
        }
        //写FLASH的通道组合
        /// <summary>
        /// 写FLASH的通道组合 - GE一子机型第3级
        /// </summary>
        public void Flash_DM_ChnGroup_15_Init()
        {
            // Cursor for group 15. This group is laid out byte for byte like groups 13 and 14,
            // reading D_DM_Chn_Structs_15.
            Int32 iPoint = 0;
            byte[] tByte = new byte[4];
            // The fresh array replaces group 14's image. The count byte written next is ChnNum
            // cast to byte, so a ChnNum of 300 would store 44 (300 - 256) while the loop still
            // writes 300 records.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            //通道数量
            xmlMdWriteData.DalFlashOutBuff[iPoint++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_15.ChnNum;

            // One 80-byte record per channel in array order. Channel i lands at 1 + 80 * i, so i =
            // 4 starts at 321.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_15.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct ds_DM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Reads channel i of group 15. The list needs at least ChnNum entries.
                ds_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_15.D_DM_Chn_Structs[i];
                //通道ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.ChnID);
                // The channel ID goes high byte first at record offsets 0-1.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道种类
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ChnMode;
                //通道名称
                FlashOutBuff_16_Init(ds_DM_Chn_Struct.ChnName, iPoint);
                // Skips the 16 name bytes at record offsets 3-18. The helper got the start offset
                // by value, so it cannot do this itself.
                iPoint = iPoint + 16;
                //接收频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.RcvFreq);
                // The receive frequency goes to offsets 19-22, top byte first. For channel i = 0
                // those are buffer bytes 20-23.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //发射频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.SendFreq);
                // The transmit frequency goes to offsets 23-26 in the same order.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.BitCtrl;
                //MOTO(数字ID)本机ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Local_ID);
                // The local ID goes to offsets 28-31.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)群组ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Group_ID);
                // The group ID goes to offsets 32-35.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)接收色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RxCC;
                //MOTO(数字ID)发射色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_TxCC;
                //MOTO(数字ID)时隙
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTimeZone;

                //MOTO(数字ID)通道控制字
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    // Bit 3 is forced to 0 only when isScan_Enable is false. The other bits of
                    // control byte 1 pass through unchanged.
                    ds_DM_Chn_Struct.Dig_isBitCtrl_1 = (byte)(ds_DM_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); ;
                }
                // Digital control byte 1, with bit 3 possibly cleared above, goes to offset 39.
                // Bytes 2 to 4 go to 40-42 untouched.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_4;
                //漫游组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RoamList;
                //接收组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RcvGroupList;
                //呼叫列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_CallList;
                //GPS跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_GpsJumpChnList);
                // The GPS jump list takes two bytes, high first, at offsets 46-47.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //RSSI跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_RRSJumpChnList);
                // Dig_RRSJumpChnList takes offsets 48-49. The alarm, transmit and encryption bytes
                // follow through offset 55.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_AlarmList;
                //MOTO(数字ID)通道发射控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_1;
                //MOTO(数字ID)通道发射控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_2;
                //MOTO(数字ID)加密控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Base;
                //MOTO(数字ID)时隙1加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                //MOTO(数字ID)时隙2加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time2;
                //MOTO(数字ID)保留
                iPoint = iPoint + 9;


                //GE(模拟)控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitAnaPara_1;
                //GE(模拟)指令类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitCmdType;
                //GE(模拟)通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_1;
                // This is analog control byte 2 at offset 68. The remaining analog fields and the
                // scan list fill offsets 69-79, closing the 80-byte record.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_2;
                //GE(模拟)亚音频编码类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTRToneType;
                //GE(模拟)接收亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneCTCSS;
                //GE(模拟)接收亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneDCS;
                //GE(模拟)发射亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneCTCSS;
                //GE(模拟)发射亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneDCS;
                //GE(模拟)接收控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_1;
                //GE(模拟)接收控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_2;
                //GE(模拟)接收自动复位时间
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RcvAutoResetTime;
                //GE(模拟)发射控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTxPara;
                //GE(模拟)通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_AlarmList;
                //扫描列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ScanList;
            }
        }
        //写FLASH的通道组合
        /// <summary>
        /// 写FLASH的通道组合 - EF二子机型第4级
        /// </summary>
        public void Flash_DM_ChnGroup_16_Init()
        {
            // Cursor for group 16, the last of the four serializers here. Its layout is identical
            // to the other three.
            Int32 iPoint = 0;
            byte[] tByte = new byte[4];
            // Allocating replaces group 15's buffer. Any bytes that no channel record covers stay
            // zero.
            xmlMdWriteData.DalFlashOutBuff = new byte[MidaVel.XmlDal.DM_CHN_SIZE - 2];
            //通道数量
            xmlMdWriteData.DalFlashOutBuff[iPoint++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_16.ChnNum;

            // Writes ChnNum records. A group with 2 channels fills bytes 0-160, and the rest of
            // the buffer stays zero.
            for (int i = 0; i < xmlMdWriteData.D_DM_ChnGroup_Structs_16.ChnNum; i++)
            {
                MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct ds_DM_Chn_Struct = new MidaVel.XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                // Reads channel i of group 16 from D_DM_Chn_Structs_16.
                ds_DM_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_16.D_DM_Chn_Structs[i];
                //通道ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.ChnID);
                // The two-byte channel ID, high first, goes at record offsets 0-1. The mode byte
                // follows at 2.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道种类
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ChnMode;
                //通道名称
                FlashOutBuff_16_Init(ds_DM_Chn_Struct.ChnName, iPoint);
                // Skips the 16 name bytes. The next field begins at record offset 19.
                iPoint = iPoint + 16;
                //接收频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.RcvFreq);
                // The receive frequency is stored most significant byte first at offsets 19-22.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //发射频率
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.SendFreq);
                // The transmit frequency is stored most significant byte first at offsets 23-26.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.BitCtrl;
                //MOTO(数字ID)本机ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Local_ID);
                // The local ID fills offsets 28-31.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)群组ID
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_Group_ID);
                // The group ID fills offsets 32-35. The colour-code and time-slot bytes follow at
                // 36-38.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[3];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[2];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //MOTO(数字ID)接收色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RxCC;
                //MOTO(数字ID)发射色码
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_TxCC;
                //MOTO(数字ID)时隙
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTimeZone;

                //MOTO(数字ID)通道控制字
                if (xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable == false)
                {
                    // With scanning disabled, 0xF7 clears only bit 3. A value of 0x0C becomes
                    // 0x04.
                    ds_DM_Chn_Struct.Dig_isBitCtrl_1 = (byte)(ds_DM_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); ;
                }
                // Digital control bytes 1 to 4 go to offsets 39-42.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_1;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_2;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_3;
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_isBitCtrl_4;
                //漫游组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RoamList;
                //接收组所属列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_RcvGroupList;
                //呼叫列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_CallList;
                //GPS跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_GpsJumpChnList);
                // The GPS jump list's low two bytes go high first to offsets 46-47.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //RSSI跳频通道列表
                tByte = System.BitConverter.GetBytes(ds_DM_Chn_Struct.Dig_RRSJumpChnList);
                // Dig_RRSJumpChnList goes to offsets 48-49. The alarm list byte at 50 comes next.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[1];
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = tByte[0];
                //通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_AlarmList;
                //MOTO(数字ID)通道发射控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_1;
                //MOTO(数字ID)通道发射控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitTxPara_2;
                //MOTO(数字ID)加密控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Base;
                //MOTO(数字ID)时隙1加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time1;
                //MOTO(数字ID)时隙2加密时间表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Dig_BitEncrypt_Time2;
                //MOTO(数字ID)保留
                iPoint = iPoint + 9;


                //GE(模拟)控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitAnaPara_1;
                //GE(模拟)指令类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitCmdType;
                //GE(模拟)通道控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_1;
                // This is analog control byte 2 at offset 68. The record still has the tone,
                // receive, transmit, alarm and scan list bytes up to offset 79 to write.
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_isBitCtrl_2;
                //GE(模拟)亚音频编码类型
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTRToneType;
                //GE(模拟)接收亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneCTCSS;
                //GE(模拟)接收亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RxToneDCS;
                //GE(模拟)发射亚音CTCSS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneCTCSS;
                //GE(模拟)发射亚音DCS
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_TxToneDCS;
                //GE(模拟)接收控制字1
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_1;
                //GE(模拟)接收控制字2
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitRcvPara_2;
                //GE(模拟)接收自动复位时间
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_RcvAutoResetTime;
                //GE(模拟)发射控制字
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_BitTxPara;
                //GE(模拟)通道报警列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.Ana_AlarmList;
                //扫描列表
                xmlMdWriteData.DalFlashOutBuff[iPoint++] = ds_DM_Chn_Struct.ScanList;
            }
        }

    }
}
