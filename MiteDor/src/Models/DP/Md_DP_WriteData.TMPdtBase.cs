/*
 * Packs one in-memory settings structure into a flat byte image: Flash_TM_PDT_Base_Init reads
 * every field of xmlMdWriteData.D_TM_PDT_Base_Structs and writes it into a freshly allocated
 * xmlMdWriteData.DalFlashOutBuff. One cursor walks the buffer through nine sections in a fixed
 * order: position, security, network, system, development parameters, dial, scan, extra group and
 * dynamic group. Single bytes are copied as-is, and multi-byte values are stored high byte first.
 * Sections end in skipped reserved bytes so each occupies a fixed span. The two variable lists are
 * zero-padded to their maximum lengths so that later offsets do not depend on how many entries are
 * in use.
 */
using System;
using System.Text;
using MidaVel;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Produces its result only by replacing xmlMdWriteData.DalFlashOutBuff; nothing is
        /// returned. Any code that reads that buffer sees the layout only after this has run
        /// against the current structure values. Offsets are fixed by the write order, so
        /// inserting, removing or reordering any write shifts every later field and changes the
        /// image. Summing the section sizes below gives a final cursor of 1122 + 3 ×
        /// TM_PDT_NET_PRIOSTA_LEN + 4 × TM_PDT_DYNMCGROUP_LEN. The allocation must be at least that
        /// large, or a write throws IndexOutOfRangeException.
        /// </summary>
        public void Flash_TM_PDT_Base_Init()
        {
            // Single write cursor for the whole image. Every write post-increments it, and the "i
            // += n" steps jump over reserved bytes, so its value at any point is the byte offset
            // of the next field.
            int i = 0;
            // The initial four-byte array is never read; each BitConverter.GetBytes call below
            // replaces it with a new array of the field's own width.
            byte[] TempTransByte = new byte[4];
            // A new array is allocated on every call, and C# zero-fills new arrays, so every byte
            // skipped by an "i += n" step or never written holds 0x00 in the result.
            xmlMdWriteData.DalFlashOutBuff = new Byte[XmlDal.TM_PDT_BASE_SIZE - 2];

            // Position section begins at offset 0. The eleven single-byte settings occupy offsets
            // 0 to 10.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPos;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isAssistCtrlChn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosActiveReport;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isInvalidPosRes;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isInvalidPosResAssistChn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosSendWithVoice;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosSendWithVoiceForPTT;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.SpeedUnit;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.UpdateTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.InfoUnit;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.PTTSendType;
            // BitConverter.GetBytes returns bytes in host order. On a little-endian host, taking
            // indices 3, 2, 1, 0 stores the value most significant byte first. For example,
            // 0x01020304 comes back as 04 03 02 01 and lands at offsets 11 to 14 as 01 02 03 04.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.MessSerID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Same four-byte high-first pattern, at offsets 15 to 18.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.PeopleQuerySerID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // ReportType is the single byte at offset 19.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportType;
            // Two-byte fields copy only indices 1 and 0, which on a little-endian host are the two
            // lowest-order bytes, high one first. For example, 300 (0x012C) becomes 0x01 at offset
            // 20 and 0x2C at offset 21. If the field is wider than 16 bits, its upper bytes are
            // not stored.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportTimeInter);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Occupies offsets 22 and 23 with the same two-byte ordering.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportRangeInter);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // The last used position byte, offset 24, leaves the cursor at 25.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Pos.PosSendWithVoiceTimeInter;
            // Skips offsets 25 to 49 so the position section spans exactly 50 bytes. Those bytes
            // stay zero from the allocation.
            i += 25;

            // Security section starts at offset 50. The four alarm type/mode bytes fill offsets 50
            // to 53.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType;
            // Four-byte value, high byte first, at offsets 54 to 57.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Two-byte value at offsets 58 and 59.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmCallSumTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // The run of single-byte security settings from here through CycleRegTime covers 18
            // bytes, offsets 60 to 77.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmWaitReCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmAuto;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmRxIgnoreGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmCallCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmMicHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmRxHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isManDown;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isWorkAlone;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.WorkAloneResTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.WorkAloneWarnTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime;
            // The cursor is 78 after 28 used bytes. Adding 272 brings it to 350, so the security
            // section always spans 300 bytes.
            i += 272;

            // Network section starts at offset 350.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetType;
            // Two-byte value at offsets 351 and 352.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetIdentify);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrvcID;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetLA;
            // NetPrvcID and NetLA took offsets 353 and 354, so this two-byte value lands at 355
            // and 356.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetRegionID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Two-byte value at offsets 357 and 358.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetLocalStationID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetCtrlChnType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetRoamType;
            // The stored count, at offset 361, is the same value that bounds the list loop below.
            // The image therefore records exactly how many list entries carry real data.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum;
            // The cursor goes from 362 to 400, reserving 38 bytes so the network header spans 50
            // bytes and the priority list always starts at offset 400.
            i += 38;
            // 最高优先级网络列表
            for (int kk = 0; kk < xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum; kk++)
            {
                // Each priority entry takes three bytes: a two-byte SysCode high byte first, then
                // one PrioLevel byte. Entry kk starts at 400 + 3 × kk, so entry 2 occupies offsets
                // 406 to 408. D_TM_Net_PrioSta_Structs must hold at least NetPrioStaListNum
                // elements, or indexing throws.
                TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.D_TM_Net_PrioSta_Structs[kk].SysCode);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.D_TM_Net_PrioSta_Structs[kk].PrioLevel;
            }
            // Pads the unused slots with three zero bytes each. While NetPrioStaListNum is at most
            // TM_PDT_NET_PRIOSTA_LEN, the list always spans 3 × TM_PDT_NET_PRIOSTA_LEN bytes. With
            // 2 entries and a length of 5, it writes 6 data bytes and 9 padding bytes. A larger
            // count makes this loop run zero times, and every later section moves by the extra
            // entries.
            for (int kk = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum; kk < XmlDal.TM_PDT_NET_PRIOSTA_LEN; kk++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }

            // System section starts at 400 + 3 × TM_PDT_NET_PRIOSTA_LEN. The first 11 bytes here
            // are single-byte settings.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isVox;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPowerCtrl;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isGrpSwichClear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isSendNickName;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.NickNameDataType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.NickNamePrio;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isNickNameSync;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPDNumberBackup;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPointPUNumber;
            
            // Four two-byte values follow, PointPUGroup through TimerWiredCall, each stored high
            // byte first, for 8 bytes in total.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PointPUGroup);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PointPUNumber);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallSum);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerWiredCall);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // A run of 25 single-byte timer, authorization and control settings, ending with
            // isCtrlListening.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerPacketData;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerPTTOnce;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallTORetry;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerMainCallEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerSlaveCallEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallTips;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallDelay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthBcastGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthEmgCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthPreeCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthStaAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthLocalAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthRegionAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthNetAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthPrefixAllCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthIncludeCall;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthCustomDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthMessRxIgnoreGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthLongMessRxIgnoreGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthCallSetupMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthMessCodeType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthAllCallAttr;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isCtrlTxPreempt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.CtrlTxPreeTimer;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isCtrlListening;

            // A further 11 single-byte settings up to DataTransNumType, which precede the
            // four-byte DataTransID.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isPDOther;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDLongData;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDThirdData;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDVersion;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PDCheck;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isWMPTTAuth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isWMLinkCtrlCmd;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isDataTrans;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.isDataTransMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransNumType;
            // Four-byte value stored high byte first, using the same reversal as the other 32-bit
            // fields.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];

            // The final 11 bytes of the system block, including the fixed zero below, bring its
            // used size to 70.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = 0x00; //PowerRxOnTime
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos;
            // Three explicit zero bytes hold their places so that SingleCallLinkTO and the
            // following link timeouts keep their offsets.
            xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO;
            // 70 used bytes plus 30 reserved gives a system section of exactly 100 bytes. The next
            // section therefore starts at 500 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            i += 30;

            // Development-parameter section. The two voice count bytes come first, at section
            // offsets 0 and 1.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.VoiceHeadNum;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.VoiceTailNum;
            // Two-byte value at section offsets 2 and 3, high byte first.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WeakSignalRetry);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Five single-byte thresholds and times fill section offsets 4 to 8.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.ChnHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.RepeatMessAbandonTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.CCErrCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.StopTxThreshold;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.LowRSSIThreshold;

            // Two-byte value at section offsets 9 and 10.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WeirdVoiceAbandonTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];

            // Three single bytes, then the two-byte WakeupAsyncWaitTime, fill section offsets 11
            // to 15.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.StopTxSignalCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isNonPartStaHandover;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isWakeupAsyncBS;
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WakeupAsyncWaitTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Eleven single-byte counters, wait times and flags run from AuthPmaintReTxCnt to
            // TelemetryWaitTime.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.AuthPmaintReTxCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.RandRxSumTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.MainCallChnGrantWaitTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.SlaveCallChnGrantWaitTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WaitSlaveCallTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.NorRandRxRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.EmgRandRxRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WaitPTTAuthTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isValidBSGrpAttach;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.AutoSelectBSRetryTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.TelemetryWaitTime;
            // Two-byte value, high byte first.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.DenyRegBSExitTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];

            // The final four fields add 5 bytes: two singles, a two-byte wait time and
            // PDErrorCode. That brings the section's used total to 34.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isMultNetIn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDChnHoldTime;
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDWaitSysTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDErrorCode;
            // 34 used bytes plus 66 reserved fixes the section at 100 bytes. The dial section
            // therefore starts at 600 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            i += 66;

            // Dial section. Two four-byte identifiers come first, each high byte first, at section
            // offsets 0 to 7.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.PTT_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Three single bytes at section offsets 8 to 10.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.isAutoIncrease;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DailRule;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DefaltMessIDType;
            // Four-byte value at section offsets 11 to 14.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DefaltMessID);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Two two-byte values follow at section offsets 15 to 18.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.ProvNP);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.PoliceNP);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Five single-byte dial settings close the used part at 24 bytes.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.isDailMatchGrpList;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.VarCharLen;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.isTempSetCurrGrp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DynmGrpScanList;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_Dial.DynmGrpEncryType;
            // 24 used bytes plus 286 reserved gives a 310-byte dial section. Scan settings
            // therefore begin at 910 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            i += 286;

            // The scan section opens with CtrlChnType as its first byte. The D_ScanFix_Struct
            // fields follow, starting with ScanMode.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.CtrlChnType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode;

            // Only logs the scan mode. It does not touch i, so it does not shift the layout.
            cmn_Common.DebugOutput(String.Format("Flash_TM_PDT_Base_Init: ScanMode = {0}",
                           xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode));

            // The start and stop channels are two bytes each, high byte first.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // The RX and TX base frequencies are four bytes each, high byte first. For example,
            // 0x1A2B3C4D is stored as 1A 2B 3C 4D.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // The last four fixed-scan bytes bring the D_ScanFix_Struct portion to 17 bytes,
            // counted from ScanMode.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.CtrlChnInter;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ChnShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.isCtrlChnUpdate;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.CtrlChnVersion;
            // The fixed-scan portion is 17 bytes plus 23 reserved, so 40 bytes from ScanMode. With
            // the leading CtrlChnType byte, the cursor is now 41 bytes into the scan section.
            i += 23;

            // Two-byte value at scan-section offsets 41 and 42.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.ScanManualNmb);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            // Four single-byte switch and threshold settings.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isManualSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NonPrioChnScanTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.PrioChnScanTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.RSSIShift;

            // Seven single-byte station update, sync and hold settings.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NearStaUpdateTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isNetSlotSync;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isScanParaSync;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.TxHuntTherShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isNonSpecialCtrlChn;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isSameStaMultFreqScan;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NonCtrlChnHoldTime;

            // Seven single-byte background-scan settings.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSSingleStaOnline;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSUnCndOnlineStartTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift;

            // Five single-byte home-scan settings precede the two home-scan channels.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChnPrio;
            // Each home-scan channel is two bytes, high byte first.
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2);
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];

            // Eight single-byte hunt settings.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher;

            // The last five single bytes bring this second part of the scan section to 42 used
            // bytes.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakModeTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakModeShift;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime;
            // 42 plus 17 reserved is 59. Added to the earlier 41, the scan section spans exactly
            // 100 bytes, so the next section starts at 1010 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            i += 17;

            // Extra-group section: 17 consecutive single-byte settings, in this order.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isCallerEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isNearCallerEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isCurrGrpReport;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isScanGrpList;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpAttachRetryInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpAttachRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpNonListType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.CurrGrpRetryInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.CurrGrpRetryCnt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.KnobSwitchValidTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isAutoOptiValidSta;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaRetryInterTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaSwitchTher;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaSwitchOrder;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType;
            // 17 used plus 83 reserved gives 100 bytes. The dynamic-group section therefore starts
            // at 1110 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            i += 83;

            // The stored entry count is the same value that bounds the list loop below.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum;
            // Only logs the count and leaves the cursor unchanged.
            cmn_Common.DebugOutput(String.Format("DynmcGroupListNum = {0}", xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum));

            // Completes a 12-byte header (the count byte plus 11 reserved), so the first entry
            // starts 12 bytes into the section.
            i += 11;

            // Each dynamic-group entry is stored in four bytes, high byte first. Entry kk starts
            // 12 + 4 × kk bytes into the section, so entry 3 starts at 24. Lists must hold at
            // least DynmcGroupListNum elements, or indexing throws.
            for (int kk = 0; kk < xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum; kk++)
            {
                TempTransByte = BitConverter.GetBytes(xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.Lists[kk]);
                xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[3];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[2];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = TempTransByte[0];
            }
            // Pads unused slots with four zero bytes each. While the count is at most
            // TM_PDT_DYNMCGROUP_LEN, the list occupies 4 × TM_PDT_DYNMCGROUP_LEN bytes. The image
            // then ends at 1122 + 3 × TM_PDT_NET_PRIOSTA_LEN + 4 × TM_PDT_DYNMCGROUP_LEN, which
            // must not exceed the allocated length.
            for (int kk = xmlMdWriteData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum; kk < XmlDal.TM_PDT_DYNMCGROUP_LEN; kk++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }

        }
    }
}
