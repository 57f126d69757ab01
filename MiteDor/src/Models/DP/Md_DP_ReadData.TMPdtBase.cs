/*
 * Decodes one binary parameter image into the in-memory structures under
 * xmlMdReadData.D_TM_PDT_Base_Structs, overwriting what was there. A single cursor walks the byte
 * array from index 0 and reads fields in a fixed order through D_TM_Pos, D_TM_Security, D_TM_Net
 * with its priority-station table, D_TM_Sys, D_TM_DvlpPara, D_TM_Dial, D_TM_ScanSet, D_TM_ExtraGrp
 * and D_TM_DynmcGroup. Single bytes are copied as they are. Two- and four-byte numbers are stored
 * most significant byte first and are rebuilt through one shared four-byte buffer. Fixed skips
 * follow each section's fields, so every field's position depends on all the reads and skips
 * before it.
 */
namespace MiteDor.Models.DP
{
    using System;
    using System.Windows.Forms;
    using MidaVel;

    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// Fills the structures in place and returns nothing. There is no length check: an array
        /// shorter than the layout throws IndexOutOfRangeException part way through, after the
        /// fields read so far have already been overwritten. A null array throws
        /// NullReferenceException on the first read. Counting from index 0, the cursor ends at 1122
        /// + 3 × TM_PDT_NET_PRIOSTA_LEN + 4 × TM_PDT_DYNMCGROUP_LEN. That is the smallest array
        /// length that passes when the dynamic group table is full.
        /// </summary>
        public void UpdateFlash_TM_PDT_Base_Info(byte[] bytes)
        {
            // bytes_offset is the only cursor. Every read post-increments it and every fixed skip
            // adds to it, so inserting, removing or resizing any read shifts every later field.
            int bytes_offset = 0;
            // Shared scratch buffer for multi-byte numbers. On a little-endian machine
            // BitConverter.ToInt32 treats index 0 as the least significant byte. The stream's
            // first, most significant byte therefore goes into index 3 for four-byte values, or
            // index 1 for two-byte values. Two-byte reads rely on indexes 2 and 3 still being
            // zero, which is why the buffer is cleared before the first two-byte read after any
            // four-byte read.
            byte[] temp_Data = new byte[4];

            #region 终端基本部分

            // D_TM_Pos begins at offset 0. These eleven fields take offsets 0 to 10, one byte
            // each.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isPos = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isAssistCtrlChn = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosActiveReport = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isInvalidPosRes = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isInvalidPosResAssistChn = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosSendWithVoice = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.isPosSendWithVoiceForPTT = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.SpeedUnit = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.UpdateTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.InfoUnit = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.PTTSendType = bytes[bytes_offset++];
            // MessSerID is four bytes at offsets 11 to 14, high byte first. Example: stream bytes
            // 00 00 01 2C are placed as {2C, 01, 00, 00}, and ToInt32 gives 300.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.MessSerID = BitConverter.ToInt32(temp_Data, 0);
            // PeopleQuerySerID follows at offsets 15 to 18 in the same order. A four-byte read
            // overwrites every buffer slot, so no clearing is needed before it.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.PeopleQuerySerID = BitConverter.ToInt32(temp_Data, 0);
            // ReportType is the single byte at offset 19.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportType = bytes[bytes_offset++];
            // The four-byte reads above left buffer slots 2 and 3 set. Without this clear, the
            // two-byte values below would pick up those bytes and come out far too large.
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            // ReportTimeInter sits at offsets 20 and 21, high byte first, giving 0 to 65535.
            // Example: 01 F4 becomes {F4, 01, 00, 00}, which is 500.
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportTimeInter = BitConverter.ToInt32(temp_Data, 0);
            // ReportRangeInter sits at offsets 22 and 23. Slots 2 and 3 are still zero from the
            // clear above.
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.ReportRangeInter = BitConverter.ToInt32(temp_Data, 0);
            // This is the last D_TM_Pos field, at offset 24, and it leaves the cursor at 25.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Pos.PosSendWithVoiceTimeInter = bytes[bytes_offset++];

            // Skips 25 bytes that are not read, bringing the cursor to 50. D_TM_Pos therefore
            // spans 50 bytes, and D_TM_Security starts at offset 50.
            bytes_offset += 25;
            // D_TM_Security opens with four single bytes at offsets 50 to 53.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmMode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumCallType = bytes[bytes_offset++];
            // AlarmNumber is four bytes at offsets 54 to 57, high byte first. It writes buffer
            // slots 2 and 3, so the buffer is cleared again right after it.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmNumber = BitConverter.ToInt32(temp_Data, 0);
            // Clears the upper bytes left by AlarmNumber before the two-byte AlarmCallSumTime at
            // offsets 58 and 59.
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmCallSumTime = BitConverter.ToInt32(temp_Data, 0);
            // The eighteen single-byte fields from here through CycleRegTime take offsets 60 to
            // 77.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmWaitReCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmRetryCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmAuto = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmRxIgnoreGrp = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmCallCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmMicHoldTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isAlarmRxHoldTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isManDown = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmOffset = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownCheckTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.ManDownAlarmType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isWorkAlone = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.WorkAloneResTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.WorkAloneWarnTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.AlarmStateCode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.isCycleReg = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Security.CycleRegTime = bytes[bytes_offset++];
            // Skips 272 unread bytes, from 78 to 350. D_TM_Security therefore spans 300 bytes, and
            // D_TM_Net starts at offset 350.
            bytes_offset += 272;
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetType = bytes[bytes_offset++];
            // Clears the buffer so the two-byte NetIdentify, NetRegionID and NetLocalStationID
            // decode with zero upper bytes. They sit at offsets 351–352, 355–356 and 357–358, with
            // single bytes at 350, 353 and 354.
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetIdentify = BitConverter.ToInt32(temp_Data, 0);
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrvcID = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetLA = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetRegionID = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetLocalStationID = BitConverter.ToInt32(temp_Data, 0);
            // NetCtrlChnType, NetRoamType and the priority-station count take offsets 359, 360 and
            // 361.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetCtrlChnType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetRoamType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum = bytes[bytes_offset++];
            // A stored count above TM_PDT_NET_PRIOSTA_LEN is cut down to that length. This keeps
            // the loop inside the table and keeps the padding skip after it from going negative.
            // The dynamic group count further on is handled differently: an out-of-range value
            // there is reset to zero.
            if (this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum > XmlDal.TM_PDT_NET_PRIOSTA_LEN) this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum = (byte)XmlDal.TM_PDT_NET_PRIOSTA_LEN;
            // Skips 38 unread bytes, from 362 to 400. The D_TM_Net header therefore spans 50
            // bytes, and the priority-station table starts at offset 400.
            bytes_offset += 38;
            // Clearing first means a second call replaces the list rather than appending to the
            // entries from an earlier image.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.D_TM_Net_PrioSta_Structs.Clear();
            // Each entry is a two-byte SysCode, high byte first, followed by a one-byte PrioLevel.
            // Entry i starts at offset 400 + 3 × i; entry 2, for example, starts at 406.
            for (int i = 0; i < this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum; i++)
            {
                XmlDal.D_TM_PDT_Base_Struct.D_TM_Net_PrioSta_Struct tempStruct_TM_Net_PrioSta_Struct =
                    new XmlDal.D_TM_PDT_Base_Struct.D_TM_Net_PrioSta_Struct();
                // Buffer slots 2 and 3 are still zero here, because nothing since the last clear
                // has written them. SysCode therefore stays within 0 to 65535.
                temp_Data[1] = bytes[bytes_offset++];
                temp_Data[0] = bytes[bytes_offset++];
                tempStruct_TM_Net_PrioSta_Struct.SysCode = BitConverter.ToInt32(temp_Data, 0);
                tempStruct_TM_Net_PrioSta_Struct.PrioLevel = bytes[bytes_offset++];
                this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.D_TM_Net_PrioSta_Structs.Add
                    (tempStruct_TM_Net_PrioSta_Struct);
            }
            // The table always takes TM_PDT_NET_PRIOSTA_LEN slots of 3 bytes each, whatever the
            // count. This skips the unused slots so the system section lands at a fixed position.
            // Example: if LEN were 16 and the count 5, the skip is 48 - 15 = 33 bytes. A stored
            // count larger than LEN was cut to LEN above.
            bytes_offset += XmlDal.TM_PDT_NET_PRIOSTA_LEN * 3 - 
                            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Net.NetPrioStaListNum * 3;
            // D_TM_Sys starts at offset 400 + 3 × TM_PDT_NET_PRIOSTA_LEN. Its first eleven fields
            // are single bytes, at section offsets 0 to 10.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isVox = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PowerLevel = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isPowerCtrl = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isGrpSwichClear = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PrioLevel = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isSendNickName = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.NickNameDataType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.NickNamePrio = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isNickNameSync = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isPDNumberBackup = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isPointPUNumber = bytes[bytes_offset++];
            // Four two-byte values, PointPUGroup through TimerWiredCall, sit at section offsets 11
            // to 18. Each is read high byte first, with the buffer's upper half still zero.
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PointPUGroup = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PointPUNumber = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallSum = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerWiredCall = BitConverter.ToInt32(temp_Data, 0);
            // Thirty-six single-byte fields run from TimerPacketData to DataTransNumType, at
            // section offsets 19 to 54.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerPacketData = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerPTTOnce = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallTORetry = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerMainCallEcho = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerSlaveCallEcho = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallTips = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.TimerCallDelay = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthBcastGrp = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthEmgCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthPreeCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthStaAllCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthLocalAllCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthRegionAllCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthNetAllCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthPrefixAllCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthIncludeCall = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthCustomDial = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthMessRxIgnoreGrp = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthLongMessRxIgnoreGrp = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthCallSetupMode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthMessCodeType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.AuthAllCallAttr = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isCtrlTxPreempt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.CtrlTxPreeTimer = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isCtrlListening = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isPDOther = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PDLongData = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PDThirdData = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PDVersion = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PDCheck = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isWMPTTAuth = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isWMLinkCtrlCmd = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isDataTrans = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isDataTransMode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransNumType = bytes[bytes_offset++];
            // DataTransID is four bytes at section offsets 55 to 58, high byte first. It fills
            // buffer slots 2 and 3, which stay nonzero until the clear in D_TM_DvlpPara.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.DataTransID = BitConverter.ToInt32(temp_Data, 0);
            // Eleven more single bytes, DisplayMode through PSTNCallLinkTO, take section offsets
            // 59 to 69.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.DisplayMode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.MachStunState = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.LimitBanDial = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.NoOperTimeOut = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.CurRcvGIDListPos = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthEnable = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthSync = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.isAuthStunkill = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.SingleCallLinkTO = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.GroupCallLinkTO = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Sys.PSTNCallLinkTO = bytes[bytes_offset++];
            // Skips 30 unread bytes, so D_TM_Sys spans 100 bytes. D_TM_DvlpPara starts at 500 + 3
            // × TM_PDT_NET_PRIOSTA_LEN.
            bytes_offset += 30;
            // From VoiceHeadNum to PDErrorCode this section reads 34 bytes: 24 single bytes and
            // five two-byte values, interleaved in the order shown.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.VoiceHeadNum = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.VoiceTailNum = bytes[bytes_offset++];
            // Clears the upper bytes left by DataTransID. Without this, WeakSignalRetry and the
            // other two-byte values in this section would include them.
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WeakSignalRetry = BitConverter.ToInt32(temp_Data, 0);
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.ChnHoldTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.RepeatMessAbandonTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.CCErrCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.StopTxThreshold = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.LowRSSIThreshold = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WeirdVoiceAbandonTime = BitConverter.ToInt32(temp_Data, 0);
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.StopTxSignalCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isNonPartStaHandover = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isWakeupAsyncBS = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WakeupAsyncWaitTime = BitConverter.ToInt32(temp_Data, 0);
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.AuthPmaintReTxCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.RandRxSumTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.MainCallChnGrantWaitTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.SlaveCallChnGrantWaitTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WaitSlaveCallTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.NorRandRxRetryCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.EmgRandRxRetryCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.WaitPTTAuthTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isValidBSGrpAttach = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.AutoSelectBSRetryTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.TelemetryWaitTime = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.DenyRegBSExitTime = BitConverter.ToInt32(temp_Data, 0);
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.isMultNetIn = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDChnHoldTime = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDWaitSysTime = BitConverter.ToInt32(temp_Data, 0);
            // PDErrorCode, at section offset 33, is the last field read in D_TM_DvlpPara.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DvlpPara.PDErrorCode = bytes[bytes_offset++];
            // Skips 66 unread bytes, so D_TM_DvlpPara spans 100 bytes. D_TM_Dial starts at 600 + 3
            // × TM_PDT_NET_PRIOSTA_LEN.
            bytes_offset += 66;
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            // Local_ID and PTT_ID are four bytes each at section offsets 0 to 7, high byte first.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.PTT_ID = BitConverter.ToInt32(temp_Data, 0);
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.isAutoIncrease = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.DailRule = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.DefaltMessIDType = bytes[bytes_offset++];
            // DefaltMessID takes section offsets 11 to 14, after the three single bytes at 8 to
            // 10.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.DefaltMessID = BitConverter.ToInt32(temp_Data, 0);
            // Clears the upper bytes left by DefaltMessID before the two-byte ProvNP and PoliceNP
            // at section offsets 15 to 18.
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.ProvNP = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.PoliceNP = BitConverter.ToInt32(temp_Data, 0);
            // Five single bytes at section offsets 19 to 23 end the read part of D_TM_Dial.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.isDailMatchGrpList = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.VarCharLen = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.isTempSetCurrGrp = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.DynmGrpScanList = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_Dial.DynmGrpEncryType = bytes[bytes_offset++];
            // Skips 286 unread bytes, so D_TM_Dial spans 310 bytes. D_TM_ScanSet starts at 910 + 3
            // × TM_PDT_NET_PRIOSTA_LEN.
            bytes_offset += 286;
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            // CtrlChnType is the first byte of D_TM_ScanSet and belongs to the outer structure.
            // The D_ScanFix_Struct fields start at the next byte.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.CtrlChnType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode = bytes[bytes_offset++];
            // Writes the decoded ScanMode to the debug output. It reads no bytes and does not move
            // the cursor.
            cmn_Common.DebugOutput(string.Format("Flash_TM_PDT_Base_Init: ScanMode = {0}",
                this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanMode));
            // ScanStartChn and ScanStopChn are two-byte values at section offsets 2 to 5.
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStartChn = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ScanStopChn = BitConverter.ToInt32(temp_Data, 0);
            // RxBaseFreq and TxBaseFreq are four bytes each at section offsets 6 to 13, high byte
            // first. They leave buffer slots 2 and 3 set until the clear below.
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.RxBaseFreq = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[3] = bytes[bytes_offset++];
            temp_Data[2] = bytes[bytes_offset++];
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.TxBaseFreq = BitConverter.ToInt32(temp_Data, 0);
            // Four single bytes, CtrlChnInter through CtrlChnVersion, take section offsets 14 to
            // 17.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.CtrlChnInter = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.ChnShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.isCtrlChnUpdate = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.D_ScanFix_Struct.CtrlChnVersion = bytes[bytes_offset++];
            // Skips 23 unread bytes. The D_ScanFix_Struct part, from ScanMode to here, therefore
            // spans 40 bytes, and the cursor is at section offset 41.
            bytes_offset += 23;
            // Clears the upper bytes left by TxBaseFreq so the two-byte ScanManualNmb, HSChn_1 and
            // HSChn_2 stay within 0 to 65535.
            for (int i = 0; i < 4; i++)
            {
                temp_Data[i] = 0;
            }
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.ScanManualNmb = BitConverter.ToInt32(temp_Data, 0);
            // Twenty-three single bytes, isManualSwitch through HSChnPrio, take section offsets 43
            // to 65.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isManualSwitch = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NonPrioChnScanTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.PrioChnScanTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.RSSIShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NearStaUpdateTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isNetSlotSync = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isScanParaSync = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.TxHuntTherShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isNonSpecialCtrlChn = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isSameStaMultFreqScan = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.NonCtrlChnHoldTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isBackScan = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSInterTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSSingleStaOnline = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSUnCndOnlineStartTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakMode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.BSWeakModeShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHomeScan = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSSwitchTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSInterTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSRSSIShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChnPrio = bytes[bytes_offset++];
            // HSChn_1 and HSChn_2 are two-byte values at section offsets 66 to 69.
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_1 = BitConverter.ToInt32(temp_Data, 0);
            temp_Data[1] = bytes[bytes_offset++];
            temp_Data[0] = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HSChn_2 = BitConverter.ToInt32(temp_Data, 0);
            // Thirteen single bytes, isHunt through HoldSigMarkTime, take section offsets 70 to
            // 82.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHunt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTStartTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTInterTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRSSIShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTRx = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTRxSwitchTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isHTTx = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTTxSwitchTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakMode = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakModeTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HTWeakModeShift = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.isUseLastStation = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ScanSet.HoldSigMarkTime = bytes[bytes_offset++];
            // Skips 17 unread bytes, so D_TM_ScanSet spans 100 bytes. D_TM_ExtraGrp starts at 1010
            // + 3 × TM_PDT_NET_PRIOSTA_LEN.
            bytes_offset += 17;
            // D_TM_ExtraGrp holds only single-byte fields: seventeen of them, at section offsets 0
            // to 16.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isCallerEcho = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isNearCallerEcho = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isCurrGrpReport = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isGrpAttach = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isScanGrpList = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpAttachRetryInterTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpAttachRetryCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.ScanGrpNonListType = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.CurrGrpRetryInterTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.CurrGrpRetryCnt = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.KnobSwitchValidTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isAutoOptiValidSta = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaRetryInterTime = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaSwitchTher = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.AutoOptiValidStaSwitchOrder = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.isRegGrpAttach = bytes[bytes_offset++];
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_ExtraGrp.MonitorGroupType = bytes[bytes_offset++];
            // Skips 83 unread bytes, so D_TM_ExtraGrp spans 100 bytes. The dynamic group count
            // sits at 1110 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            bytes_offset += 83;
            // The list count is read from the image and controls how many entries the loop below
            // reads.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum = bytes[bytes_offset++];
            // A count above XmlDal.TM_PDT_DYNMCGROUP_LEN is treated as no entries rather than
            // clamped like NetPrioStaListNum. Example: if the limit were 8 and the stored byte 9,
            // the count becomes 0 and no group IDs are read. The padding skip then moves past all
            // 32 table bytes.
            if (this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum > XmlDal.TM_PDT_DYNMCGROUP_LEN)
                this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum = 0;
            // Logs the count after the range check, so a rejected count shows as 0.
            cmn_Common.DebugOutput(string.Format("DynmcGroupListNum = {0}",
                this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum));
            // Skips 11 unread bytes between the count and the table. The table therefore starts at
            // 1122 + 3 × TM_PDT_NET_PRIOSTA_LEN.
            bytes_offset += 11;
            // Cleared first so each call replaces the list instead of adding to the IDs from an
            // earlier image.
            this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.Lists.Clear();
            // Each entry is a four-byte big-endian group ID. Only as many entries as the stored
            // count says are read.
            for (int i = 0; i < this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum; i++)
            {
                // Every buffer slot is overwritten on each pass, so no clearing is needed.
                // Example: bytes 00 01 86 A0 are placed as {A0, 86, 01, 00} and give 100000.
                temp_Data[3] = bytes[bytes_offset++];
                temp_Data[2] = bytes[bytes_offset++];
                temp_Data[1] = bytes[bytes_offset++];
                temp_Data[0] = bytes[bytes_offset++];
                this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.Lists.Add(BitConverter.ToInt32(temp_Data, 0));
            }
            // The table always occupies TM_PDT_DYNMCGROUP_LEN slots of 4 bytes each. This skips
            // whatever was not read, so the cursor ends just past the section.
            bytes_offset += XmlDal.TM_PDT_DYNMCGROUP_LEN * 4 - this.xmlMdReadData.D_TM_PDT_Base_Structs.D_TM_DynmcGroup.DynmcGroupListNum * 4;

            #endregion
        }
    }
}
