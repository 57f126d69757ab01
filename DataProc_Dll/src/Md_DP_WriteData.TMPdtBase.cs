/*
 * Packs the PDT base parameter set held in xmlMdWriteData.D_TM_PDT_Base_Structs into a newly
 * allocated flat byte image in xmlMdWriteData.DalFlashOutBuff. A single running offset walks
 * through the sections in a fixed order: position, security, network with its priority station
 * list, system, development parameters, dialing, scan settings, extra group options and the
 * dynamic group list. Each field is written at its place, and fixed increments jump over reserved
 * gaps. Byte fields are copied as they are; wider values go through BitConverter and are written
 * most significant byte first on a little-endian host. The method reads the structs and replaces
 * the buffer on the same shared xmlMdWriteData object, so the structs must be filled before the
 * call and any earlier buffer is discarded.
 */
#region

using System;

#endregion

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// The layout is purely positional: every field's offset follows from the bytes written and
        /// skipped before it. Inserting, removing or resizing a write, or changing any skip
        /// constant, shifts every later field. The fixed section spans are position 50, security
        /// 300, network header 50, system 100, development parameters 100, dialing 310, scan
        /// settings 100 and extra group 100 bytes. On top of these come 3 bytes per priority
        /// station slot and 4 per dynamic group slot. If the total passes the buffer length, the
        /// indexer throws IndexOutOfRangeException, leaving the new buffer partly filled.
        /// </summary>
        public void Flash_TM_PDT_Base_Init()
        {
            // Running write offset. Each assignment below post-increments it and each skip adds to
            // it directly, so it always equals the number of bytes laid out so far, written or
            // reserved.
            int i = 0;
            byte[] ba = new byte[4];
            // A new byte array is zero-filled by the runtime, which is why every skipped gap reads
            // as zero without being written. Reusing an older buffer would leave stale bytes in
            // those gaps. The previous DalFlashOutBuff reference is replaced here, so the buffer
            // should be read only after this method returns.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.TM_PDT_BASE_SIZE - 2];

            //TM_PDT_POS -
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPos;
            // Together with isPos, just written at offset 0, these position fields take offsets 1
            // to 10, one byte each. Because they are assigned straight into a byte array, every
            // one of them is a byte field.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isAssistCtrlChn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosActiveReport;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isInvalidPosRes;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isInvalidPosResAssistChn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosSendWithVoiceForPTT;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.SpeedUnit;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.UpdateTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.InfoUnit;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.PTTSendType;

            // BitConverter returns the value in host byte order, and taking indexes 3 down to 0
            // puts the most significant byte first on a little-endian host. For example, a
            // MessSerID of 0x01020304 lands as 01 02 03 04 at offsets 11 to 14.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.MessSerID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // Same four-byte high-first write, here for PeopleQuerySerID at offsets 15 to 18.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.PeopleQuerySerID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // ReportType sits at offset 19. The two interval fields that follow are stored in two
            // bytes each.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportType;
            //ReportTimeInter;       /*定时上报时间间隔*/
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportTimeInter);
            // Only ba[1] and ba[0] are written, so just the low 16 bits of ReportTimeInter are
            // kept, high byte first, at offsets 20 and 21. For example, 300 (0x012C) becomes 01
            // 2C; any higher bytes of a wider source value are not stored.
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            //ReportRangeInter;      /*定距上报距离间隔*/
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportRangeInter);
            // ReportRangeInter takes offsets 22 and 23 in the same low-16-bit, high-first form.
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // This is the last position byte, at offset 24, so the position fields occupy 25 bytes
            // before the reserve.
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.PosSendWithVoiceTimeInter;

            //TM_PDT_SECURITY
            i += 25;
            // The preceding skip of 25 leaves offsets 25 to 49 as zeroed reserve, which places the
            // security section at offset 50. These four alarm bytes sit at 50 to 53.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType;
            // AlarmNumber is a four-byte high-first write at offsets 54 to 57.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // AlarmCallSumTime keeps its low two bytes at offsets 58 and 59.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmCallSumTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // Seven one-byte alarm settings follow at offsets 60 to 66.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmWaitReCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmAuto;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmRxIgnoreGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmCallCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmMicHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmRxHoldTime;

            // The five man-down bytes occupy offsets 67 to 71.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isManDown;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmType;

            // The three work-alone bytes end the written security fields at offset 74, 25 bytes
            // after the section start.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isWorkAlone;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.WorkAloneResTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.WorkAloneWarnTime;

            //TM_PDT_NET
            i += 275;
            // The skip of 275 pads the security section to 300 bytes, so the network section
            // starts at offset 350 with NetType.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetType;
            // NetIdentify, NetRegionID and NetLocalStationID are each stored as their low two
            // bytes, high first. NetIdentify lands at offsets 351 and 352.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetIdentify);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // NetPrvcID and NetLA are single bytes at offsets 353 and 354.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrvcID;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetLA;
            // NetRegionID goes to offsets 355 and 356.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetRegionID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // NetLocalStationID goes to offsets 357 and 358.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetLocalStationID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // Control channel type and roam type take offsets 359 and 360. NetPrioStaListNum at
            // 361 is written ahead of the list it counts. Since it is a byte, it also limits the
            // first loop below to at most 255 entries.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetCtrlChnType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetRoamType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum;

            // The network header wrote 12 bytes from offset 350. The skip of 38 rounds the header
            // to 50 bytes and starts the priority station list at offset 400.
            i += 38;
            // Each configured priority station takes three bytes: SysCode as two bytes high first,
            // then PrioLevel. D_TM_Net_PrioSta_Structs must hold at least NetPrioStaListNum
            // entries, or the index throws. With a count of 2, the entries occupy offsets 400 to
            // 405.
            for (int j = 0; j < xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum; j++)
            {
                ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.D_TM_Net_PrioSta_Structs[j].SysCode);
                xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.D_TM_Net_PrioSta_Structs[j].PrioLevel;
            }
            // The remaining slots up to TM_PDT_NET_PRIOSTA_LEN are filled, so the list spans 3 ×
            // TM_PDT_NET_PRIOSTA_LEN bytes and the system section starts at a fixed offset
            // whatever the count. When the count is equal to or above that length, this loop does
            // not run, and the list takes 3 × NetPrioStaListNum bytes instead.
            for (int j = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum; j < XmlDal.TM_PDT_NET_PRIOSTA_LEN; j++)
            {
                // These zeros match the new array's default contents. What the loop really
                // contributes is advancing i by three bytes per empty slot.
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            //TM_PDT_SYS -
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isVox;
            // From here, offsets are relative to the system section start S, which is 400 + 3 ×
            // TM_PDT_NET_PRIOSTA_LEN. isVox was written at S, and the nine voice and nickname
            // bytes run through S+8.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPowerCtrl;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isGrpSwichClear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isSendNickName;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.NickNameDataType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.NickNamePrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isNickNameSync;

            // The backup and point PU flags go to S+9 and S+10.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPDNumberBackup;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPointPUNumber;

            // PointPUGroup and PointPUNumber keep their low two bytes each, high first, at S+11 to
            // S+14.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PointPUGroup);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PointPUNumber);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // The two call timers keep two bytes each at S+15 to S+18. The seven timers after them
            // are single bytes at S+19 to S+25.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallSum);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerWiredCall);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerPacketData;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerPTTOnce;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallTORetry;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerMainCallEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerSlaveCallEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallTips;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallDelay;

            // Ten authorization flags, one byte each, fill S+26 to S+35.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthBcastGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthEmgCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthPreeCall;
            xmlMdWriteData.DalFlashOutBuff[i++] =xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthStaAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthLocalAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] =xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthRegionAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthNetAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthPrefixAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthIncludeCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthCustomDial;

            // Message and call-setup authorization bytes fill S+36 to S+40.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthMessRxIgnoreGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthLongMessRxIgnoreGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthCallSetupMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthMessCodeType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthAllCallAttr;

            // Control-channel and packet-data bytes fill S+41 to S+48.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isCtrlTxPreempt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.CtrlTxPreeTimer;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isCtrlListening;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPDOther;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDLongData;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDThirdData;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDVersion;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDCheck;

            // Data transfer settings fill S+49 to S+54, just before the four-byte DataTransID.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isWMPTTAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isWMLinkCtrlCmd;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isDataTrans;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isDataTransMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransNumType;
            // DataTransID is written high byte first at S+55 to S+58.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // DisplayMode sits at S+59.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode;

            // The last four system bytes end at S+63, so the system section writes 64 bytes.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.MachStunState;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos;

            // The skip of 36 pads the system section to 100 bytes. Development parameters
            // therefore start at D = S+100, with the two voice counts at D and D+1.
            i += 36;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.VoiceHeadNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.VoiceTailNum;

            // WeakSignalRetry keeps its low two bytes at D+2 and D+3.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WeakSignalRetry);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // Channel hold, repeat-message and error-count bytes fill D+4 to D+6.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.ChnHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.RepeatMessAbandonTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.CCErrCnt;

            // The two thresholds are single bytes at D+7 and D+8.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.StopTxThreshold;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.LowRSSIThreshold;

            // WeirdVoiceAbandonTime is stored in two bytes, high first, at D+9 and D+10.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WeirdVoiceAbandonTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // These bytes fill D+11 and D+12.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.StopTxSignalCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isNonPartStaHandover;

            // isWakeupAsyncBS is at D+13, and the wait time after it takes the two bytes D+14 and
            // D+15.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isWakeupAsyncBS;

            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WakeupAsyncWaitTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // AuthPmaintReTxCnt sits at D+16.
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.AuthPmaintReTxCnt;

            // The random-access sum time and the two grant wait times fill D+17 to D+19.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.RandRxSumTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.MainCallChnGrantWaitTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.SlaveCallChnGrantWaitTime;

            // Six single-byte wait, retry and attach settings fill D+20 to D+25.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WaitSlaveCallTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.NorRandRxRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.EmgRandRxRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WaitPTTAuthTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isValidBSGrpAttach;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.AutoSelectBSRetryTime;

            // TelemetryWaitTime sits at D+26.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.TelemetryWaitTime;

            // DenyRegBSExitTime keeps its low two bytes at D+27 and D+28.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.DenyRegBSExitTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // These bytes fill D+29 and D+30.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isMultNetIn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDChnHoldTime;

            // PDWaitSysTime keeps its low two bytes at D+31 and D+32.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDWaitSysTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];

            // PDErrorCode at D+33 is the last development byte, making 34 written in all.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDErrorCode;

            // The skip of 66 pads the development parameters to 100 bytes, so the dialing section
            // starts at D+100 with Local_ID.
            i += 66;
            //TM_PDT_DIAL
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID);
            // Local_ID and PTT_ID are four bytes each, high first, and take the first eight
            // dialing bytes.
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // These three single-byte dial settings sit at dialing offsets 8 to 10.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.isAutoIncrease;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DailRule;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DefaltMessIDType;
            // DefaltMessID is a four-byte high-first write at dialing offsets 11 to 14.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DefaltMessID);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // ProvNP and PoliceNP keep their low two bytes each at dialing offsets 15 to 18.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.ProvNP);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.PoliceNP);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // Five single bytes fill dialing offsets 19 to 23, so 24 dialing bytes are written.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.isDailMatchGrpList;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.VarCharLen;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.isTempSetCurrGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DynmGrpScanList;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DynmGrpEncryType;

            //TM_PDT_ScanSet -
            i += 286;
            // The skip of 286 pads the dialing section to 310 bytes. Scan settings start with
            // CtrlChnType at scan offset 0, and ScanMode follows at offset 1.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.CtrlChnType;
            //ScanFix_Struct
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode;
            // ScanStartChn and ScanStopChn keep their low two bytes each at scan offsets 2 to 5.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // The receive and transmit base frequencies are four-byte high-first writes at scan
            // offsets 6 to 13.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // Four single-byte channel settings at scan offsets 14 to 17 close the fixed scan
            // block, which writes 17 bytes starting at offset 1.
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.CtrlChnInter;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ChnShift;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.isCtrlChnUpdate;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.CtrlChnVersion;
            //ScanFix_Struct 1 + 22
            i += 23;
            // After the 23-byte skip, the fixed scan block spans 40 bytes. ScanManualNmb therefore
            // sits at scan offsets 41 and 42, high byte first.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.ScanManualNmb);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // Eleven single-byte switching and threshold settings fill scan offsets 43 to 53.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isManualSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NonPrioChnScanTher;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.PrioChnScanTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.RSSIShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NearStaUpdateTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isNetSlotSync;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isScanParaSync;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.TxHuntTherShift;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isNonSpecialCtrlChn;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isSameStaMultFreqScan;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NonCtrlChnHoldTime;
            // The seven background-scan bytes fill scan offsets 54 to 60.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSSingleStaOnline;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSUnCndOnlineStartTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift;
            // The five home-scan bytes fill scan offsets 61 to 65.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChnPrio;
            // HSChn_1 and HSChn_2 keep their low two bytes each at scan offsets 66 to 69.
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2);
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];
            // The hunt settings and the last two scan bytes fill offsets 70 to 82, so 83 scan
            // bytes are written.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakModeTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakModeShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime;

            // The skip of 17 pads the scan settings to 100 bytes before the extra group section.
            i += 17;

            //TM_PDT_ExtraGrp -
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isCallerEcho;
            // isCallerEcho, written just before this line, and the next four flags take extra
            // group offsets 0 to 4.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isNearCallerEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isCurrGrpReport;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isScanGrpList;

            // The scan-group and current-group retry settings fill extra group offsets 5 to 9.
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpAttachRetryInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpAttachRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpNonListType;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.CurrGrpRetryInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.CurrGrpRetryCnt;

            // KnobSwitchValidTime sits at extra group offset 10.
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.KnobSwitchValidTime;

            // The station-optimization, attach and monitor bytes fill offsets 11 to 16, so 17
            // bytes are written. The skip after them pads the section to 100 bytes.
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isAutoOptiValidSta;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaRetryInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaSwitchOrder;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach;
            xmlMdWriteData.DalFlashOutBuff[i++] =
                xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType;
            //1 * 83
            i += 83;

            //TM_PDT_DynmcGroup varlen
            for (int j = 0; j < xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum; j++)
            {
                // Each dynamic group entry is a four-byte value written high byte first, starting
                // 100 bytes after the extra group section start. Lists must hold at least
                // DynmcGroupListNum items, or the index throws.
                ba = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.Lists[j]);
                xmlMdWriteData.DalFlashOutBuff[i++] = ba[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = ba[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = ba[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = ba[0];               
            }
            // The unused slots up to TM_PDT_DYNMCGROUP_LEN are zero-filled, so the list spans 4 ×
            // TM_PDT_DYNMCGROUP_LEN bytes. When both counts fit their lengths, the whole image
            // takes 1110 + 3 × TM_PDT_NET_PRIOSTA_LEN + 4 × TM_PDT_DYNMCGROUP_LEN bytes, and that
            // total must not exceed the buffer length.
            for (int j = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum; j < XmlDal.TM_PDT_DYNMCGROUP_LEN; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }


        }


    }
}
