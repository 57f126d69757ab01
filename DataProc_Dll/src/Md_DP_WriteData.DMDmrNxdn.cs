/*
 * Turns the DMR and NXDN configuration records held on xmlMdWriteData into flat byte images for
 * flash, one record type per method. Each method replaces xmlMdWriteData.DalFlashOutBuff with a
 * new zero-filled array sized from an XmlDal constant. It then fills the array from an offset
 * counter i that only moves forward, so each field lands at a fixed position and skipped or unused
 * bytes stay zero. Multi-byte numbers come from BitConverter.GetBytes and are written most
 * significant byte first. Text and key fields are handed to FlashOutBuff_16_Init at the current
 * offset, after which i jumps a fixed width. All methods share one output buffer, so whatever
 * reads DalFlashOutBuff must do so before another of these methods runs.
 */
using System;
using System.Text;


namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        #region DMR
        /// <summary>
        /// Builds the DMR base parameter image. The write order fixes the offsets: Local_ID at 0–3,
        /// SOS_ID at 4–7, the secret key block at 8–39, SendPreCarrierTime at 40–41, single-byte
        /// timers from 42, and so on through the man-down bytes, which end at offset 103. Inserting
        /// or reordering a line shifts every later field.
        /// </summary>
        public void Flash_DM_DMR_Base_Init()
        {
            int i = 0;
            byte[] temp = new byte[4];

            // A new array is made on each call, so any byte the code below never writes is zero in
            // the output.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_BASE_SIZE - 2];

            // On a little-endian host GetBytes puts the lowest byte first, so copying indices 3,
            // 2, 1, 0 stores the value big-endian. For example, Local_ID 0x00012345 becomes 00 01
            // 23 45 at offsets 0–3. The byte order of GetBytes follows
            // BitConverter.IsLittleEndian.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            // The key starts at offset 8. Whatever the call writes, i is then advanced by a fixed
            // 32, which keeps SendPreCarrierTime at offset 40.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_DMR_Base_Structs.AirAuthSecretKey, i); i += 32;

            // Only indices 1 and 0 are copied, high byte first, so on a little-endian host any
            // bytes above the low two are not stored. For example, 300 (0x012C) is written as 01
            // 2C at offsets 40–41.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.SendPreCarrierTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            // GroupHoldTime, SingleHoldTime, EmHoldTime_RD, SleepTime_RD and WakeFaleRetranCnt
            // take one byte each at offsets 42–46. They are assigned straight into the byte array.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GroupHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.SingleHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.EmHoldTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.SleepTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.WakeFaleRetranCnt;

            // WakeWaitTime (47–48) and AckWaitDelayTime (49–50) are two-byte fields written high
            // byte first, like SendPreCarrierTime.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.WakeWaitTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.AckWaitDelayTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.MonitorHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.DataTransType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRcvVoiceSendGPS;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.TestSigMode;

            // TestSigHoldTime goes at 55–56 and TestSigInterval at 57–58, each two bytes with the
            // high byte first.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.TestSigHoldTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.TestSigInterval);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];


            // Thirty one-byte switches and modes follow back to back at offsets 59–88. Adding or
            // removing one moves GpsReportFreq and everything after it.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isQuickAct_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMORMode_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isEnhanceCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAlternateEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRemoteCtrl;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRemoteCtrlAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMonitor;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMonitorAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isEmMonitor;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isCallTipOn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isPhoneCheck;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isSingleCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGroupCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isMissCallEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isWirelessSet;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isWirelessSetAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isSingleReCallAll;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isDataPrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isRemoteCtrlPrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAllCallPrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isNoEncryptForbid;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isEncryptRcvOnly;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isIncludeSendCallGroupLinkman;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isAnyCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.DisplayMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isGpsSendWithRange;
            // GpsReportFreq takes four bytes at 89–92, most significant first, in the same order
            // as the ID fields.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_DMR_Base_Structs.GpsReportFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GpsPopRange;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.RecallTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.MachStunState;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.GPSReportType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.LimitBanDial;

            // The five man-down bytes fill 99–103 and are the last bytes written. Everything after
            // offset 103, up to the end of the buffer, is left zero.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.isManDown;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_Base_Structs.ManDownAlarmType;
            i += 81;
        }
        /// <summary>
        /// Builds the encryption key table. It starts with a five-byte header (enable flag, three
        /// key-length flags, ListNum), followed by ListNum records of 82 bytes each.
        /// </summary>
        public void Flash_DM_DMR_EncryptGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_ENCRYPTGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isEncrypt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_10;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_32;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.isKeyLen_64;
            // ListNum is both stored and used as the loop bound, so the count written always
            // equals the number of records serialized.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.ListNum;

            // Record j starts at 5 + 82*j: one ID byte, 16 bytes for Name, one for LenType and 64
            // for Key. For example, j = 2 starts at 169, with Name at 170–185, LenType at 186 and
            // Key at 187–250. Slots past ListNum stay zero. A ListNum larger than the source
            // collection or than the buffer can hold makes the indexing throw.
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.ListNum; j++)
            {
                XmlDal.D_DM_DMR_EncryptGroup_Struct.D_DM_DMR_Encrypt_Struct TempEncrypt = new XmlDal.D_DM_DMR_EncryptGroup_Struct.D_DM_DMR_Encrypt_Struct();

                TempEncrypt = xmlMdWriteData.D_DM_DMR_EncryptGroup_Structs.D_DM_DMR_Encrypt_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempEncrypt.ID;
                FlashOutBuff_16_Init(TempEncrypt.Name, i); i += 16;
                xmlMdWriteData.DalFlashOutBuff[i++] = TempEncrypt.LenType;
                // The key gets 64 bytes of space although the same helper fills the 16-byte Name.
                // The stride comes from i += 64, not from the call.
                FlashOutBuff_16_Init(TempEncrypt.Key, i); i += 64;
            }
        }
        /// <summary>
        /// Builds the receive group-ID lists. Two header bytes (GIDListNum, CurrGIDList) come
        /// first, then GIDListNum fixed-size list records.
        /// </summary>
        public void Flash_DM_DMR_RcvGIDListGroup_Init()
        {
            int i = 0;
            byte[] temp = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_RCVGID_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.CurrGIDList;

            // Each record holds 16 name bytes, a two-byte CurList, a one-byte ListNum,
            // DM_DMR_RCVGID_LISTDATA_LEN four-byte IDs and 10 skipped bytes. So record j starts at
            // 2 + j*(29 + 4*DM_DMR_RCVGID_LISTDATA_LEN).
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum; j++)
            {
                XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct TempRcvGIDList = new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();

                TempRcvGIDList = xmlMdWriteData.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs[j];
                FlashOutBuff_16_Init(TempRcvGIDList.Name, i); i += 16;

                temp = BitConverter.GetBytes(TempRcvGIDList.CurList);
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempRcvGIDList.ListNum;
                // Used IDs are written high byte first. For example, on a little-endian host
                // 0x000F4241 becomes 00 0F 42 41.
                for (int k = 0; k < TempRcvGIDList.ListNum; k++)
                {
                    temp = BitConverter.GetBytes(TempRcvGIDList.ListData[k]);
                    xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
                    xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
                    xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                    xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
                }
                // The bytes this loop writes are already zero. Its job is to advance i across the
                // full reserved width so the next record starts at a fixed offset. If ListNum
                // exceeds DM_DMR_RCVGID_LISTDATA_LEN, the loop runs zero times and the record
                // grows, shifting every later list.
                for (int k = TempRcvGIDList.ListNum; k < XmlDal.DM_DMR_RCVGID_LISTDATA_LEN; k++)
                {
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                    xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                }
                // Ten bytes after each list are skipped and stay zero before the next record
                // begins.
                i += 10;
            }
        }
        /// <summary>
        /// Builds the DMR contact table: one count byte, then LinkManNum records. Each record is a
        /// 4-byte ID number, DM_DMR_IDNAME_LEN name bytes, a type byte and a reserve byte, so
        /// record j starts at 1 + j*(6 + DM_DMR_IDNAME_LEN). Contacts beyond the count get no
        /// explicit padding but remain zero from the new buffer.
        /// </summary>
        public void Flash_DM_DMR_IDGroup_Init()
        {
            int i = 0;
            byte[] temp = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_IDGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_IDGroup_Structs.LinkManNum;

            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_IDGroup_Structs.LinkManNum; j++)
            {
                XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct TempDMRID = new XmlDal.D_DM_DMR_IDGroup_Struct.D_DM_DMR_ID_Struct();
                TempDMRID = xmlMdWriteData.D_DM_DMR_IDGroup_Structs.D_DM_DMR_ID_Structs[j];

                // IDNumber is stored most significant byte first, the same order used for IDs in
                // the other tables.
                temp = BitConverter.GetBytes(TempDMRID.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

                // The name width comes from DM_DMR_IDNAME_LEN, so changing that constant moves
                // IDType, IDReserve and all later records.
                FlashOutBuff_16_Init(TempDMRID.IDName, i); i += XmlDal.DM_DMR_IDNAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[i++] = TempDMRID.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = TempDMRID.IDReserve;
            }
        }
        /// <summary>
        /// Builds the DMR status-message table in two regions. The first is a count byte plus an
        /// index list of DM_DMR_S_SMGROUP_LEN bytes; the second holds StateSmNum message records.
        /// </summary>
        public void Flash_DM_DMR_StateSmGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_STATESMGROUP_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum;
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateLists[j];
            }
            // Pads the index list with zeros so the message records start at 1 +
            // DM_DMR_S_SMGROUP_LEN however many entries are used. When StateSmNum is above that
            // length, nothing is padded and the records start later.
            for (int j = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; j < XmlDal.DM_DMR_S_SMGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // Record j is one DataLen byte followed by DM_DMR_S_STATE_LEN bytes of text, starting
            // at 1 + DM_DMR_S_SMGROUP_LEN + j*(1 + DM_DMR_S_STATE_LEN). DataLen is written as
            // stored, and the slot width stays DM_DMR_S_STATE_LEN whatever it holds.
            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.StateSmNum; j++)
            {
                XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct TempStateSm = new XmlDal.D_DM_DMR_StateSmGroup_Struct.D_DM_DMR_StateSm_Struct();

                TempStateSm = xmlMdWriteData.D_DM_DMR_StateSmGroup_Structs.D_DM_DMR_StateSm_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempStateSm.DataLen;
                FlashOutBuff_16_Init(TempStateSm.Data, i); i += XmlDal.DM_DMR_S_STATE_LEN;
            }
        }
        /// <summary>
        /// Builds the DMR preset-message table: a count byte, then PreSmNum records, each a DataLen
        /// byte followed by DM_DMR_P_PRE_LEN bytes of message data. Record j starts at 1 + j*(1 +
        /// DM_DMR_P_PRE_LEN), and unused slots stay zero.
        /// </summary>
        public void Flash_DM_DMR_PreSmGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_DMR_PRESMGROUP_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_DMR_PreSmGroup_Structs.PreSmNum;

            for (int j = 0; j < xmlMdWriteData.D_DM_DMR_PreSmGroup_Structs.PreSmNum; j++)
            {
                XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct TempPreSm = new XmlDal.D_DM_DMR_PreSmGroup_Struct.D_DM_DMR_PreSm_Struct();

                TempPreSm = xmlMdWriteData.D_DM_DMR_PreSmGroup_Structs.D_DM_DMR_PreSm_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempPreSm.DataLen;

                FlashOutBuff_16_Init(TempPreSm.Data, i); i += XmlDal.DM_DMR_P_PRE_LEN;
            }
        }

        #endregion
        #region DM_NXDN
        /// <summary>
        /// Builds the NXDN base parameter image. SOS_ID sits at 0–3, display and GPS switch bytes
        /// at 4–8 and GpsReportFreq at 9–12. Single bytes follow through GPSReportType at offset
        /// 20.
        /// </summary>
        public void Flash_DM_NXDN_Base_Init()
        {
            int i = 0;
            byte[] temp = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_BASE_SIZE - 2];

            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.SOS_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.DisplayMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSendWithTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsSendWithRange;
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsReportFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsPopTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GpsPopRange;

            // ScanListChnNum is stored at offset 15 and later also bounds the scan-list loop, so
            // the stored count always matches the entries written.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanListChnNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.RecallTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.MachStunState;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.AnyCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_Base_Structs.GPSReportType;
            // Offsets 21–120 are skipped and stay zero, so the scan list always begins at 121.
            i += 100;
            // Each scan entry is two bytes, high byte first, at 121 + 2*j. For example, entry 3
            // with value 0x0105 is stored as 01 05 at 127–128.
            for (int j = 0; j < xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanListChnNum; j++)
            {
                temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanLists[j]);
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            }
            // Writes zero pairs for the unused slots up to DM_NXDN_BASE_SCANLIST_LEN. These bytes
            // are already zero in the new buffer. If ScanListChnNum exceeds that length, the loop
            // does not run.
            for (int j = xmlMdWriteData.D_DM_NXDN_Base_Structs.ScanListChnNum; j < XmlDal.DM_NXDN_BASE_SCANLIST_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }
        }
        /// <summary>
        /// Builds the NXDN contact table, laid out like the DMR one: a count byte, then records of
        /// a 4-byte ID, DM_NXDN_IDNAME_LEN name bytes, a type byte and a reserve byte. Record j
        /// starts at 1 + j*(6 + DM_NXDN_IDNAME_LEN).
        /// </summary>
        public void Flash_DM_NXDN_IDGroup_Init()
        {
            int i = 0;
            byte[] temp = new byte[4];

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_IDGROUP_SIZE - 2];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_IDGroup_Structs.LinkManNum;

            for (int j = 0; j < xmlMdWriteData.D_DM_NXDN_IDGroup_Structs.LinkManNum; j++)
            {
                XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct TempNXDNID = new XmlDal.D_DM_NXDN_IDGroup_Struct.D_DM_NXDN_ID_Struct();
                TempNXDNID = xmlMdWriteData.D_DM_NXDN_IDGroup_Structs.D_DM_NXDN_ID_Structs[j];

                temp = BitConverter.GetBytes(TempNXDNID.IDNumber);
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

                FlashOutBuff_16_Init(TempNXDNID.IDName, i); i += XmlDal.DM_NXDN_IDNAME_LEN;

                xmlMdWriteData.DalFlashOutBuff[i++] = TempNXDNID.IDType;
                xmlMdWriteData.DalFlashOutBuff[i++] = TempNXDNID.IDReserve;
            }
        }
        /// <summary>
        /// Builds the NXDN status messages, laid out like the DMR version but using
        /// DM_NXDN_S_SMGROUP_LEN index bytes and DM_NXDN_S_STATE_LEN text bytes per record.
        /// </summary>
        public void Flash_DM_NXDN_StateSmGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_STATESMGROUP_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum;
            for (int j = 0; j < xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateLists[j];
            }
            // The zero padding fixes the start of the records at 1 + DM_NXDN_S_SMGROUP_LEN
            // whenever StateSmNum does not exceed that length.
            for (int j = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; j < XmlDal.DM_NXDN_S_SMGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            for (int j = 0; j < xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.StateSmNum; j++)
            {
                XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct TempStateSm = new XmlDal.D_DM_NXDN_StateSmGroup_Struct.D_DM_NXDN_StateSm_Struct();

                TempStateSm = xmlMdWriteData.D_DM_NXDN_StateSmGroup_Structs.D_DM_NXDN_StateSm_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempStateSm.DataLen;
                FlashOutBuff_16_Init(TempStateSm.Data, i); i += XmlDal.DM_NXDN_S_STATE_LEN;
            }
        }
        /// <summary>
        /// Builds the NXDN preset messages: a count byte, then PreSmNum records of one DataLen byte
        /// and DM_NXDN_P_SMGROUP_PARA_LEN data bytes. The record stride is taken from that constant
        /// rather than from the call.
        /// </summary>
        public void Flash_DM_NXDN_PreSmGroup_Init()
        {
            int i = 0;

            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_NXDN_PRESMGROUP_SIZE - 2];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum;

            for (int j = 0; j < xmlMdWriteData.D_DM_NXDN_PreSmGroup_Structs.PreSmNum; j++)
            {
                XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct TempPreSm = new XmlDal.D_DM_NXDN_PreSmGroup_Struct.D_DM_NXDN_PreSm_Struct();

                TempPreSm = xmlMdWriteData.D_DM_NXDN_PreSmGroup_Structs.D_DM_NXDN_PreSm_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempPreSm.DataLen;
                FlashOutBuff_16_Init(TempPreSm.Data, i); i += XmlDal.DM_NXDN_P_SMGROUP_PARA_LEN;
            }
        }
        #endregion
    }
}
