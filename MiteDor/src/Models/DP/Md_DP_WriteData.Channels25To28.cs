/*
 * Serializes the channel lists of four channel groups, numbered 25 to 28, into one flat byte image
 * bound for flash. Each of the four methods reads one group from xmlMdWriteData, allocates a new
 * DalFlashOutBuff of XmlDal.DM_CHN_SIZE - 2 bytes, writes the channel count as byte 0 and then one
 * 80-byte record per channel, with multi-byte numbers stored most significant byte first. The
 * methods share one record layout and differ only in the source group. Each one replaces
 * DalFlashOutBuff outright, so a caller must take the finished buffer before invoking the next. A
 * shared scan flag in D_Dal_MEIDetail_Structs can clear one bit of each channel's first digital
 * control byte on the way out.
 */
using System;
using MidaVel;
namespace MiteDor.Models.DP
{
public partial class Md_DP_WriteData
    {
                #region 
                /// <summary>
                /// Builds the image for group 25. Byte 0 holds the count and channel n starts at
                /// offset 1 + 80 * n, so with ChnNum = 3 the records fill offsets 1 to 240. The
                /// whole image must fit in DM_CHN_SIZE - 2 bytes; a count whose records run past
                /// that end makes an index write throw IndexOutOfRangeException partway through,
                /// with the partly filled array already stored in DalFlashOutBuff.
                /// </summary>
                public void Flash_DM_ChnGroup_25_Init()
                {
                    // nStart is the single write cursor for the whole image. Every field write
                    // post-increments it, and the fixed jumps of 16 and 9 below keep each record
                    // at exactly 80 bytes, so adding or removing a field shifts the offset of
                    // every later channel.
                    int nStart = 0;
                    // The array created here is replaced by each GetBytes result before it is
                    // read; the indexes taken from those results (1 and 0, or 3 down to 0) need
                    // the converted field to be at least that many bytes wide.
                    byte[] arrFreq = new byte[4];
                    // A new array is zero-filled, so any byte never written, the nine skipped
                    // bytes in each record and everything after the last channel, goes out as
                    // 0x00. Allocating here also drops the reference to whatever buffer an earlier
                    // call left in DalFlashOutBuff.
                    xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
                    // Byte 0 stores ChnNum cast to a byte, while the loop below runs on the uncast
                    // value.
                    xmlMdWriteData.DalFlashOutBuff[nStart++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_25.ChnNum;

                    // A ChnNum of 0 skips the loop entirely and leaves an image of a zero count
                    // byte followed only by zero padding. Every index from 0 to ChnNum - 1 must
                    // exist in D_DM_Chn_Structs.
                    for (int nIndex = 0; nIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_25.ChnNum; nIndex++)
                    {
                        XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct _d_dm_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                        // Records are taken by array position, so channel order in the image
                        // follows the array, not ChnID.
                        _d_dm_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_25.D_DM_Chn_Structs[nIndex];
                        //第一个通道ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.ChnID);
                        // Only the two lowest bytes of ChnID are written, high byte first. On a
                        // little-endian host GetBytes puts the least significant byte at index 0,
                        // so ChnID 0x0102 is written as 0x01, 0x02 at record offsets 0 and 1, and
                        // any bits above 16 are dropped.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //第一个通道模式(0=ME/1=MPT/2=AM)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ChnMode;
                        //第一个通道名   
                        FlashOutBuff_16_Init(_d_dm_Chn_Struct.ChnName, nStart);
                        // The name takes a fixed 16-byte slot at record offsets 3 to 18.
                        // FlashOutBuff_16_Init is only handed the start offset and this method
                        // moves the cursor itself, so the name's length never shifts the fields
                        // after it.
                        nStart = nStart + 16;
                        //接收频率（KHz)   
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.RcvFreq);
                        // Frequencies are written as four bytes, most significant first on a
                        // little-endian host: RcvFreq 438500 is 0x0006B0E4 and lands as 00 06 B0
                        // E4 at record offsets 19 to 22.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //发射频率（KHz)  
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.SendFreq);
                        // The transmit frequency follows at record offsets 23 to 26 in the same
                        // byte order, and BitCtrl then sits alone at offset 27.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //BitCtrl(BIT0=数/模式 BIT1=带宽 BIT2=检波器在发射中的应用。如果Bit2=1则响应发射接收的速度会慢一点.BIT3~BIT6对模拟模式起作用，在数字模式无作用。BIT3=0表示航空模式， BIT3=1 表示非航空模式。BIT4=1 禁止发射BIT5=1发射发送按键声音指以上设置对该频点有效。BIT6表示首个字符为空格指是 BIT7=1表示开机自动进入本频点)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.BitCtrl;
                        //内通网本地ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Local_ID);
                        // The local ID takes record offsets 28 to 31 and the group ID below takes
                        // 32 to 35, both high byte first like the frequencies.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //内通网呼叫组ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Group_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //接收信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RxCC;
                        //发射信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_TxCC;
                        //时域设置
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTimeZone;
                        // When scanning is disabled in the shared settings, bit 3 of
                        // Dig_isBitCtrl_1 is forced to 0 before it is written: the 0xF7 mask keeps
                        // every other bit, so 0x0F becomes 0x07 and 0x07 stays 0x07. With scanning
                        // enabled the byte goes out unchanged, and the same flag governs every
                        // channel of every group.
                        if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                        { _d_dm_Chn_Struct.Dig_isBitCtrl_1 = (byte)(_d_dm_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); }
                        // This control byte lands at record offset 39, right after the two channel
                        // codes and the time-zone byte at 36 to 38.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_1;
                        //Disp部分
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_2;
                        // Record offsets 40 to 45 carry control bytes 2 to 4 and then the roam,
                        // receive-group and call list bytes, one byte each.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_3;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_4;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RoamList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RcvGroupList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_CallList;
                        //GPS上报跳距通道表, RRS上报跳距通道表
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_GpsJumpChnList);
                        // Each jump-channel value keeps only its low 16 bits, high byte first: GPS
                        // at record offsets 46 and 47, RRS at 48 and 49.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_RRSJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //告警列表，数据发射参数1，参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_AlarmList;
                        // Record offsets 50 to 52 hold the alarm list and the two digital transmit
                        // parameter bytes.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_2;
                        //整群加密算子基值; 定时加密时间点1 ; 定时加密时间点2；
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Base;
                        // The three encryption bytes fill record offsets 53 to 55, ending the
                        // digital fields.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time2;
                        // Nine bytes, record offsets 56 to 64, are skipped and keep the zero from
                        // the allocation, so the analog fields always begin at offset 65 of the
                        // record.
                        nStart = nStart + 9;
                        //Model模拟参数集合
                        ////模拟参数1
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitAnaPara_1;
                        // The first analog block runs from record offset 65: parameter byte,
                        // command type, two control bytes, tone type and four tone bytes, nine
                        // bytes through offset 73.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitCmdType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTRToneType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneCTCSS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneDCS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneCTCSS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneDCS;
                        //模拟参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_1;
                        // The second analog block occupies record offsets 74 to 79.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RcvAutoResetTime;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTxPara;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_AlarmList;
                        // The scan list closes the record at 80 bytes; nStart now equals 1 + 80 *
                        // (nIndex + 1), the exact start of the next channel's ChnID, which is 81
                        // after the first channel.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ScanList;
                    }



                }
                /// <summary>
                /// Builds the group 26 image with the same 80-byte record layout, reading
                /// D_DM_ChnGroup_Structs_26; it replaces the buffer produced by any earlier group
                /// method.
                /// </summary>
                public void Flash_DM_ChnGroup_26_Init()
                {
                    int nStart = 0;
                    byte[] arrFreq = new byte[4];
                    // Each call starts from a zeroed buffer of DM_CHN_SIZE - 2 bytes, and the
                    // count byte plus 80 bytes per channel of this group must fit inside it.
                    xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
                    // Nothing else in the image marks where the records end; the space after the
                    // last record is plain zero bytes, so this count is the only record boundary.
                    xmlMdWriteData.DalFlashOutBuff[nStart++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_26.ChnNum;

                    // The cursor carries over between iterations: the second channel (nIndex 1)
                    // starts at absolute offset 81 and the third at 161.
                    for (int nIndex = 0; nIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_26.ChnNum; nIndex++)
                    {
                        XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct _d_dm_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                        // The channel is taken from the group 26 array by position.
                        _d_dm_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_26.D_DM_Chn_Structs[nIndex];
                        //第一个通道ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.ChnID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // ChnID keeps its low 16 bits, high byte first; for the second channel
                        // these are absolute offsets 81 and 82.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //第一个通道模式(0=ME/1=MPT/2=AM)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ChnMode;
                        //第一个通道名   
                        FlashOutBuff_16_Init(_d_dm_Chn_Struct.ChnName, nStart);
                        // For the second channel the name slot spans absolute offsets 84 to 99,
                        // that is 81 + 3 through 81 + 18.
                        nStart = nStart + 16;
                        //接收频率（KHz)   
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.RcvFreq);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // The second channel's receive frequency therefore sits at absolute
                        // offsets 100 to 103.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //发射频率（KHz)  
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.SendFreq);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // The transmit frequency follows at 104 to 107 for the second channel,
                        // with BitCtrl at 108.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //BitCtrl(BIT0=数/模式 BIT1=带宽 BIT2=检波器在发射中的应用。如果Bit2=1则响应发射接收的速度会慢一点.BIT3~BIT6对模拟模式起作用，在数字模式无作用。BIT3=0表示航空模式， BIT3=1 表示非航空模式。BIT4=1 禁止发射BIT5=1发射发送按键声音指以上设置对该频点有效。BIT6表示首个字符为空格指是 BIT7=1表示开机自动进入本频点)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.BitCtrl;
                        //内通网本地ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Local_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Local ID, high byte first; absolute offsets 109 to 112 for the second
                        // channel.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //内通网呼叫组ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Group_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Group ID, high byte first; absolute offsets 113 to 116 for the second
                        // channel.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //接收信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RxCC;
                        //发射信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_TxCC;
                        //时域设置
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTimeZone;
                        // The same scan-disabled mask clearing bit 3 applies here; it reads the
                        // shared D_Dal_MEIDetail_Structs flag, not a per-group setting.
                        if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                        { _d_dm_Chn_Struct.Dig_isBitCtrl_1 = (byte)(_d_dm_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); }
                        // For the second channel this byte lands at absolute offset 120, which is
                        // 81 + 39.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_1;
                        //Disp部分
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_3;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_4;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RoamList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RcvGroupList;
                        // These six single bytes fill record offsets 40 to 45 in the order
                        // written.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_CallList;
                        //GPS上报跳距通道表, RRS上报跳距通道表
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_GpsJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_RRSJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Both jump-channel values store two bytes each, high byte first.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //告警列表，数据发射参数1，参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_AlarmList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_2;
                        //整群加密算子基值; 定时加密时间点1 ; 定时加密时间点2；
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Base;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time2;
                        // For the second channel the nine skipped bytes are absolute offsets 137
                        // to 145, left at zero.
                        nStart = nStart + 9;
                        //Model模拟参数集合
                        ////模拟参数1
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitAnaPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitCmdType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTRToneType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneCTCSS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneDCS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneCTCSS;
                        // The last tone byte ends the first analog block at record offset 73.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneDCS;
                        //模拟参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RcvAutoResetTime;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTxPara;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_AlarmList;
                        // For the second channel this last byte lands at absolute offset 160, the
                        // final byte of that record.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ScanList;
                    }
                }
                /// <summary>
                /// Builds the group 27 image from D_DM_ChnGroup_Structs_27, using the same field
                /// order, byte order and 80-byte records as the other group methods.
                /// </summary>
                public void Flash_DM_ChnGroup_27_Init()
                {
                    int nStart = 0;
                    byte[] arrFreq = new byte[4];
                    // Fresh zero-filled buffer; the previous contents of DalFlashOutBuff are not
                    // carried over.
                    xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
                    // Count byte at offset 0, the cast keeping the low 8 bits of ChnNum.
                    xmlMdWriteData.DalFlashOutBuff[nStart++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_27.ChnNum;

                    // With ChnNum = 2 the loop writes offsets 1 to 160, and every byte after 160
                    // stays zero.
                    for (int nIndex = 0; nIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_27.ChnNum; nIndex++)
                    {
                        XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct _d_dm_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                        // Reads the nIndex-th entry of group 27; the array must hold at least
                        // ChnNum entries.
                        _d_dm_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_27.D_DM_Chn_Structs[nIndex];
                        //第一个通道ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.ChnID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Two bytes of ChnID, high byte first, at record offsets 0 and 1.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //第一个通道模式(0=ME/1=MPT/2=AM)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ChnMode;
                        //第一个通道名   
                        FlashOutBuff_16_Init(_d_dm_Chn_Struct.ChnName, nStart);
                        // Moves past the fixed 16-byte name slot, record offsets 3 to 18.
                        nStart = nStart + 16;
                        //接收频率（KHz)   
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.RcvFreq);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Receive frequency as four bytes, high byte first, at record offsets 19
                        // to 22.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //发射频率（KHz)  
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.SendFreq);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Transmit frequency at record offsets 23 to 26; BitCtrl follows at 27.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //BitCtrl(BIT0=数/模式 BIT1=带宽 BIT2=检波器在发射中的应用。如果Bit2=1则响应发射接收的速度会慢一点.BIT3~BIT6对模拟模式起作用，在数字模式无作用。BIT3=0表示航空模式， BIT3=1 表示非航空模式。BIT4=1 禁止发射BIT5=1发射发送按键声音指以上设置对该频点有效。BIT6表示首个字符为空格指是 BIT7=1表示开机自动进入本频点)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.BitCtrl;
                        //内通网本地ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Local_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Local ID at record offsets 28 to 31.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //内通网呼叫组ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Group_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Group ID at record offsets 32 to 35.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //接收信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RxCC;
                        //发射信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_TxCC;
                        //时域设置
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTimeZone;
                        // Scan disabled: bit 3 of this control byte is cleared with 0xF7 before
                        // writing, e.g. 0x08 becomes 0x00.
                        if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                        { _d_dm_Chn_Struct.Dig_isBitCtrl_1 = (byte)(_d_dm_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); }
                        // Written at record offset 39, whether or not the mask was applied.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_1;
                        //Disp部分
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_3;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_4;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RoamList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RcvGroupList;
                        // Offsets 40 to 45 of the record hold these six one-byte fields.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_CallList;
                        //GPS上报跳距通道表, RRS上报跳距通道表
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_GpsJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_RRSJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Low 16 bits of the RRS jump-channel value, high byte first, at record
                        // offsets 48 and 49.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //告警列表，数据发射参数1，参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_AlarmList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_2;
                        //整群加密算子基值; 定时加密时间点1 ; 定时加密时间点2；
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Base;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time2;
                        // Skips record offsets 56 to 64, which stay zero.
                        nStart = nStart + 9;
                        //Model模拟参数集合
                        ////模拟参数1
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitAnaPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitCmdType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTRToneType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneCTCSS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneDCS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneCTCSS;
                        // Nine analog bytes end here at record offset 73.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneDCS;
                        //模拟参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RcvAutoResetTime;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTxPara;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_AlarmList;
                        // Final byte of the record at offset 79; the next channel starts at the
                        // current nStart.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ScanList;
                    }



                }
                /// <summary>
                /// Builds the group 28 image from D_DM_ChnGroup_Structs_28 in the same record
                /// layout.
                /// </summary>
                public void Flash_DM_ChnGroup_28_Init()
                {
                    int nStart = 0;
                    byte[] arrFreq = new byte[4];
                    // Allocation resets the whole image to zeros and discards the previous group's
                    // output.
                    xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_CHN_SIZE - 2];
                    // First byte is the count; each channel after it occupies 80 bytes.
                    xmlMdWriteData.DalFlashOutBuff[nStart++] = (byte)xmlMdWriteData.D_DM_ChnGroup_Structs_28.ChnNum;

                    // The loop bound is ChnNum; 1 + 80 * ChnNum must not exceed DM_CHN_SIZE - 2.
                    for (int nIndex = 0; nIndex < xmlMdWriteData.D_DM_ChnGroup_Structs_28.ChnNum; nIndex++)
                    {
                        XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct _d_dm_Chn_Struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                        // The entry is picked by index from the group 28 array.
                        _d_dm_Chn_Struct = xmlMdWriteData.D_DM_ChnGroup_Structs_28.D_DM_Chn_Structs[nIndex];
                        //第一个通道ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.ChnID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // ChnID stored as two bytes, high first; higher bits are not kept.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //第一个通道模式(0=ME/1=MPT/2=AM)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ChnMode;
                        //第一个通道名   
                        FlashOutBuff_16_Init(_d_dm_Chn_Struct.ChnName, nStart);
                        // Advances over the 16-byte name slot that FlashOutBuff_16_Init was given
                        // the start of.
                        nStart = nStart + 16;
                        //接收频率（KHz)   
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.RcvFreq);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Receive frequency, four bytes, high byte first, at record offsets 19 to
                        // 22.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //发射频率（KHz)  
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.SendFreq);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Transmit frequency at record offsets 23 to 26, in the same order.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //BitCtrl(BIT0=数/模式 BIT1=带宽 BIT2=检波器在发射中的应用。如果Bit2=1则响应发射接收的速度会慢一点.BIT3~BIT6对模拟模式起作用，在数字模式无作用。BIT3=0表示航空模式， BIT3=1 表示非航空模式。BIT4=1 禁止发射BIT5=1发射发送按键声音指以上设置对该频点有效。BIT6表示首个字符为空格指是 BIT7=1表示开机自动进入本频点)
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.BitCtrl;
                        //内通网本地ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Local_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Local ID, four bytes, high first, at record offsets 28 to 31.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //内通网呼叫组ID
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_Group_ID);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[3];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[2];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // Group ID, four bytes, high first, at record offsets 32 to 35.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //接收信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RxCC;
                        //发射信道码
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_TxCC;
                        //时域设置
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTimeZone;
                        // Clears bit 3 of the first digital control byte when the shared scan flag
                        // is off; other bits are kept.
                        if (!xmlMdWriteData.D_Dal_MEIDetail_Structs.isScan_Enable)
                        { _d_dm_Chn_Struct.Dig_isBitCtrl_1 = (byte)(_d_dm_Chn_Struct.Dig_isBitCtrl_1 & 0xF7); }
                        // Written at record offset 39.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_1;
                        //Disp部分
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_3;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_isBitCtrl_4;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RoamList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_RcvGroupList;
                        // Call list byte at record offset 45 ends the six single-byte fields.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_CallList;
                        //GPS上报跳距通道表, RRS上报跳距通道表
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_GpsJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        arrFreq = BitConverter.GetBytes(_d_dm_Chn_Struct.Dig_RRSJumpChnList);
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[1];
                        // RRS jump-channel value, two bytes at record offsets 48 and 49.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = arrFreq[0];
                        //告警列表，数据发射参数1，参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_AlarmList;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitTxPara_2;
                        //整群加密算子基值; 定时加密时间点1 ; 定时加密时间点2；
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Base;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Dig_BitEncrypt_Time2;
                        // Nine reserved zero bytes at record offsets 56 to 64 keep the analog
                        // fields at offset 65.
                        nStart = nStart + 9;
                        //Model模拟参数集合
                        ////模拟参数1
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitAnaPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitCmdType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_isBitCtrl_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTRToneType;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneCTCSS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RxToneDCS;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneCTCSS;
                        // The tone bytes close the first analog block at record offset 73.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_TxToneDCS;
                        //模拟参数2
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_1;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitRcvPara_2;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_RcvAutoResetTime;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_BitTxPara;
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.Ana_AlarmList;
                        // Scan list at record offset 79 completes the 80-byte record.
                        xmlMdWriteData.DalFlashOutBuff[nStart++] = _d_dm_Chn_Struct.ScanList;
                    }
                }
                #endregion
            
    }   
}
