/*
 * Builds flat byte images of radio settings held in the shared xmlMdWriteData object: two methods
 * lay out the base settings block and one lays out the contact ID list. Each method first gives
 * DalFlashOutBuff a fresh zero-filled array sized from an XmlDal constant. It then moves a single
 * cursor, ilCount, forward while copying fields in a fixed order, so every field's position
 * depends on everything written before it. Multi-byte numbers come from BitConverter.GetBytes and
 * are written in reverse index order, which on a little-endian host puts the most significant byte
 * first. Nothing is returned; the result is the buffer left in xmlMdWriteData, and each call
 * replaces the array an earlier call left there.
 */
using System;
using System.Text;

using System.Windows.Forms;

using System.Data;

using System.Security.Cryptography;

using System.IO.Ports;


using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {

        /// <summary>
        /// 写Flash_TM_DMR_Base_Init_Clone类型函数
        /// </summary>
        public  void Flash_TM_DMR_Base_Init_Clone()
        {
            // Produces the same base-settings layout as Flash_TM_DMR_Base_Init. The only
            // difference in what is read is that offsets 0-3 take Local_ID from
            // D_TM_DMR_Base_Structs_Clone, while every later field, list count and table entry
            // still comes from D_TM_DMR_Base_Structs. The buffer is two bytes shorter than
            // TM_DMR_BASE_SIZE, and all offsets below are counted from its start.
            int ilCount = 0;
            // Each GetBytes call returns a new array, so this variable holds the byte array of
            // whichever value is being split at that moment; the initial four-byte array is never
            // read.
            byte[] mLenByte = new byte[4];
            //初始化(全设置为0)
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_BASE_SIZE - 2];
            //BaseInfo
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs_Clone.Local_ID);
            // Offsets 0-3 hold Local_ID from the clone struct, high byte first on a little-endian
            // host: a value of 0x00012345 lands as 00 01 23 45. Indices 3 down to 0 are read, so
            // only the low four bytes of the value are stored.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            // Offsets 4-15 hold PTT_ID, SOS_ID and DefaultGrp_ID in the same four-byte order, each
            // read from the non-clone struct.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.DefaultGrp_ID);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            // Fields copied straight into the buffer without GetBytes must already be byte-typed,
            // so each takes exactly one byte; these six fill offsets 16-21.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.VoteRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.FastScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.SlowScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.RoamJudgeCount;

            // Only indices 1 and 0 are used, so just the low two bytes are stored, high byte
            // first. For example, GpsReportSerial 0x0203 gives 02 03 at offsets 22-23, and
            // GpsReportChan follows at 24-25.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportSerial);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportChan);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            // Nine single-byte GPS settings occupy offsets 26-34.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithRange;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithNorMess;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithStaMess;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithSOSCall;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopRange;

            // These eleven bytes fill offsets 35-45.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DisplayMode;
            // Offset 39 is written as zero whatever the struct holds.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CallIDEchoType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isOptiLogin_TM;
            // The three counts written at offsets 42, 43 and 45 are also the loop bounds for the
            // tables below, so the header records how many entries in each table are filled.
            // Because they are bytes, none of them can exceed 255.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum;

            // Four values at offsets 46-61, four bytes each and high byte first: BaiscTxFreqz,
            // BaiscRxFreqz, CurRxFreqz_RD, then CurTxFreqz_RD.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscTxFreqz);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscRxFreqz);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];


            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurRxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurTxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            // Six single-byte settings fill offsets 62-67.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOStartRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOJudgeRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.MonitorGroupType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isUseLastStation;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isHoEnable;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanMode;

            // ScanManualNmb takes offsets 68-69 as two bytes, high byte first. The seven single
            // bytes after it end the header at offset 76, which leaves ilCount at 77.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.ScanManualNmb);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CurRcvGIDListPos;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isManDown;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isGrpAttach;

            // Skips 85 bytes without writing. Offsets 77-161 therefore keep the zeros from
            // allocation, and the scan table starts at offset 162. Adding, removing or resizing
            // any field above shifts every table after it.
            ilCount = ilCount + 85;//88-1-2=85

            // Writes one six-byte record for each used scan entry: ScanNum as two bytes high
            // first, then Dig_RxCC, Dig_TxCC, ScanType and ScanSwitch. Entries 0 through
            // ScanListChnNum-1 of D_TM_Scan_Structs are read, so that collection must hold at
            // least that many.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct item = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();
                item = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Scan_Structs[ilCount1];

                mLenByte = BitConverter.GetBytes(item.ScanNum);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.Dig_TxCC;

                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.ScanType;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.ScanSwitch;
            }
            // The array already holds zeros, so these writes matter because they move ilCount past
            // each unused six-byte slot. Together the two loops use TM_DMR_SCAN_LEN records; were
            // that length 10 with 3 used entries, the table would span 60 bytes from offset 162.
            // If ScanListChnNum exceeds TM_DMR_SCAN_LEN, this loop runs zero times, and the used
            // entries alone run past the table's slot and shift the tables that follow.
            for (int ilCount1 = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; ilCount1 < XmlDal.TM_DMR_SCAN_LEN; ilCount1++)
            {
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            }


            // Group table: it starts right after the TM_DMR_SCAN_LEN scan records, and each used
            // entry from D_TM_Group_Structs is stored as its Group_ID in four bytes, high byte
            // first.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct item = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();
                item = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Group_Structs[ilCount1];

                mLenByte = BitConverter.GetBytes(item.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];
            }

            // Pads to TM_DMR_GROUP_LEN four-byte slots in the same way. This keeps the dynamic
            // group table at a fixed offset as long as GroupListNum is at most TM_DMR_GROUP_LEN.
            for (int ilCount1 = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; ilCount1 < XmlDal.TM_DMR_GROUP_LEN; ilCount1++)
            {
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            }


            // The dynamic group table comes last in the image and uses the same four-byte Group_ID
            // layout, read from D_TM_DynmcGroup_Structs.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct item = new XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct();
                item = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_DynmcGroup_Structs[ilCount1];

                mLenByte = BitConverter.GetBytes(item.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];
            }

            // Final padding to TM_DMR_DYNMCGROUP_LEN slots; any bytes after this stay zero. If the
            // layout as a whole needs more bytes than the buffer holds, a write here or earlier
            // throws IndexOutOfRangeException, and the partly filled array stays in
            // DalFlashOutBuff.
            for (int ilCount1 = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; ilCount1 < XmlDal.TM_DMR_DYNMCGROUP_LEN; ilCount1++)
            {
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            }
        }

        /// <summary>
        /// 写Flash_TM_DMR_Base_Init类型函数
        /// </summary>
        public  void Flash_TM_DMR_Base_Init()
        {
            // Writes byte for byte the same layout as the clone variant, except that Local_ID at
            // offsets 0-3 comes from D_TM_DMR_Base_Structs. Keeping the two methods' field order
            // identical keeps their images at the same offsets.
            int ilCount = 0;
            byte[] mLenByte = new byte[4];
            //初始化(全设置为0)
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_BASE_SIZE - 2];
            //BaseInfo
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.Local_ID);
            // Offsets 0-3 hold Local_ID, high byte first on a little-endian host; for example,
            // 0x0000ABCD becomes 00 00 AB CD.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            // PTT_ID, SOS_ID and DefaultGrp_ID follow at offsets 4-15, four bytes each.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.DefaultGrp_ID);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.VoteRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.FastScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.SlowScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.RoamJudgeCount;

            // Only the low two bytes of GpsReportSerial and GpsReportChan are kept, at offsets
            // 22-25.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportSerial);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportChan);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithRange;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithNorMess;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithStaMess;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithSOSCall;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopRange;

            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DisplayMode;
            // Offset 39 is a fixed zero byte here as well.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CallIDEchoType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isOptiLogin_TM;
            // These counts bound the three table loops below, so they decide how many real entries
            // each table holds.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum;

            // The four frequency-named values fill offsets 46-61, high byte first.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscTxFreqz);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscRxFreqz);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];


            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurRxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurTxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOStartRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOJudgeRSSI;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.MonitorGroupType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isUseLastStation;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isHoEnable;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanMode;

            // The header ends with ScanManualNmb at 68-69 and seven single bytes at 70-76.
            mLenByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.ScanManualNmb);
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CurRcvGIDListPos;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isManDown;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmType;
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isGrpAttach;

            // Moves the cursor from 77 to 162 without writing, which leaves those bytes zero and
            // puts the scan table at the same offset as in the clone variant.
            ilCount = ilCount + 85;//88-1-2=85

            // Each used scan entry becomes six bytes. Reading D_TM_Scan_Structs up to
            // ScanListChnNum-1 requires at least that many entries.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct item = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();
                item = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Scan_Structs[ilCount1];

                mLenByte = BitConverter.GetBytes(item.ScanNum);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.Dig_TxCC;

                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.ScanType;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.ScanSwitch;
            }
            // These writes advance the cursor over unused scan slots so that the group table
            // always starts TM_DMR_SCAN_LEN * 6 bytes after offset 162, as long as ScanListChnNum
            // does not exceed TM_DMR_SCAN_LEN.
            for (int ilCount1 = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; ilCount1 < XmlDal.TM_DMR_SCAN_LEN; ilCount1++)
            {
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            }


            // Each group ID takes four bytes, high byte first, right after the scan table.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct item = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();
                item = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Group_Structs[ilCount1];

                mLenByte = BitConverter.GetBytes(item.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];
            }

            // Padding to TM_DMR_GROUP_LEN slots fixes where the dynamic group table begins.
            for (int ilCount1 = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; ilCount1 < XmlDal.TM_DMR_GROUP_LEN; ilCount1++)
            {
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            }


            // Dynamic group IDs use the same four-byte layout as the group table.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct item = new XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct();
                item = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_DynmcGroup_Structs[ilCount1];

                mLenByte = BitConverter.GetBytes(item.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];
            }

            // Closes the image at TM_DMR_DYNMCGROUP_LEN slots. Whatever remains of the buffer past
            // this point stays zero.
            for (int ilCount1 = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; ilCount1 < XmlDal.TM_DMR_DYNMCGROUP_LEN; ilCount1++)
            {
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = 0;
            }
        }

        /// <summary>
        /// 写Flash_TM_DMR_IDGroup_Init类型函数
        /// </summary>
        public  void Flash_TM_DMR_IDGroup_Init()
        {
            // Builds the contact list image in a zeroed buffer two bytes shorter than
            // TM_DMR_IDGROUP_SIZE. The image is one count byte followed by LinkManNum packed
            // records, each 4 + TM_DMR_IDNAME_LEN + 2 bytes long.
            int ilCount = 0;
            byte[] mLenByte = new byte[4];
            //初始化(全设置为0)
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_IDGROUP_SIZE - 2];

            // Offset 0 holds LinkManNum. It is byte-typed and also bounds the loop, so at most 255
            // records are written.
            xmlMdWriteData.DalFlashOutBuff[ilCount++] = xmlMdWriteData.D_TM_DMR_IDGroup_Structs.LinkManNum;
            // Unlike the base tables, unused records are not padded by a second loop; everything
            // after the last record stays zero from allocation. For LinkManNum = 2, the first
            // record starts at offset 1 and the second at 1 + 6 + TM_DMR_IDNAME_LEN. Entries 0
            // through LinkManNum-1 of D_TM_DMR_ID_Structs are read.
            for (int ilCount1 = 0; ilCount1 < xmlMdWriteData.D_TM_DMR_IDGroup_Structs.LinkManNum; ilCount1++)
            {
                XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct item = new XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct();
                item = xmlMdWriteData.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs[ilCount1];

                // IDNumber fills the record's first four bytes, high byte first on a little-endian
                // host.
                mLenByte = BitConverter.GetBytes(item.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[3];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[2];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[1];
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = mLenByte[0];

                // FlashOutBuff_16_Init receives the current offset by value, so it cannot move
                // ilCount. The next line advances the cursor by TM_DMR_IDNAME_LEN itself, which
                // reserves that fixed width for the name whatever the helper writes.
                FlashOutBuff_16_Init(item.IDName, ilCount);
                ilCount = ilCount + XmlDal.TM_DMR_IDNAME_LEN;
                // IDType and IDReserve close the record with one byte each, and ilCount then
                // points at the next record's IDNumber.
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.IDType;
                xmlMdWriteData.DalFlashOutBuff[ilCount++] = item.IDReserve;
            }
        }

    }
}
