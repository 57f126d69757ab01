/*
 * Packs the base-group settings held in xmlMdWriteData's structures into a fixed-layout byte image
 * in xmlMdWriteData.DalFlashOutBuff, ready to be written to flash. One method walks the sections
 * in a fixed order: setup, preset channels, options (GPIO, GPS, priority, tail channels, GPIO
 * ports), keys, one-press calls, menu switches, DTMF and CWID. A running offset advances by one
 * for each byte written. Variable-length lists are zero-padded up to their capacity constants, and
 * reserved gaps are skipped by adding to the offset, so each section's start does not depend on
 * how many list entries are in use. The caller must fill D_DM_BaseGroupBuf_Structs, and the
 * Local_ID of D_DM_BaseGroupBuf_Structs_Clone, before calling, and reads the new buffer
 * afterwards.
 */
using System;
using System.Text;

namespace DataProc_Dll
{
    /// <summary>
    /// 写数据处理模块（到FLASH或写文件）
    /// </summary>
    public partial class Md_DP_WriteData
    {
        #region 整机数据到FLASH
        /// <summary>
        /// 基本组机数据打包数据
        /// </summary>
        public void Flash_DM_BaseGroupBuf_Init_Clone()
        {
            // i is the single write cursor for the whole image. Every assignment below uses i++,
            // so each field lands one byte after the previous one. Reserved gaps are made by
            // adding to i directly. Inserting, removing or reordering any line shifts every later
            // field in the image, so any change must match the layout the buffer is read with.
            int i = 00;
            // Scratch array for BitConverter output. Each GetBytes call replaces it with a new
            // array sized to the type of the value passed, so the indexes read from it must stay
            // within that size. Every two-byte field below reads indexes 1 and 0, and Local_ID
            // reads indexes 3 down to 0.
            byte[] tempData = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

            // A new array is allocated on every call, and C# zero-initialises it, so every gap
            // skipped with i = i + n is never written and stays zero. The whole layout must fit in
            // DM_BASE_SIZE - 2 bytes; an index past the end throws IndexOutOfRangeException.
            // Anything still holding the previous DalFlashOutBuff keeps the old array and its
            // contents.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_BASE_SIZE - 2];

            // Setup section: 33 single-byte fields fill offsets 0 to 32 in exactly this order.
            // Each value is copied as one byte with no range check, so whatever the structure
            // holds is what reaches the image.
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

            // The start-up channel fills offsets 33 and 34, high byte first. BitConverter returns
            // bytes in host order, and on a little-endian host index 1 holds the higher byte. For
            // example, 0x0102 (258) is stored as 0x01 and then 0x02. Only the two lowest-order
            // bytes of the value are written.
            tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];

            // Offsets 35 to 39 hold the power-saving, scan backup and PresetChn bytes. PresetChn
            // is stored here and also sets how many real preset entries the first loop below
            // writes.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn;
            // Offset 40 always receives the constant 0x01, whatever the structures contain.
            xmlMdWriteData.DalFlashOutBuff[i++] = 0x01;

            // Local_ID is the one value in this method read from D_DM_BaseGroupBuf_Structs_Clone
            // rather than D_DM_BaseGroupBuf_Structs. Its four lowest-order bytes fill offsets 41
            // to 44, most significant first on a little-endian host, so 0x00012345 is stored as 00
            // 01 23 45.
            tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];

            // i is 45 at this point. The 95 bytes at offsets 45 to 139 are skipped and stay zero,
            // so the preset channel table always starts at offset 140.
            i = i + 95;

            // Each preset entry takes three bytes: the zone, then the channel. PresetChn must not
            // exceed DM_BP_PRESETCHN_SIZE. With a larger count the padding loop runs zero times,
            // the table grows, and every later section moves.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct presetChn_struct = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct();
                presetChn_struct = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = presetChn_struct.Zone;
                // The channel goes out as tempData[1] then tempData[0], the same high-byte-first
                // order used for every two-byte field in this image.
                tempData = BitConverter.GetBytes(presetChn_struct.Chn);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];
            }

            // Fills each unused preset slot with three zero bytes, so the table always spans 3 ×
            // DM_BP_PRESETCHN_SIZE bytes. With PresetChn = 2, two real entries take 6 bytes and
            // each remaining slot adds 3 zeros.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_BP_PRESETCHN_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }

            // Options section, directly after the preset table. It opens with 36 single-byte GPIO
            // and GPS fields, including the GPS trigger start, stop and interval times, each
            // stored as separate bytes.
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

            // The interval range takes two bytes, high first. The maximum-time bytes and the
            // quick-mode settings follow it without a gap.
            tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange);
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio;

            // The quick serial number uses the same two-byte, high-first order. It is followed by
            // the quick start and stop times, stored as six separate bytes each, year first.
            tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum);
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];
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
            // Four priority bytes and the tail-enable flag follow. Tail_ChnNum is stored as one
            // byte ahead of the tail list, and it also bounds both loops below.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum;

            // Each tail channel is written as its two lowest-order bytes, high first. Tail_ChnNum
            // must not exceed DM_OP_TAILCHNNUM_SIZE, or the list overruns its area and pushes the
            // GPIO fields forward.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; j++)
            {
                tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists[j]);
                xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];
            }

            // Fills each remaining tail slot with two zero bytes, so the list always spans 2 ×
            // DM_OP_TAILCHNNUM_SIZE bytes. With Tail_ChnNum = 0, the whole area is zeros.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_TAILCHNNUM_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }

            // The GPIO port count is written directly before a 99-byte zero gap. The port table
            // itself only begins after that gap.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum;

            i = i + 99;

            // Each GPIO port takes five bytes in the order ValidLevel, LevelFunction,
            // RisingFunction, TrailingFunction, isEliminateTime. Op_GPIOPortsNum must not exceed
            // DM_OP_GPIOPORTS_SIZE, or the key section shifts.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct gpioPorts_struct = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct();
                gpioPorts_struct = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = gpioPorts_struct.ValidLevel;
                xmlMdWriteData.DalFlashOutBuff[i++] = gpioPorts_struct.LevelFunction;
                xmlMdWriteData.DalFlashOutBuff[i++] = gpioPorts_struct.RisingFunction;
                xmlMdWriteData.DalFlashOutBuff[i++] = gpioPorts_struct.TrailingFunction;
                xmlMdWriteData.DalFlashOutBuff[i++] = gpioPorts_struct.isEliminateTime;
            }

            // Fills each unused port slot with five zeros, keeping the table at 5 ×
            // DM_OP_GPIOPORTS_SIZE bytes. For example, with 3 ports in use, 15 bytes hold data and
            // the rest stay zero.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_GPIOPORTS_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }

            // Keys section: 32 single-byte settings. Four general key settings come first. Then
            // come 14 short-press values and 14 extended-press values, both listed in the same key
            // order: TK, P1 to P6, SK1, SK2, OP_TK, OP_P1 to OP_P4.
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

            // Reserves 150 bytes after the key settings, as two gaps of 50 and 100. Nothing is
            // written there, so they stay zero.
            i = i + 50;
            i = i + 100;

            // One-press call section: one count byte, then six bytes per entry.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num;

            // Each entry is written as Type, CallMode, CallList, CallType, QuickText, MenuList.
            // OnePressCall_Num must not exceed DM_ONEPRESSCALL_SIZE, or the menu section no longer
            // starts where it should.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct onePressCall_struct = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct();
                onePressCall_struct = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.D_DM_OnePressCall_Structs[j];
                xmlMdWriteData.DalFlashOutBuff[i++] = onePressCall_struct.Type;
                xmlMdWriteData.DalFlashOutBuff[i++] = onePressCall_struct.CallMode;
                xmlMdWriteData.DalFlashOutBuff[i++] = onePressCall_struct.CallList;
                xmlMdWriteData.DalFlashOutBuff[i++] = onePressCall_struct.CallType;
                xmlMdWriteData.DalFlashOutBuff[i++] = onePressCall_struct.QuickText;
                xmlMdWriteData.DalFlashOutBuff[i++] = onePressCall_struct.MenuList;
            }

            // Pads the remaining one-press slots with six zeros each, so the section is always 1 +
            // 6 × DM_ONEPRESSCALL_SIZE bytes long, whatever count is in use.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_ONEPRESSCALL_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }

            // Menu section: the reset time followed by 46 single-byte menu switches, 47 bytes in
            // all, copied in this exact order.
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

            // Leaves 400 zero bytes, as two 200-byte gaps, between the menu switches and the DTMF
            // settings.
            i = i + 200;
            i = i + 200;
            // DTMF section: hold, offset and frame times, then the length, one byte each. The
            // length is stored as given. It does not control how far i advances past the buffer
            // that follows.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len;

            // The helper receives i by value as its start offset and cannot move it, so the cursor
            // is advanced here afterwards: by 32, then by a further 64. Neither step depends on
            // DTMF_Len.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf, i);
            i = i + 32;
            i = i + 64;

            // Another 500 bytes (300 + 200) are skipped and stay zero before the CWID section.
            i = i + 300;
            i = i + 200;

            // CWID section: the mode and the ID length, one byte each. The ID buffer is then
            // handed to the helper at the current offset.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len;
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID, i);
            // i moves a fixed 44 bytes past the start of the ID area, so the tone always lands at
            // the same offset whatever CWID_ID_Len holds.
            i = i + 44;
            // The tone and the voice frame use two bytes each, high first. The three single-byte
            // timing and speed fields sit between them, and CWID_PL is the last field written.
            tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone);
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_MixMode_Time;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM;

            tempData = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame);
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = tempData[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL;

            // Reserves the 46 bytes after CWID_PL, which are never written and stay zero.
            i = i + 46;
        }
        #endregion
    }
}
