/*
 * Packs configuration data held in xmlMdWriteData into flat byte images, one image per call, and
 * stores each in the shared field xmlMdWriteData.DalFlashOutBuff. Every method allocates a fresh
 * zero-filled buffer two bytes shorter than its XmlDal size constant. It then moves a write
 * position forward field by field, so the byte layout follows exactly the order of the statements.
 * Multi-byte numbers come from BitConverter.GetBytes and are copied highest index first, which on
 * a little-endian host puts the most significant byte first. Text fields go through
 * FlashOutBuff_16_Init at the current position, after which the position jumps by a fixed field
 * length, and because each call replaces the shared buffer, a caller must take the result before
 * calling the next method.
 */
using System;
using System.Text;
namespace DataProc_Dll
{
    /// <summary>
    /// 处理写数据的类
    /// </summary>
   public partial class Md_DP_WriteData
    {
        /// <summary>
        /// 写入到设备的基础参数
        /// </summary>
        public void Flash_TM_DMR_Base_Init()
        {
            // Builds the base-parameter image in this order: a fixed header, an 86-byte gap left
            // at zero, then the scan, group and dynamic-group tables. Each table holds its used
            // entries followed by zero entries up to the table's XmlDal length, so every table
            // starts at the same offset whatever the counts are. That holds only while each count
            // is no larger than its table length. The entry arrays must also hold at least count
            // items, or indexing throws.
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            // The buffer length is the size constant minus two; this method writes no byte past
            // that length, and every byte not written explicitly keeps the zero that the
            // allocation gives it.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_BASE_SIZE - 2];
            // Four-byte fields are copied as bytes 3, 2, 1, 0 of the GetBytes result; on a
            // little-endian host a value of 0x00012345 therefore lands as 00 01 23 45 at offsets 0
            // to 3.
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.DefaultGrp_ID);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            // From here six single-byte fields are stored directly at offsets 16 to 21.
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkTime;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HoldSigMarkRSSI;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.VoteRSSI;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.FastScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.SlowScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.RoamJudgeCount;
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportSerial);
            // Only the two lowest-index bytes of the GetBytes result are written, index 1 first,
            // giving a two-byte high-byte-first field at offsets 22 to 23 on a little-endian host;
            // no other byte of the value is written.
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.GpsReportChan);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithRange;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithNorMess;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithStaMess;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsSendWithSOSCall;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GpsPopRange;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DisplayMode;
            // Offset 39 is always written as zero, between DisplayMode at 38 and CallIDEchoType at
            // 40.
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CallIDEchoType;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isOptiLogin_TM;
            // The counts stored at offsets 42, 43 and 45 also set how many entries the scan, group
            // and dynamic-group loops below copy from their arrays.
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListType;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum;
            // Four four-byte frequency fields fill offsets 46 to 61, in the same byte order as the
            // IDs at the start.
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscTxFreqz);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.BaiscRxFreqz);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurRxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.CurTxFreqz_RD);
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOStartRSSI;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.HOJudgeRSSI;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.MonitorGroupType;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isUseLastStation;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isHoEnable;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanMode;
            NumArray = BitConverter.GetBytes(xmlMdWriteData.D_TM_DMR_Base_Structs.ScanManualNmb);
            // ScanManualNmb takes offsets 68 to 69 as a two-byte field, in the same order as the
            // GPS fields.
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.CurRcvGIDListPos;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.isManDown;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_Base_Structs.ManDownAlarmType;
            // After ManDownAlarmType the position is 76; skipping 86 bytes moves it to 162, where
            // the scan table begins, and leaves the skipped bytes at zero.
            Dp_WD_Num += 86;
           
            // Each used scan entry is 6 bytes: a two-byte ScanNum, then Dig_RxCC, Dig_TxCC,
            // ScanType and ScanSwitch. With ScanListChnNum = 3, the entries fill offsets 162 to
            // 179.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; i++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct D_TM_Scan_Structs = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Scan_Struct();
                D_TM_Scan_Structs = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Scan_Structs[i];
                NumArray = BitConverter.GetBytes(D_TM_Scan_Structs.ScanNum);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_Scan_Structs.Dig_RxCC;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_Scan_Structs.Dig_TxCC;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_Scan_Structs.ScanType;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_Scan_Structs.ScanSwitch;
            }
            // Pads the scan table with six-byte zero entries up to TM_DMR_SCAN_LEN. The zeros
            // match the fresh buffer, but this loop is what moves the position, so the group table
            // starts at 162 + 6 × TM_DMR_SCAN_LEN. If ScanListChnNum exceeds TM_DMR_SCAN_LEN, the
            // loop runs zero times and the later tables start further along.
            for (int i = xmlMdWriteData.D_TM_DMR_Base_Structs.ScanListChnNum; i < XmlDal.TM_DMR_SCAN_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;

            }
            // Group entries are four-byte IDs in the same byte order as the header IDs; the table
            // is GroupListNum used entries followed by zero entries up to TM_DMR_GROUP_LEN.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; i++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct D_TM_Group_Structs = new XmlDal.D_TM_DMR_Base_Struct.D_TM_Group_Struct();
                D_TM_Group_Structs = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_Group_Structs[i];
                NumArray = BitConverter.GetBytes(D_TM_Group_Structs.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];

            }
            // Steps past the unused group slots so the dynamic-group table starts 4 ×
            // TM_DMR_GROUP_LEN bytes after the start of the group table.
            for (int i = xmlMdWriteData.D_TM_DMR_Base_Structs.GroupListNum; i < XmlDal.TM_DMR_GROUP_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;

            }
            // The dynamic-group table uses the same four-byte layout, filled from
            // D_TM_DynmcGroup_Structs for DynmcGroupListNum entries.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; i++)
            {
                XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct D_TM_DynmcGroup_Structs = new XmlDal.D_TM_DMR_Base_Struct.D_TM_DynmcGroup_Struct();
                D_TM_DynmcGroup_Structs = xmlMdWriteData.D_TM_DMR_Base_Structs.D_TM_DynmcGroup_Structs[i];
                NumArray = BitConverter.GetBytes(D_TM_DynmcGroup_Structs.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
            }
            // Writes the trailing zero slots up to TM_DMR_DYNMCGROUP_LEN, which ends the layout;
            // the buffer must be long enough for all of it, or an assignment throws
            // IndexOutOfRangeException.
            for (int i = xmlMdWriteData.D_TM_DMR_Base_Structs.DynmcGroupListNum; i < XmlDal.TM_DMR_DYNMCGROUP_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
            }
        }
        /// <summary>
        /// Builds the ID-group image: a one-byte LinkManNum, then for each entry a four-byte
        /// IDNumber, a name field of TM_DMR_IDNAME_LEN bytes, IDType and IDReserve. No padding loop
        /// is needed because nothing follows the entries, so slots past LinkManNum keep their zero
        /// bytes. With LinkManNum = 2, the second entry starts at 1 + (4 + TM_DMR_IDNAME_LEN + 2).
        /// </summary>
        public void Flash_TM_DMR_IDGroup_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_IDGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_IDGroup_Structs.LinkManNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_IDGroup_Structs.LinkManNum; i++)
            {
                XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct D_TM_DMR_IDGroup_Structs = new XmlDal.D_TM_DMR_IDGroup_Struct.D_TM_DMR_ID_Struct();
                D_TM_DMR_IDGroup_Structs = xmlMdWriteData.D_TM_DMR_IDGroup_Structs.D_TM_DMR_ID_Structs[i];
                NumArray = BitConverter.GetBytes(D_TM_DMR_IDGroup_Structs.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                // The helper gets the position by value, not by reference, so the position is
                // moved here by the full field length, however many bytes the helper fills.
                FlashOutBuff_16_Init(D_TM_DMR_IDGroup_Structs.IDName, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_IDNAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_IDGroup_Structs.IDType;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_IDGroup_Structs.IDReserve;
            }
        }
        /// <summary>
        /// Builds the StateSm image: a one-byte StateSmNum, a fixed list area of
        /// TM_DMR_S_SMGROUP_LEN bytes holding StateLists, then for each item a DataLen byte
        /// followed by a data field.
        /// </summary>
        public void Flash_TM_DMR_StateSmGroup_Init()
        {
            int Dp_WD_Num = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_STATESMGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                // StateLists must hold at least StateSmNum bytes; each one is copied unchanged.
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateLists[i];
            }
            // Zero-fills the list area to TM_DMR_S_SMGROUP_LEN bytes, so the item records start at
            // offset 1 + TM_DMR_S_SMGROUP_LEN whatever StateSmNum is.
            for (int i = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i < XmlDal.TM_DMR_S_SMGROUP_LEN; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
            }
            // Each item record is 1 + TM_DMR_S_SMGROUP_LEN bytes, because the data field is
            // advanced by the same constant that sized the list area above.
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.StateSmNum; i++)
            {
                XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct D_TM_DMR_StateSmGroup_Structs = new XmlDal.D_TM_DMR_StateSmGroup_Struct.D_TM_DMR_StateSm_Struct();
                D_TM_DMR_StateSmGroup_Structs = xmlMdWriteData.D_TM_DMR_StateSmGroup_Structs.D_TM_DMR_StateSm_Structs[i];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_StateSmGroup_Structs.DataLen;
                // As in the ID-group image, the position moves by the fixed field length after the
                // helper call, not by the length of Data.
                FlashOutBuff_16_Init(D_TM_DMR_StateSmGroup_Structs.Data, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_S_SMGROUP_LEN;
            }
        }
        /// <summary>
        /// Builds the PreSm image: a one-byte PreSmNum, then for each item a DataLen byte and a
        /// data field of TM_DMR_P_SMGROUP_PARA_LEN bytes. Item i therefore starts at 1 + i × (1 +
        /// TM_DMR_P_SMGROUP_PARA_LEN), and unused slots stay zero.
        /// </summary>
        public void Flash_TM_DMR_PreSmGroup_Init()
        {
            int Dp_WD_Num = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_PRESMGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_PreSmGroup_Structs.PreSmNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_PreSmGroup_Structs.PreSmNum; i++)
            {
                XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct D_TM_DMR_PreSmGroup_Structs = new XmlDal.D_TM_DMR_PreSmGroup_Struct.D_TM_DMR_PreSm_Struct();
                D_TM_DMR_PreSmGroup_Structs = xmlMdWriteData.D_TM_DMR_PreSmGroup_Structs.D_TM_DMR_PreSm_Structs[i];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_PreSmGroup_Structs.DataLen;
                FlashOutBuff_16_Init(D_TM_DMR_PreSmGroup_Structs.Data, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_P_SMGROUP_PARA_LEN;
            }
        }
        /// <summary>
        /// Builds the GID-zone image: GIDZoneNum and CurrGIDZone as the first two bytes, then one
        /// record per zone. A record holds a name field of TM_DMR_GIDZONENAME_LEN bytes, CurPos,
        /// ListNum, a list area of TM_DMR_GIDZONELIST_LEN one-byte entries and 12 trailing bytes.
        /// Each record is therefore TM_DMR_GIDZONENAME_LEN + 2 + TM_DMR_GIDZONELIST_LEN + 12 bytes,
        /// whatever its ListNum.
        /// </summary>
        public void Flash_TM_DMR_GIDZoneGroup_Init()
        {
            int Dp_WD_Num = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_GIDZONE_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum;
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.CurrGIDZone;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.GIDZoneNum; i++)
            {
                XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct D_TM_DMR_GIDZone_Structs = new XmlDal.D_TM_DMR_GIDZoneGroup_Struct.D_TM_DMR_GIDZone_Struct();
                D_TM_DMR_GIDZone_Structs = xmlMdWriteData.D_TM_DMR_GIDZoneGroup_Structs.D_TM_DMR_GIDZone_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_GIDZone_Structs.Name, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_GIDZONENAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_GIDZone_Structs.CurPos;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_GIDZone_Structs.ListNum;
                for (int j = 0; j < D_TM_DMR_GIDZone_Structs.ListNum; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_GIDZone_Structs.Lists[j];
                }
                // Zero-pads the list so the record length stays fixed; a ListNum above
                // TM_DMR_GIDZONELIST_LEN would lengthen this record and shift every later zone.
                for (int j = D_TM_DMR_GIDZone_Structs.ListNum; j < XmlDal.TM_DMR_GIDZONELIST_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                }
                // Skips 12 bytes, left at zero, at the end of each zone record.
                Dp_WD_Num += 12;
            }
        }
        /// <summary>
        /// Builds a RcvGIDList image from D_TM_DMR_RcvGIDListGroup_Structs_1: a one-byte
        /// GIDListNum, then one record per list. A record holds a name field of
        /// TM_DMR_RCVGID_LIST_NAME_LEN bytes, CurPos, ListNum, TM_DMR_RCVGID_LIST_GROUP_LEN
        /// two-byte slots and 10 trailing zero bytes. The _2 and _3 methods below write the
        /// identical layout from their own source fields into the same shared buffer.
        /// </summary>
        public void Flash_TM_DMR_RcvGIDListGroup_1_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_RCVGID_LIST_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct D_TM_DMR_RcvGIDListGroup_Structs = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                D_TM_DMR_RcvGIDListGroup_Structs = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_1.D_TM_DMR_RcvGIDList_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_RcvGIDListGroup_Structs.Name, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDListGroup_Structs.CurPos;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDListGroup_Structs.ListNum;
                // Each list entry is stored as two bytes, GetBytes index 1 then index 0, which is
                // high byte first on a little-endian host; a value of 0x0102 becomes 01 02.
                for (int j = 0; j < D_TM_DMR_RcvGIDListGroup_Structs.ListNum; j++)
                {
                    NumArray = BitConverter.GetBytes(D_TM_DMR_RcvGIDListGroup_Structs.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                }
                // Pads with two-byte zero slots, so a list record is TM_DMR_RCVGID_LIST_NAME_LEN +
                // 2 + 2 × TM_DMR_RCVGID_LIST_GROUP_LEN + 10 bytes, whatever its ListNum.
                for (int j = D_TM_DMR_RcvGIDListGroup_Structs.ListNum; j < XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                }
                // The 10 skipped bytes close each list record and stay zero.
                Dp_WD_Num += 10;
            }
        }
        /// <summary>
        /// Same layout as the _1 method, reading D_TM_DMR_RcvGIDListGroup_Structs_2; calling it
        /// replaces whatever image the previous call left in DalFlashOutBuff.
        /// </summary>
        public void Flash_TM_DMR_RcvGIDListGroup_2_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_RCVGID_LIST_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct D_TM_DMR_RcvGIDListGroup_Structs = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                D_TM_DMR_RcvGIDListGroup_Structs = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_2.D_TM_DMR_RcvGIDList_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_RcvGIDListGroup_Structs.Name, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDListGroup_Structs.CurPos;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDListGroup_Structs.ListNum;
                for (int j = 0; j < D_TM_DMR_RcvGIDListGroup_Structs.ListNum; j++)
                {
                    NumArray = BitConverter.GetBytes(D_TM_DMR_RcvGIDListGroup_Structs.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                }
                for (int j = D_TM_DMR_RcvGIDListGroup_Structs.ListNum; j < XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                }
                Dp_WD_Num += 10;
            }
        }
        /// <summary>
        /// Same layout again, reading D_TM_DMR_RcvGIDListGroup_Structs_3.
        /// </summary>
        public void Flash_TM_DMR_RcvGIDListGroup_3_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_RCVGID_LIST_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct D_TM_DMR_RcvGIDListGroup_Structs = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                D_TM_DMR_RcvGIDListGroup_Structs = xmlMdWriteData.D_TM_DMR_RcvGIDListGroup_Structs_3.D_TM_DMR_RcvGIDList_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_RcvGIDListGroup_Structs.Name, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_RCVGID_LIST_NAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDListGroup_Structs.CurPos;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDListGroup_Structs.ListNum;
                for (int j = 0; j < D_TM_DMR_RcvGIDListGroup_Structs.ListNum; j++)
                {
                    NumArray = BitConverter.GetBytes(D_TM_DMR_RcvGIDListGroup_Structs.Lists[j]);
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                }
                for (int j = D_TM_DMR_RcvGIDListGroup_Structs.ListNum; j < XmlDal.TM_DMR_RCVGID_LIST_GROUP_LEN; j++)
                {
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = 0;
                }
                Dp_WD_Num += 10;
            }
        }
        /// <summary>
        /// Builds a RcvGID image from D_TM_DMR_RcvGIDGroup_Struct_1: a one-byte count, then for
        /// each entry a name field of TM_DMR_RCVGID_NAME_LEN bytes, a four-byte ID (high byte first
        /// on a little-endian host), IDType and IDBitCtrl. There is no padding loop, so entries are
        /// packed from offset 1 and the rest of the buffer stays zero.
        /// </summary>
        public void Flash_TM_DMR_RcvGIDGroup_1_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_RCVGID_SIZE - 2];
            // The cast keeps only the low eight bits of GIDNum, while the loop below uses the full
            // value. The stored count matches the number of entries written only for GIDNum up to
            // 255; 260 would be stored as 4.
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = (byte)xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct D_TM_DMR_RcvGIDGroup_Structs = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                D_TM_DMR_RcvGIDGroup_Structs = xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_1.D_TM_DMR_RcvGID_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_RcvGIDGroup_Structs.Name, Dp_WD_Num);
                // Each entry takes TM_DMR_RCVGID_NAME_LEN + 6 bytes, so entry i starts at 1 + i ×
                // (TM_DMR_RCVGID_NAME_LEN + 6).
                Dp_WD_Num += XmlDal.TM_DMR_RCVGID_NAME_LEN;
                NumArray = BitConverter.GetBytes(D_TM_DMR_RcvGIDGroup_Structs.ID);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDGroup_Structs.IDType;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDGroup_Structs.IDBitCtrl;
            }
        }
        /// <summary>
        /// Same layout as the _1 method, reading D_TM_DMR_RcvGIDGroup_Struct_2, including the byte
        /// cast of GIDNum.
        /// </summary>
        public void Flash_TM_DMR_RcvGIDGroup_2_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_RCVGID_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = (byte)xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct D_TM_DMR_RcvGIDGroup_Structs = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                D_TM_DMR_RcvGIDGroup_Structs = xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_2.D_TM_DMR_RcvGID_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_RcvGIDGroup_Structs.Name, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_RCVGID_NAME_LEN;
                NumArray = BitConverter.GetBytes(D_TM_DMR_RcvGIDGroup_Structs.ID);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDGroup_Structs.IDType;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDGroup_Structs.IDBitCtrl;
            }
        }
        /// <summary>
        /// Same layout again, reading D_TM_DMR_RcvGIDGroup_Struct_3, with the same byte cast of
        /// GIDNum.
        /// </summary>
        public void Flash_TM_DMR_RcvGIDGroup_3_Init()
        {
            int Dp_WD_Num = 0;
            byte[] NumArray = new byte[4];
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_DMR_RCVGID_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = (byte)xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum;
            for (int i = 0; i < xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum; i++)
            {
                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct D_TM_DMR_RcvGIDGroup_Structs = new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                D_TM_DMR_RcvGIDGroup_Structs = xmlMdWriteData.D_TM_DMR_RcvGIDGroup_Struct_3.D_TM_DMR_RcvGID_Structs[i];
                FlashOutBuff_16_Init(D_TM_DMR_RcvGIDGroup_Structs.Name, Dp_WD_Num);
                Dp_WD_Num += XmlDal.TM_DMR_RCVGID_NAME_LEN;
                NumArray = BitConverter.GetBytes(D_TM_DMR_RcvGIDGroup_Structs.ID);
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[3];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[2];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[1];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = NumArray[0];
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDGroup_Structs.IDType;
                xmlMdWriteData.DalFlashOutBuff[Dp_WD_Num++] = D_TM_DMR_RcvGIDGroup_Structs.IDBitCtrl;
            }
        }
    }
}
