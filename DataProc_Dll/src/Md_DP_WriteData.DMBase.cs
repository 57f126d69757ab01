/*
 * Packs the DM base configuration group held in xmlMdWriteData into a fixed-layout byte image in
 * DalFlashOutBuff. One running offset walks through the setup, preset channel, options, tail
 * channel, GPIO port, key, one-press call, menu, DTMF and CWID sections in that order. Multi-byte
 * numbers are written high byte first. Variable-length lists are padded with zeros up to their
 * capacity constants. Reserved gaps are jumped over by adding to the offset, and because the
 * buffer is freshly allocated those skipped bytes stay zero.
 */
using System;

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {

        /*********************** Base 区初始化 ************************
        ** 输　入： 无
        ** 输　出： 无
        */

        public void Flash_DM_BaseGroupBuf_Init()
        {
            // i is the single write cursor for the whole image. Every field's position comes only
            // from the order of the statements below plus the explicit skips. Inserting, removing
            // or reordering any write or skip therefore shifts every later field in the image.
            int i = 0;
            // Scratch holder for BitConverter output. Each GetBytes call below replaces it before
            // it is read, so the initial four-byte array is never used.
            byte[] bytes = new byte[4];

            // A new zero-filled array replaces any previous buffer on each call, which is why the
            // skip statements can leave reserved bytes untouched and still get zeros. The length
            // is DM_BASE_SIZE minus 2. A write whose cursor reaches that length throws
            // IndexOutOfRangeException, so all writes and skips up to the last written byte must
            // fit inside it.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_BASE_SIZE - 2];

            // The setup section starts at offset 0. The 33 single-byte values from here through
            // AppointStartingUpZone fill offsets 0 to 32, each copied as one byte in statement
            // order.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FailsoftenPower_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.MasterSlaveSel_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TemperProtectTxPower_MD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AnaCallHoldTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isOffhookMonitor_MD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAutoStartingUp_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanRepeatTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmIntervalTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RepeatGain_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryCharge_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTxGain_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceRxGain_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRadioDisable_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PhaseDelay_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isDisableGPSTime_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanOpenByTemper_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanCloseByTemper_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerProtectMoniter_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerVoltage_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isHighTemperAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerProtectAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSWRExceptionAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isTxLosingLockAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRxLosingLockAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isVoltageExceptionAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isExBattryExceptionAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryMismatchingAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRcvDevCommErrorAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSendDevCommErrorAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAppointStartingUpPos;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpZone;
            // AppointStartingUpChn fills offsets 33 and 34, high byte first. BitConverter follows
            // host byte order, so on a little-endian host bytes[0] is the low byte and writing
            // bytes[1] then bytes[0] gives big-endian. For example, 300 (0x012C) becomes 0x01,
            // 0x2C.
            bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp;
            // PresetChn, written at offset 39, is both a stored value and the number of preset
            // records the loop below copies from D_DM_BP_PresetChn_Structs.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn;
            // Offset 40 always receives the literal 1, whatever the structs hold.
            xmlMdWriteData.DalFlashOutBuff[i++] = 1;
            // Local_ID fills offsets 41 to 44 using bytes[3] down to bytes[0], most significant
            // byte first on a little-endian host. For example, 0x00012345 is written as 00 01 23
            // 45.
            bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            // The cursor is at 45 after Local_ID. Adding 95 moves it to 140, so the preset channel
            // table always starts at offset 140 and the 95 bytes in between stay zero.
            i += 95;
            // Each preset record is 3 bytes: the zone, then the 16-bit channel high byte first.
            // With PresetChn = 2, the records land at 140–142 and 143–145.
            // D_DM_BP_PresetChn_Structs must hold at least PresetChn entries, or the indexing
            // throws.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct D_Zone_temp = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct();
                D_Zone_temp = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_Zone_temp.Zone;
                bytes = BitConverter.GetBytes(D_Zone_temp.Chn);
                xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            }
            // Pads the unused preset slots with three zero bytes each, so the table spans
            // DM_BP_PRESETCHN_SIZE records. When PresetChn is at or above that capacity this loop
            // does nothing. PresetChn must stay within the capacity for the options section to
            // keep its position.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_BP_PRESETCHN_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // The options section follows the padded preset table directly, with no gap, starting
            // with the single-byte GPIO and GPS settings.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime1VFOut_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime2VFOut_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutPin_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutType_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DataJumpChn_MD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_EliminateTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DigVFMonitor_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Open;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_DataCompress;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZone;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZoneCustom;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_SpeedUnit;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_RefreshTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Key;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Voice;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_StartingUp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Close;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Range;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_TRRelation;
            // Start and stop moments are stored as six separate bytes each: year, month, day,
            // hour, minute and second. They are assigned without a cast, so every component is
            // already a byte-sized value.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartYear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMonth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartSecond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopYear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMonth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopSecond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalSecond;
            // GPS_Trigger_IntervalRange is the only two-byte value in the trigger block. It is
            // written high byte first, like the other 16-bit fields, between the interval seconds
            // and the max-time bytes.
            bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange);
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio;
            // GPS_Quick_SerialNum is two bytes, high byte first. It sits between the quick-mode
            // channel ratio and the quick start time.
            bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum);
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartYear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMonth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartSecond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopYear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMonth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopSecond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD;
            // Tail_ChnNum is written as a count byte and also bounds the loop that follows.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum;
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; j++)
            {
                // Tail_ChnLists must contain at least Tail_ChnNum entries. Each entry is written
                // as two bytes, high byte first; for example, channel 513 (0x0201) becomes 0x02,
                // 0x01.
                bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists[j]);
                xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            }
            // Zero pairs fill the tail list out to DM_OP_TAILCHNNUM_SIZE entries. While the count
            // is within capacity, the list takes exactly twice that many bytes.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_TAILCHNNUM_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }
            // Op_GPIOPortsNum is a count byte. The 99-byte gap after it is left zero before the
            // port table starts.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum;
            i += 99;
            // Each GPIO port record is 5 bytes: valid level, level function, rising-edge function,
            // trailing-edge function and the eliminate-time flag. Three configured ports therefore
            // take 15 bytes. D_DM_OP_GPIOPorts must hold at least Op_GPIOPortsNum entries.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct D_OP_GPIOPorts_temp = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct();
                D_OP_GPIOPorts_temp = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OP_GPIOPorts_temp.ValidLevel;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OP_GPIOPorts_temp.LevelFunction;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OP_GPIOPorts_temp.RisingFunction;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OP_GPIOPorts_temp.TrailingFunction;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OP_GPIOPorts_temp.isEliminateTime;
            }
            // Five zero bytes per unused port keep the GPIO table at DM_OP_GPIOPORTS_SIZE records.
            // This fixes where the key section begins, provided the count stays within that
            // capacity.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_GPIOPORTS_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // The key section is 32 single bytes. It holds two press-time values, the default key
            // response and the knob option, then one short-press action per key, then one
            // extended-press action per key, in the same key order.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P1;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P2;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P3;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P4;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P5;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P6;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_TK;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P1;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P2;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P3;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P4;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P1;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P2;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P3;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P4;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P5;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P6;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_TK;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P1;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P2;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P3;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P4;
            // Two reserved spans of 50 and 100 bytes follow the key table, leaving 150 zero bytes
            // before the one-press call section.
            i += 50;
            i += 100;

            // OnePressCall_Num is stored as a count byte and bounds the copy loop.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num;
            // Each one-press entry is 6 bytes: type, call mode, call list, call type, quick text
            // and menu list. The source array must hold at least OnePressCall_Num entries.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct D_OnePressCall_temp = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct();
                D_OnePressCall_temp = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.D_DM_OnePressCall_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OnePressCall_temp.Type;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OnePressCall_temp.CallMode;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OnePressCall_temp.CallList;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OnePressCall_temp.CallType;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OnePressCall_temp.QuickText;
                xmlMdWriteData.DalFlashOutBuff[i++] = D_OnePressCall_temp.MenuList;
            }
            // Unused one-press slots get six zeros each, padding the table to DM_ONEPRESSCALL_SIZE
            // entries. The menu section's offset therefore depends only on that constant while the
            // count is within it.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_ONEPRESSCALL_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            }

            // The menu section is the reset time byte followed by 46 menu-visibility flags of one
            // byte each. Their fixed order defines each item's offset within the section.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_MicAGC;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_TrebleEnhance;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_ToneQualityOptimize;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_SoundFeedBackCtrl;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_OffLine;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SquelchLevel;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Lease;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Scramble;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Companding;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_ALoneWork;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Language;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_BackLight;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Brightness;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyLock;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_TipsLight;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Tone;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Shake;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Ground;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Encrypt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytSwitch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytList;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_NewKeyt;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Password;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelKeyLock;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_VoiceCtrl;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyboardMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelBoard;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_HideMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PhoneInfo;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Zone;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Enable;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Switch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_List;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_Bluetooth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_Enable;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_TimeZone;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosEcho;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_MessSend;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosRequst;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_System;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_SoundLightAlarm;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Enable;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Switch;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_List;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Phone;
            // 400 reserved bytes follow the menu flags, applied as two skips of 200.
            i += 200;
            i += 200;

            // The DTMF hold, offset and frame times and the digit count DTMF_Len come first, four
            // bytes ahead of the digit buffer.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len;
            // FlashOutBuff_16_Init receives the cursor by value, since no ref is used, so the call
            // cannot move i. The i += 32 that follows is what steps past the area set aside for
            // DTMF_Buf. That width and the call must agree if either changes.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf, i);
            i += 32;
            // After the 32-byte DTMF area, 564 reserved bytes (64, 300 and 200) are skipped before
            // the CWID section.
            i += 64;
            i += 300;
            i += 200;

            // The CWID section opens with the mode byte and the ID length byte.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len;
            // CWID_ID is handed to the helper at the current cursor. Again i is passed by value,
            // so the next line's 44-byte skip is what moves past the ID area.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID, i);
            i += 44;
            // CWID_Tone is a 16-bit value written high byte first, right after the ID area.
            bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone);
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_MixMode_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM;
            // CWID_Voice_Frame is also two bytes, high byte first. It comes after the offset time,
            // mixed-mode time and WPM bytes and before the single CWID_PL byte.
            bytes = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame);
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = bytes[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL;
            // The final 46-byte skip writes nothing, and i is not read afterwards. It only marks
            // the trailing reserved span; the buffer's real length is still fixed by DM_BASE_SIZE
            // - 2 at allocation.
            i += 46;
        }
    }
}
