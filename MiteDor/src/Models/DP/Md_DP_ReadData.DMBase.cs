/*
 * Decodes one flat byte buffer of device settings into the setup, options, keys, one-press-call,
 * menu, multi-tone and CWID parts of xmlMdReadData.D_DM_BaseGroupBuf_Structs. A single local
 * cursor, offset, walks the buffer from index 0, so each field's position is fixed by the order of
 * the reads and skips; adding, removing or reordering a read shifts every later field. Multi-byte
 * numbers are stored most significant byte first and are rebuilt through a shared four-byte
 * scratch array passed to BitConverter.ToInt32. Variable-length tables read only their stated
 * number of entries and then jump over the unused slots, so the next group starts at a fixed
 * position.
 */
using System;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// Fills the target structures in place and returns nothing; callers read the results from
        /// xmlMdReadData afterwards. There is no length check: a buffer shorter than the layout
        /// makes an array index throw IndexOutOfRangeException partway through, and the groups
        /// decoded before that point stay overwritten. Single-byte fields receive the raw byte, 0
        /// to 255, with no range check.
        /// </summary>
        public void UpdateFlash_DM_BasePara_Info(byte[] bytes)
        {
            // offset is the read cursor: each bytes[offset++] consumes exactly one byte, and the
            // explicit additions pass over regions this method does not decode.
            int offset = 0;
            // 基本参数组

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FailsoftenPower_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.MasterSlaveSel_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TemperProtectTxPower_MD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AnaCallHoldTime_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isOffhookMonitor_MD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAutoStartingUp_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanRepeatTime_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmTime_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmIntervalTime_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RepeatGain_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryCharge_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTxGain_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceRxGain_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRadioDisable_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PhaseDelay_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isDisableGPSTime_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanOpenByTemper_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanCloseByTemper_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerProtectMoniter_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerVoltage_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isHighTemperAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerProtectAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSWRExceptionAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isTxLosingLockAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRxLosingLockAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isVoltageExceptionAlarm_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isExBattryExceptionAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryMismatchingAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRcvDevCommErrorAlarm_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSendDevCommErrorAlarm_RD = bytes[offset++];

            // AppointStartingUpZone sits at index 32, immediately before its two-byte channel.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAppointStartingUpPos = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpZone = bytes[offset++];
            // Scratch buffer for multi-byte values. It starts as four zero bytes; a 16-bit read
            // fills only indexes 1 and 0, so indexes 2 and 3 must still be zero or the result
            // picks up stray high bytes.
            byte[] testBytes = new byte[4];
            // AppointStartingUpChn is 16 bits at indexes 33 and 34, high byte first. The first
            // byte goes to testBytes[1] and the second to testBytes[0]; on a little-endian host,
            // bytes 0x01, 0x2C become {0x2C, 0x01, 0, 0} and ToInt32 returns 300.
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpChn = BitConverter.ToInt32(testBytes, 0);

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp = bytes[offset++];
            // PresetChn, at index 39, is both a stored setting and the number of preset entries
            // the loop below reads.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isLocalNumberOnly = bytes[offset++];
            // Local_ID is the only four-byte value in this group, at indexes 41 to 44, high byte
            // first, filling all of testBytes in reverse. Bytes 0x00, 0x00, 0x04, 0xD2 give 1234;
            // a first byte of 0x80 or more gives a negative int because ToInt32 is signed.
            testBytes[3] = bytes[offset++];
            testBytes[2] = bytes[offset++];
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID = BitConverter.ToInt32(testBytes, 0);
            // Clearing the two upper bytes restores the zero high half that every later 16-bit
            // read through testBytes relies on; without it each later value would carry the upper
            // two bytes of Local_ID.
            testBytes[3] = 0x00;
            testBytes[2] = 0x00;
            // EncryptType at index 45 is a plain single byte and does not pass through testBytes.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType = bytes[offset++];

            // VoiceHeadNum at index 46 is the value echoed by the debug trace below.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTailNum = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime = bytes[offset++];
            // RoamInterTime, at indexes 50 and 51, is the last setup field read one by one,
            // leaving offset at 52.
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime = BitConverter.ToInt32(testBytes, 0);
            // Diagnostic trace only; it changes neither offset nor any stored value.
            cmn_Common.DebugOutput($"UpdateFlash_DM_BasePara_Info: VoiceHeadNum = {xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum}");

            // Jumps 88 bytes without reading them, from 52 to 140, where the preset channel table
            // begins.
            offset += 88;
            // The list is cleared before refilling so a repeated call replaces the entries instead
            // of appending to them.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs.Clear();
            // Each preset entry is 3 bytes: a one-byte zone, then a 16-bit channel, high byte
            // first. With PresetChn = 2 the loop consumes indexes 140 to 145; with PresetChn = 0
            // it reads nothing and the list stays empty.
            for (int i = 0; i < xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; i++)
            {
                MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct D_DM_BP_PresetChn_Struct = new MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct();
                D_DM_BP_PresetChn_Struct.Zone = bytes[offset++];
                testBytes[1] = bytes[offset++];
                testBytes[0] = bytes[offset++];
                D_DM_BP_PresetChn_Struct.Chn = BitConverter.ToInt32(testBytes, 0);
                xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs.Add(
                        D_DM_BP_PresetChn_Struct
                    );
            }
            // Skips the unused slots at 3 bytes each, so whenever PresetChn is at most
            // DM_BP_PRESETCHN_SIZE the table spans DM_BP_PRESETCHN_SIZE * 3 bytes and the options
            // group starts at the same index for any count.
            offset = offset + (MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.DM_BP_PRESETCHN_SIZE - xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn) * 3; // 改动，剩下的直接偏移
            // 参数选项组
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime1VFOut_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime2VFOut_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutPin_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutType_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DataJumpChn_MD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_EliminateTime = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DigVFMonitor_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Open = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_DataCompress = bytes[offset++];
            // Time zone and trigger times are kept as raw bytes; no date or time value is
            // assembled from them here.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZone = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZoneCustom = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_SpeedUnit = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_RefreshTime = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Key = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Voice = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_StartingUp = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Close = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Time = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Range = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_TRRelation = bytes[offset++];
            // Start and stop moments are each six single bytes, year through second, so the year
            // field holds only 0 to 255.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartYear = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMonth = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartDay = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartHour = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMinute = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartSecond = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopYear = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMonth = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopDay = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopHour = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMinute = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopSecond = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalDay = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalHour = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalMinute = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalSecond = bytes[offset++];

            // GPS_Trigger_IntervalRange is 16 bits, high byte first, with the same reversed
            // placement in testBytes; indexes 2 and 3 are still zero from the reset after
            // Local_ID.
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange = BitConverter.ToInt32(testBytes, 0);
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio = bytes[offset++];

            // GPS_Quick_SerialNum is also two bytes, high byte first; the pair 0xFF, 0xFF gives
            // 65535, not -1, because the zero upper bytes keep the int positive.
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum = BitConverter.ToInt32(testBytes, 0);
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartYear = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMonth = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartDay = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartHour = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMinute = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartSecond = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopYear = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMonth = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopDay = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopHour = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMinute = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopSecond = bytes[offset++];

            // Four single-byte priority fields follow the last quick stop-time byte.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD = bytes[offset++];

            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD = bytes[offset++];
            // Tail_ChnNum sets how many 2-byte channel numbers the loop below reads.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum = bytes[offset++];
            // Cleared first so the list holds exactly Tail_ChnNum values once the loop ends.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists.Clear();
            // Each tail channel is a 16-bit number, high byte first; with Tail_ChnNum = 3 the loop
            // consumes 6 bytes and adds three ints.
            for (int i = 0; i < xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; i++)
            {
                testBytes[1] = bytes[offset++];
                testBytes[0] = bytes[offset++];
                xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists.Add(BitConverter.ToInt32(testBytes, 0));
            }
            // Skips the remaining tail slots at 2 bytes each, so the table occupies
            // DM_OP_TAILCHNNUM_SIZE * 2 bytes whenever the count is within that size.
            offset = offset + (MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_TAILCHNNUM_SIZE - xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum) * 2; // 改动，剩下的直接偏移

            // The port count is read here, but the port entries begin only after the 99-byte gap
            // below, not right after this byte.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum = bytes[offset++];
            offset += 99;
            // Cleared before refilling so only the ports read by this call remain.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts.Clear();
            // Each GPIO port entry is 5 consecutive bytes, read into ValidLevel, LevelFunction,
            // RisingFunction, TrailingFunction and isEliminateTime in that order; with
            // Op_GPIOPortsNum = 2 the loop consumes 10 bytes.
            for (int i = 0; i < xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; i++)
            {
                MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct D_DM_OP_GPIOPorts_Struct = new MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct();
                D_DM_OP_GPIOPorts_Struct.ValidLevel = bytes[offset++];
                D_DM_OP_GPIOPorts_Struct.LevelFunction = bytes[offset++];
                D_DM_OP_GPIOPorts_Struct.RisingFunction = bytes[offset++];
                D_DM_OP_GPIOPorts_Struct.TrailingFunction = bytes[offset++];
                D_DM_OP_GPIOPorts_Struct.isEliminateTime = bytes[offset++];
                xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts.Add(D_DM_OP_GPIOPorts_Struct);
            }
            // Skips the unused port slots at 5 bytes each, keeping the key group at a fixed
            // position for any count up to DM_OP_GPIOPORTS_SIZE.
            offset = offset + (MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_GPIOPORTS_SIZE - xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum) * 5; // 改动，剩下的直接偏移

            // 按键定义组
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob = bytes[offset++];

            // Fourteen short-press bytes in the key order TK, P1 to P6, SK1, SK2, OP_TK, OP_P1 to
            // OP_P4.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P1 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P2 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P3 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P4 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P5 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P6 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_TK = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P1 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P2 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P3 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P4 = bytes[offset++];

            // The fourteen extended-press bytes follow the same key order as the short-press
            // block.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P1 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P2 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P3 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P4 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P5 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P6 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_TK = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P1 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P2 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P3 = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P4 = bytes[offset++];


            // Two skips totalling 150 bytes pass over a region this method does not decode, ahead
            // of the one-press call group.
            offset = offset + 50;
            offset = offset + 100;
            // 一键呼叫组
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.D_DM_OnePressCall_Structs.Clear();
            // Each entry is six single bytes read into Type, CallMode, CallList, CallType,
            // QuickText and MenuList; with OnePressCall_Num = 2 the loop consumes 12 bytes.
            for (int i = 0; i < xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; i++)
            {
                MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct D_DM_OnePressCall_Struct = new MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct();
                D_DM_OnePressCall_Struct.Type = bytes[offset++];
                D_DM_OnePressCall_Struct.CallMode = bytes[offset++];
                D_DM_OnePressCall_Struct.CallList = bytes[offset++];
                D_DM_OnePressCall_Struct.CallType = bytes[offset++];
                D_DM_OnePressCall_Struct.QuickText = bytes[offset++];
                D_DM_OnePressCall_Struct.MenuList = bytes[offset++];
                xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.D_DM_OnePressCall_Structs.Add(
                        D_DM_OnePressCall_Struct
                    );
            }
            // Skips the unused call slots at 6 bytes each, so the menu group begins at a fixed
            // position when the count is within DM_ONEPRESSCALL_SIZE.
            offset = offset + (MidaVel.XmlDal.D_DM_BaseGroupBuf_Struct.DM_ONEPRESSCALL_SIZE - xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num) * 6; // 改动，剩下的直接偏移

            // 菜单组
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_MicAGC = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_TrebleEnhance = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_ToneQualityOptimize = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_SoundFeedBackCtrl = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_OffLine = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_PowerLevel = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SquelchLevel = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Lease = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Scramble = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Companding = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_ALoneWork = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Language = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_BackLight = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Brightness = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyLock = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_TipsLight = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Tone = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Shake = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Ground = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Encrypt = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytSwitch = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytList = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_NewKeyt = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Password = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelKeyLock = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_VoiceCtrl = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyboardMode = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelBoard = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_HideMode = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PhoneInfo = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Zone = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Enable = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Switch = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_List = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_Bluetooth = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_Enable = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_TimeZone = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosEcho = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_MessSend = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosRequst = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_System = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_SoundLightAlarm = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Enable = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Switch = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_List = bytes[offset++];

            // isPub_Phone is the last menu field; the two 200-byte skips after it pass 400 bytes
            // before the multi-tone group.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Phone = bytes[offset++];
            offset = offset + 200;
            offset = offset + 200;

            // 多音队列组
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len = bytes[offset++];
            // The text is taken from the next 32 bytes with the constant length 32, independent of
            // DTMF_Len; offset is an int passed by value, so the following line advances it by the
            // same 32.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf = GetStringFromBytes(bytes, offset, 32);
            offset = offset + 32;
            // Three more skips, 64 + 300 + 200 = 564 bytes, reach the CWID group.
            offset = offset + 64;
            offset = offset + 300;
            offset = offset + 200;
            // CWID组
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len = bytes[offset++];
            // As with DTMF_Buf, the ID text uses the fixed 44-byte width regardless of
            // CWID_ID_Len, and offset is advanced separately on the next line.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID = GetStringFromBytes(bytes, offset, 44);
            offset = offset + 44;
            // All four scratch bytes are zeroed before the next 16-bit reads, so CWID_Tone and
            // CWID_Voice_Frame depend only on their own two bytes.
            for (int i = 0; i < 4; i++)
            {
                testBytes[i] = 0x00;
            }
            // CWID_Tone is 16 bits, high byte first; the bytes 0x03, 0xE8 give 1000.
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone = BitConverter.ToInt32(testBytes, 0);
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_MixMode_Time = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM = bytes[offset++];
            // CWID_Voice_Frame reuses testBytes: indexes 1 and 0 are overwritten while 2 and 3
            // stay zero.
            testBytes[1] = bytes[offset++];
            testBytes[0] = bytes[offset++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame = BitConverter.ToInt32(testBytes, 0);
            // CWID_PL is the last value decoded from the buffer.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL = bytes[offset++];

            // Passes over the final 46 bytes of the group layout without reading them.
            offset = offset + 46;
        }
    }
}
