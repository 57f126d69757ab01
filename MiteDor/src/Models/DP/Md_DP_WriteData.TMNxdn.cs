/*
 * Serializes the in-memory NXDN settings held on xmlMdWriteData into flat byte images, one method
 * per section. Each method allocates a fresh zero-filled DalFlashOutBuff two bytes shorter than
 * its section's size constant and walks a running offset i through it. It leaves the result there,
 * so each call replaces the previous buffer, and that buffer must be taken before the next section
 * is built. Multi-byte integers are written most significant byte first on a little-endian host,
 * and counts go out as a leading byte or word. Names and message text are handed to
 * FlashOutBuff_16_Init at the current offset while i skips a fixed-width slot, and lists are
 * either packed back to back or zero-padded to a fixed entry count, depending on the section.
 */
using System;
using System.Text;
using System.Security.Cryptography; 
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Builds the base-settings image in four parts. A fixed header of IDs and single-byte
        /// options fills offsets 0–45, then a 94-byte gap is left zero. A scan table of
        /// TM_NXDN_SCAN_LEN three-byte entries follows, and last come the group IDs, packed four
        /// bytes each with no padding after the last one.
        /// </summary>
        public void Flash_TM_NXDN_Base_Init()
        {
            int i = 0;
            byte[] TempLen = new byte[4];

            // A newly allocated array is zero-filled, which gives the skipped gap and every
            // unwritten tail byte its zero value. A count larger than the fixed slots allow runs i
            // past the end and throws IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_BASE_SIZE - 2];
            
            // GetBytes returns the value's bytes in host order, and on a little-endian host index
            // 3 is the most significant. Writing 3,2,1,0 therefore stores the ID big-endian: a
            // Local_ID of 0x00012345 lands as 00 01 23 45 at offsets 0–3.
            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];
            
            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.DefaultGrp_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];
            
            // From here the fields are single bytes copied as they are, so offsets 16–21 hold
            // these six settings in exactly this order. Only position identifies a field in the
            // image, so reordering these lines changes the layout.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.HoldSigMarkRSSI;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.VoteRSSI;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.FastScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.SlowScanTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.RoamJudgeCount;
            
            // GPS switches and intervals take offsets 22–30, one byte each.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithRange;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithNorMess;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithStaMess;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsSendWithSOSCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsPopRange;
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.DisplayMode;
            // A constant zero byte at offset 35 sits between DisplayMode (34) and CallIDEchoType
            // (36). Removing it would shift every later field in the header down by one.
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.CallIDEchoType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.isOptiLogin_TM;
            
            // The counts written at offsets 38 and 39 are the same values that bound the scan and
            // group loops below, so the stored counts always match the number of entries emitted.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportSerial;
            // GpsReportFreq is reversed the same way as the IDs into offsets 42–45, leaving i at
            // 46.
            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_Base_Structs.GpsReportFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

            // Jumps 94 bytes without writing, so the scan table starts at offset 140 and the
            // skipped range keeps the zeros from allocation.
            i = i + 94;

            // Each scan entry is three bytes: number, type, switch. Entries come from the first
            // ScanListChnNum elements of D_TM_Scan_Structs, so that array must hold at least that
            // many.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; j++)
            {
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct D_TM_Scan_Structs = new MidaVel.XmlDal.D_TM_NXDN_Base_Struct.D_TM_Scan_Struct();
                D_TM_Scan_Structs = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Scan_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_Scan_Structs.ScanNum;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_Scan_Structs.ScanType;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_Scan_Structs.ScanSwitch;
            }
            // Pads the table with zero triples up to TM_NXDN_SCAN_LEN entries, so the group list
            // always begins at 140 + 3 × TM_NXDN_SCAN_LEN. For example, with 2 entries used and a
            // length of 16, 14 zero triples follow and the group list starts at 188. When
            // ScanListChnNum already reaches the length, this loop does not run.
            for (int j = xmlMdWriteData.D_TM_NXDN_Base_Structs.ScanListChnNum; j < XmlDal.TM_NXDN_SCAN_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }
            // Group IDs are packed big-endian, four bytes each, with no padding loop, so bytes
            // after the last group stay zero from allocation.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_Base_Structs.GroupListNum; j++)
            {
                XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct D_TM_Group_Struct = new MidaVel.XmlDal.D_TM_NXDN_Base_Struct.D_TM_Group_Struct();
                D_TM_Group_Struct = xmlMdWriteData.D_TM_NXDN_Base_Structs.D_TM_Group_Structs[j];
                TempLen = BitConverter.GetBytes(D_TM_Group_Struct.Group_ID);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];
            }		
        }
        /// <summary>
        /// Builds the image of the first department-ID group: a two-byte count followed by one
        /// record per department. Each record holds a two-byte ID, a four-byte code and a
        /// fixed-width name slot.
        /// </summary>
        public void Flash_TM_NXDN_DepID_One_Init()
        {
            int i = 0;
            byte[] TempLen = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_DEPIDGROUP_SIZE - 2];

            // Only the low two bytes of DepIDNum are written, high byte first on a little-endian
            // host. A count of 300 (0x012C) goes out as 01 2C, and a value above 0xFFFF would lose
            // its upper bits.
            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_1.DepIDNum; j++)
            {
                XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct D_TM_NXDN_DepID_Struct = new MidaVel.XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                D_TM_NXDN_DepID_Struct = xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_1.D_TM_NXDN_DepID_Structs[j];

                // DepartmentID likewise keeps only its low two bytes, while DepartmentCode below
                // uses four.
                TempLen = BitConverter.GetBytes(D_TM_NXDN_DepID_Struct.DepartmentID);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

                TempLen = BitConverter.GetBytes(D_TM_NXDN_DepID_Struct.DepartmentCode);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

                // The name is passed with the current offset, and i then advances by
                // TM_NXDN_DEPNAME_LEN whatever the name's length. Each record is therefore exactly
                // 6 + TM_NXDN_DEPNAME_LEN bytes, and record n starts at 2 + n × (6 +
                // TM_NXDN_DEPNAME_LEN).
                FlashOutBuff_16_Init(D_TM_NXDN_DepID_Struct.DepartmentName , i);
                i = i + XmlDal.TM_NXDN_DEPNAME_LEN;
            }
        }

        /// <summary>
        /// Uses the same layout as Flash_TM_NXDN_DepID_One_Init but reads from
        /// D_TM_NXDN_DepIDGroup_Structs_2. Both fill the same DalFlashOutBuff, so each call
        /// discards the other's image.
        /// </summary>
        public void Flash_TM_NXDN_DepID_Two_Init()
        {
            int i = 0;
            byte[] TempLen = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_DEPIDGROUP_SIZE - 2];
            
            TempLen = BitConverter.GetBytes(xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_2.DepIDNum; j++)
            {
                XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct D_TM_NXDN_DepID_Struct = new MidaVel.XmlDal.D_TM_NXDN_DepIDGroup_Struct.D_TM_NXDN_DepID_Struct();
                D_TM_NXDN_DepID_Struct = xmlMdWriteData.D_TM_NXDN_DepIDGroup_Structs_2.D_TM_NXDN_DepID_Structs[j];

                TempLen = BitConverter.GetBytes(D_TM_NXDN_DepID_Struct.DepartmentID);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

                TempLen = BitConverter.GetBytes(D_TM_NXDN_DepID_Struct.DepartmentCode);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

                FlashOutBuff_16_Init(D_TM_NXDN_DepID_Struct.DepartmentName, i);
                i = i + XmlDal.TM_NXDN_DEPNAME_LEN;
            }
        } 
        /// <summary>
        /// Builds the channel-group image: a one-byte channel count, then each channel packed as 11
        /// bytes. These are the ID, TxRan and RxRan bytes followed by the big-endian RcvFreq and
        /// SendFreq, with nothing padded after the last channel.
        /// </summary>
        public void Flash_TM_NXDN_ChnGroup_Init()
        {
            int i = 0;
            byte[] TempLen = new byte[4];  

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_CHNGROUP_SIZE - 2];
            
            // ChnNum is a single byte, so at most 255 channels fit in the count. The buffer must
            // also cover 1 + 11 × ChnNum bytes, or the writes throw.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_ChnGroup_Structs.ChnNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_ChnGroup_Structs.ChnNum; j++)
            {
                XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct D_TM_NXDN_Chn_Struct = new MidaVel.XmlDal.D_TM_NXDN_ChnGroup_Struct.D_TM_NXDN_Chn_Struct();
                D_TM_NXDN_Chn_Struct = xmlMdWriteData.D_TM_NXDN_ChnGroup_Structs.D_TM_NXDN_Chn_Structs[j];

                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Chn_Struct.ChanID;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Chn_Struct.TxRan;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Chn_Struct.RxRan;

                // With RcvFreq at 0x1A2B3C4D on a little-endian host, the bytes written are 1A 2B
                // 3C 4D; SendFreq follows in the same order.
                TempLen = BitConverter.GetBytes(D_TM_NXDN_Chn_Struct.RcvFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];

                TempLen = BitConverter.GetBytes(D_TM_NXDN_Chn_Struct.SendFreq);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];
            }
        }

        /// <summary>
        /// Builds the first station-group image: a one-byte station count, then one fixed-width
        /// record per station. A record holds the ID, a name slot of TM_NXDN_STANAME_LEN bytes,
        /// seven single-byte settings and a channel list padded to TM_NXDN_STATION_CHNKIST_LEN
        /// bytes.
        /// </summary>
        public void Flash_TM_NXDN_StationOne_Init() 
        {
            int i = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STATIONGROUP_SIZE - 2];
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_1.StationNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_1.StationNum; j++)
            {
                XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct D_TM_NXDN_Station_Struct = new MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                D_TM_NXDN_Station_Struct = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.StationID;
                // i skips the whole name slot after the call, so the settings always start at a
                // fixed distance from the station ID.
                FlashOutBuff_16_Init(D_TM_NXDN_Station_Struct.StationName , i);
                i = i + XmlDal.TM_NXDN_STANAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.VoteRSSI;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.RoamJudgeCount;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.HoldSigMarkTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.HoldSigMarkRSSI;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.CurrChn;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.NextChn;
                // The per-station channel count is written before its list. The list copies the
                // first ChnNum entries of ChnLists and then zero-fills to the fixed length, so
                // each record is 8 + TM_NXDN_STANAME_LEN + TM_NXDN_STATION_CHNKIST_LEN bytes as
                // long as ChnNum does not exceed that length.
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.ChnNum;
                for (int k = 0; k < D_TM_NXDN_Station_Struct.ChnNum; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.ChnLists[k];
                }
                for (int k = D_TM_NXDN_Station_Struct.ChnNum; k < XmlDal.TM_NXDN_STATION_CHNKIST_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
            }
        }

        /// <summary>
        /// Uses the same record layout as Flash_TM_NXDN_StationOne_Init, taken from
        /// D_TM_NXDN_StationGroup_Structs_2 and written over the same shared buffer.
        /// </summary>
        public void Flash_TM_NXDN_StationTwo_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STATIONGROUP_SIZE - 2];
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_2.StationNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_2.StationNum; j++)
            {
                XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct D_TM_NXDN_Station_Struct = new MidaVel.XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                D_TM_NXDN_Station_Struct = xmlMdWriteData.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs[j];
                
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.StationID;
                FlashOutBuff_16_Init(D_TM_NXDN_Station_Struct.StationName , i);
                i = i + XmlDal.TM_NXDN_STANAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.VoteRSSI;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.RoamJudgeCount;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.HoldSigMarkTime;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.HoldSigMarkRSSI;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.CurrChn;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.NextChn; 
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.ChnNum;
                for (int k = 0; k < D_TM_NXDN_Station_Struct.ChnNum; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_Station_Struct.ChnLists[k];
                }
                for (int k = D_TM_NXDN_Station_Struct.ChnNum; k < XmlDal.TM_NXDN_STATION_CHNKIST_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
            }
        }
 
        /// <summary>
        /// Builds the station-zone image: a one-byte zone count, then one record per zone. A record
        /// holds an ID, a name slot of TM_NXDN_STAZONENAME_LEN bytes, an index byte, a member count
        /// and a member list zero-padded to TM_NXDN_STAZONELIST_LEN bytes.
        /// </summary>
        public void Flash_TM_NXDN_StaZone_Init()
        {
            int i = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STAZONEGROUP_SIZE - 2];
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StaZoneGroup_Structs.StationZoneNum; j++)
            {
                XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct D_TM_NXDN_StaZone_Struct = new MidaVel.XmlDal.D_TM_NXDN_StaZoneGroup_Struct.D_TM_NXDN_StaZone_Struct();
                D_TM_NXDN_StaZone_Struct = xmlMdWriteData.D_TM_NXDN_StaZoneGroup_Structs.D_TM_NXDN_StaZone_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_StaZone_Struct.StaZoneID;
                FlashOutBuff_16_Init(D_TM_NXDN_StaZone_Struct.StaZoneName , i);
                i = i + XmlDal.TM_NXDN_STAZONENAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_StaZone_Struct.StaZoneIndex;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_StaZone_Struct.StaZoneNum;
                // StaZoneNum bounds both the copy from StaZoneInfo and the start of the padding.
                // For 3 members and a list length of 8, five zero bytes follow, so the next zone
                // starts at a fixed offset.
                for (int k = 0; k < D_TM_NXDN_StaZone_Struct.StaZoneNum; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_StaZone_Struct.StaZoneInfo[k];
                }
                for (int k = D_TM_NXDN_StaZone_Struct.StaZoneNum; k < XmlDal.TM_NXDN_STAZONELIST_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
            }
        }

        /// <summary>
        /// Builds the contact ID image: a one-byte LinkManNum, then one record per contact. Each
        /// holds a big-endian four-byte number, a name slot of TM_NXDN_IDNAME_LEN bytes, a type
        /// byte and a reserve byte, packed with no padding after the last contact.
        /// </summary>
        public void Flash_TM_NXDN_IDGroup_Init()
        {
            int i = 0;
            byte[] TempLen = new byte[4];   

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_IDGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_IDGroup_Structs.LinkManNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_IDGroup_Structs.LinkManNum; j++)
            {
                XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct D_TM_NXDN_ID_Struct = new MidaVel.XmlDal.D_TM_NXDN_IDGroup_Struct.D_TM_NXDN_ID_Struct();
                D_TM_NXDN_ID_Struct = xmlMdWriteData.D_TM_NXDN_IDGroup_Structs.D_TM_NXDN_ID_Structs[j];
                TempLen = BitConverter.GetBytes(D_TM_NXDN_ID_Struct.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempLen[0];
                FlashOutBuff_16_Init(D_TM_NXDN_ID_Struct.IDName , i);
                i = i + XmlDal.TM_NXDN_IDNAME_LEN;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_ID_Struct.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_ID_Struct.IDReserve;
            }
        }

        /// <summary>
        /// Builds the status-message image in two passes. The first writes the count and the
        /// StateList bytes zero-padded to TM_NXDN_S_SMGROUP_LEN; the second writes, for each
        /// message, a length byte followed by a text slot.
        /// </summary>
        public void Flash_TM_NXDN_StateSmGroup_Init()
        {
            int i = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_STATESMGROUP_SIZE - 2];
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateList[j];
            }
            for (int j = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; j < XmlDal.TM_NXDN_S_SMGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // The second pass reuses StateSmNum, so message records line up one to one with the
            // list entries written above. Each record is 1 + TM_NXDN_S_SMGROUP_LEN bytes, because
            // the slot advance uses the same constant as the list padding.
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                XmlDal.D_TM_NXDN_StateSmGroup_Struct.D_TM_NXDN_StateSm_Struct D_TM_NXDN_StateSm_Struct = new MidaVel.XmlDal.D_TM_NXDN_StateSmGroup_Struct.D_TM_NXDN_StateSm_Struct();
                D_TM_NXDN_StateSm_Struct = xmlMdWriteData.D_TM_NXDN_StateSmGroup_Structs.D_TM_NXDN_StateSm_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_StateSm_Struct.DataLen;
                FlashOutBuff_16_Init(D_TM_NXDN_StateSm_Struct.Data , i);
                i = i + XmlDal.TM_NXDN_S_SMGROUP_LEN;
            }
        }

        /// <summary>
        /// Builds the preset-message image: a one-byte PreSmNum, then for each message a length
        /// byte and a text slot of TM_NXDN_P_SMGROUP_PARA_LEN bytes. Message n thus starts at 1 + n
        /// × (1 + TM_NXDN_P_SMGROUP_PARA_LEN), and bytes past the last message stay zero.
        /// </summary>
        public void Flash_TM_NXDN_PreSmGroup_Init()
        {
            int i = 0;
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_NXDN_PRESMGROUP_SIZE - 2];
            
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum;
            for (int j = 0; j < xmlMdWriteData.D_TM_NXDN_PreSmGroup_Structs.PreSmNum; j++)
            {
                XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct D_TM_NXDN_PreSm_Struct = new MidaVel.XmlDal.D_TM_NXDN_PreSmGroup_Struct.D_TM_NXDN_PreSm_Struct();
                D_TM_NXDN_PreSm_Struct = xmlMdWriteData.D_TM_NXDN_PreSmGroup_Structs.D_TM_NXDN_PreSm_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_TM_NXDN_PreSm_Struct.DataLen;
                FlashOutBuff_16_Init(D_TM_NXDN_PreSm_Struct.Data , i);
                i = i + XmlDal.TM_NXDN_P_SMGROUP_PARA_LEN;     
            }
        }
    }
}
