/*
 * Packs the DM base group settings from xmlMdWriteData.D_DM_BaseGroupBuf_Structs into a new byte
 * array, xmlMdWriteData.DalFlashOutBuff, in a fixed order: setup, options, keys, one-press calls,
 * menu, multi-tone list and CWID. A single running offset, iOffset, walks the array. Single-byte
 * fields take one slot each, and 16-bit and 32-bit numbers go in most significant byte first on a
 * little-endian host. Fixed jumps of iOffset step over reserved ranges, which stay zero. Each
 * variable-length list writes its used entries and then zero-pads up to a fixed slot count, so
 * every later section keeps the same offset whatever the list lengths.
 */
using System;
using System.Text;
using MiteDor.Models.DP;
using MidaVel;


namespace MiteDor.Models.DP { 
    public partial class Md_DP_WriteData { 
        /// <summary>
        /// Every byte comes from D_DM_BaseGroupBuf_Structs, so that structure must be filled before
        /// this method runs. The counts PresetChn, Tail_ChnNum, Op_GPIOPortsNum and
        /// OnePressCall_Num choose how many list entries are read. Each count must stay within its
        /// source array, or the indexer throws. Each count must also stay within its matching
        /// *_SIZE slot count; otherwise the pad loop does not run and every later field moves. Each
        /// call replaces DalFlashOutBuff with a fresh array, so no bytes from a previous call
        /// survive.
        /// </summary>
        public void Flash_DM_BaseGroupBuf_Init() {
            // Post-incremented by every write and raised by every reserved gap, so at any point it
            // equals the number of bytes laid out before it. This is what pins each field to a
            // fixed position.
            int iOffset = 0;
            byte[] crBuf = new byte[4];
            // A new byte[] starts all zero, which is why the bare iOffset jumps below leave zeroed
            // reserved bytes without writing them. The array is stored in xmlMdWriteData before
            // any write, so an index exception midway leaves a partly filled buffer in place.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_BASE_SIZE-2];
            
            //set-up
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD;
            // The setup section starts at offset 0 with the byte written just above. Each of these
            // single-byte fields takes exactly one slot in the order written, so inserting,
            // removing or reordering a line moves every following field.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FailsoftenPower_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.MasterSlaveSel_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TemperProtectTxPower_MD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AnaCallHoldTime_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isOffhookMonitor_MD;

            // The six bytes above filled offsets 0 to 5, so this run of six fills offsets 6 to 11.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAutoStartingUp_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanRepeatTime_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmTime_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmIntervalTime_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RepeatGain_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryCharge_RD;

            // Offsets 12 to 17.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTxGain_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceRxGain_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRadioDisable_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PhaseDelay_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isDisableGPSTime_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanOpenByTemper_RD;

            // Offsets 18 to 23.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanCloseByTemper_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerProtectMoniter_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerVoltage_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isHighTemperAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerProtectAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSWRExceptionAlarm_RD;

            // Offsets 24 to 29.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isTxLosingLockAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRxLosingLockAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isVoltageExceptionAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isExBattryExceptionAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryMismatchingAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRcvDevCommErrorAlarm_RD;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSendDevCommErrorAlarm_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAppointStartingUpPos;
            // AppointStartingUpZone lands at offset 32, after 30 bytes in the runs above plus the
            // two bytes at 30 and 31.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpZone;
            // BitConverter.GetBytes returns bytes in host order. On a little-endian host index 0
            // is the low byte, so writing index 1 and then index 0 stores the channel high byte
            // first. For example, a channel of 0x0102 gives crBuf[0] = 0x02 and crBuf[1] = 0x01,
            // which puts 0x01 at offset 33 and 0x02 at offset 34. Only the two lowest bytes reach
            // the buffer.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpChn);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            // The power saving bytes sit at offsets 35 and 36.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn;
            // The constant 1 is stored at offset 40, after PowerSavingDelay (37), isScanBackUp
            // (38) and PresetChn (39). It does not depend on any setting.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = 1;
            // Local_ID is written as four bytes, highest first on a little-endian host. For
            // example, an ID of 0x11223344 puts 0x11, 0x22, 0x33 and 0x44 at offsets 41 to 44.
            // Indices 0 to 3 are read, so the value must convert to at least four bytes.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[3];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[2];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            // The encryption, voice head and tail, and roam bytes fill offsets 45 to 49.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTailNum;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime;
            // RoamInterTime goes high byte first into offsets 50 and 51, the last written setup
            // field.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            // iOffset is 52 here. The 88-byte jump leaves offsets 52 to 139 zero, so the preset
            // channel table starts at offset 140.
            iOffset += 88;

            // Copies the first PresetChn entries, three bytes each: zone, then the channel high
            // byte, then the channel low byte. Entry i therefore begins at 140 + 3*i; with
            // PresetChn = 2 the entries fill 140 to 142 and 143 to 145. A PresetChn of 0 writes
            // nothing here, and the next loop pads every slot.
            for (int i = 0; i < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn;i++ ) {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct PresetChn_Structs = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct();
                // Each entry is read by index, so D_DM_BP_PresetChn_Structs must hold at least
                // PresetChn elements or this read throws.
                PresetChn_Structs = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs[i];

                xmlMdWriteData.DalFlashOutBuff[iOffset++] = PresetChn_Structs.Zone;
                // Chn is split like the other 16-bit values. For example, Zone 5 and Chn 0x0203
                // produce the entry 5, 0x02, 0x03.
                crBuf = BitConverter.GetBytes(PresetChn_Structs.Chn);
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            }
            // Pads the unused preset slots with three zero bytes each, up to DM_BP_PRESETCHN_SIZE.
            // The zeros change nothing in a fresh array; what matters is that iOffset advances.
            // This makes the table always DM_BP_PRESETCHN_SIZE * 3 bytes long, so the option
            // section starts at the same offset for any PresetChn.
            for (int i = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; i < XmlDal.D_DM_BaseGroupBuf_Struct.DM_BP_PRESETCHN_SIZE; i++) {
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
            }


            //option
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime1VFOut_RD;
            // The option section starts right after the padded preset table, with the byte written
            // just above. These fields are one byte each unless they are split through crBuf.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime2VFOut_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutPin_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutType_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DataJumpChn_MD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_EliminateTime;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DigVFMonitor_RD;

            // The six GPS bytes (on/off, compression, two time zone bytes, speed unit, refresh
            // time) follow the seven GPIO bytes, in the order written.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Open;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_DataCompress;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZone;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZoneCustom;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_SpeedUnit;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_RefreshTime;

            // Seven trigger bytes follow: six trigger flags and GPS_Trigger_TRRelation.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Key;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Voice;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_StartingUp;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Close;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Time;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Range;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_TRRelation;

            // The start and stop trigger times are each stored as six separate bytes, year through
            // second. Each field, the year included, is copied unchanged into a single byte.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartYear;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMonth;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartDay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartHour;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMinute;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartSecond;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopYear;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMonth;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopDay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopHour;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMinute;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopSecond;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalDay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalHour;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalMinute;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalSecond;
            // GPS_Trigger_IntervalRange is the only two-byte value in the trigger block. It is
            // written high byte first, between the interval seconds byte and GPS_Trigger_MaxDay.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond;

            // The quick GPS block holds five single bytes, then a two-byte serial number, then
            // twelve bytes of start and stop time, year through second.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio;
            // Written high byte first like every 16-bit value here; a SerialNum of 0x1234 writes
            // 0x12 and then 0x34.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartYear;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMonth;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartDay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartHour;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMinute;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartSecond;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopYear;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMonth;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopDay;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopHour;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMinute;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopSecond;

            // Four priority bytes come before the tail block.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD;
            // Tail_ChnNum is stored as a byte ahead of its list and also drives both loops below,
            // so the stored count always matches the number of entries written.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum;

            // Each tail channel takes two bytes, high byte first. With Tail_ChnNum = 3 this loop
            // writes six bytes. The pad loop below adds two zero bytes per remaining slot up to
            // DM_OP_TAILCHNNUM_SIZE, so the list always spans DM_OP_TAILCHNNUM_SIZE * 2 bytes.
            for (int i = 0; i < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; i++) {
                crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists[i]);
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            }
            // As with the preset table, these zero writes matter only because they advance
            // iOffset.
            for (int i = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; i < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_TAILCHNNUM_SIZE; i++) {
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
            }

            // Op_GPIOPortsNum is written as a count byte, and then 99 bytes are skipped. The first
            // port entry therefore starts 100 bytes after the count, not next to it.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum;
            iOffset += 99;
            // Each GPIO port takes five bytes in the order ValidLevel, LevelFunction,
            // RisingFunction, TrailingFunction, isEliminateTime. Port i starts 5*i bytes after the
            // skipped range, so with two ports the entries fill ten bytes.
            for (int i = 0; i < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; i++) {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct GPIOPorts_Structs = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct();
                GPIOPorts_Structs = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i];

                // D_DM_OP_GPIOPorts must hold at least Op_GPIOPortsNum elements, or the indexed
                // read above throws.
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = GPIOPorts_Structs.ValidLevel;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = GPIOPorts_Structs.LevelFunction;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = GPIOPorts_Structs.RisingFunction;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = GPIOPorts_Structs.TrailingFunction;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = GPIOPorts_Structs.isEliminateTime;

            }
            // Zero-pads up to DM_OP_GPIOPORTS_SIZE ports, five bytes per slot. This fixes the port
            // table at DM_OP_GPIOPORTS_SIZE * 5 bytes, so the key section starts at a fixed
            // offset.
            for (int i = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; i < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_GPIOPORTS_SIZE; i++) {
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
            }

            //keys
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime;
            // The key section holds four timing and response bytes, starting with LongPressTime
            // just above. Fourteen short-press bytes and fourteen extended-press bytes follow, 32
            // bytes in all.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob;

            // The short-press run uses the same key order as the extended-press run below (TK, P1
            // to P6, SK1, SK2, OP_TK, OP_P1 to OP_P4). The same key therefore sits exactly 14
            // bytes apart in the two runs.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_TK;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P1;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P2;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P3;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P4;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P5;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_P6;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK1;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_SK2;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_TK;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P1;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P2;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P3;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ShortPress_OP_P4;

            // ExtendedPress_TK sits 14 bytes after ShortPress_TK and 18 bytes after LongPressTime.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_TK;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P1;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P2;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P3;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P4;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P5;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_P6;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK1;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_SK2;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_TK;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P1;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P2;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P3;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.ExtendedPress_OP_P4;
            // Skips 50 reserved bytes after the 32 key bytes. With the further 100-byte skip that
            // follows, 150 zero bytes separate the last extended-press byte from OnePressCall_Num.
            iOffset += 50;

            //onePressCall
            iOffset += 100;
            // OnePressCall_Num is written after the 100-byte skip above, and its entries follow it
            // directly, unlike the GPIO count.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num;

            // Each one-press call entry is six bytes: Type, CallMode, CallList, CallType,
            // QuickText, MenuList. With OnePressCall_Num = 2 the entries take the 12 bytes right
            // after the count byte.
            for (int i = 0; i < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; i++) {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct OnePressCall_Structs = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct();

                // D_DM_OnePressCall_Structs must hold at least OnePressCall_Num elements, or this
                // indexed read throws.
                OnePressCall_Structs = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.D_DM_OnePressCall_Structs[i];
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = OnePressCall_Structs.Type;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = OnePressCall_Structs.CallMode;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = OnePressCall_Structs.CallList;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = OnePressCall_Structs.CallType;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = OnePressCall_Structs.QuickText;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = OnePressCall_Structs.MenuList;
            }
            // Zero-pads up to DM_ONEPRESSCALL_SIZE entries of six bytes each, so the menu section
            // begins at the same offset for any call count.
            for (int i = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; i < XmlDal.D_DM_BaseGroupBuf_Struct.DM_ONEPRESSCALL_SIZE; i++) {
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
                xmlMdWriteData.DalFlashOutBuff[iOffset++] = 0;
            }

            //Menu
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime;
            // The menu section is MenuResetTime (written just above) followed by one byte per menu
            // item, 47 bytes in total ending with isPub_Phone. Position alone identifies each
            // flag, so adding or moving one here shifts everything after it.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_MicAGC;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_TrebleEnhance;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_ToneQualityOptimize;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_SoundFeedBackCtrl;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_OffLine;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_PowerLevel;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SquelchLevel;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Lease;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Scramble;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Companding;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_ALoneWork;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Language;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_BackLight;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Brightness;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyLock;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_TipsLight;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Tone;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Shake;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Ground;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Encrypt;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytSwitch;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytList;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_NewKeyt;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Password;

            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelKeyLock;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_VoiceCtrl;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyboardMode;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelBoard;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_HideMode;

            // Offsets 30 to 34 within the menu section, counting MenuResetTime as 0.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PhoneInfo;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Zone;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Enable;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Switch;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_List;

            // Offsets 35 to 46 within the menu section.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_Bluetooth;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_Enable;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_TimeZone;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosEcho;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_MessSend;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosRequst;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_System;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_SoundLightAlarm;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Enable;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Switch;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_List;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Phone;
            // Together with the next line, these two 200-byte skips leave 400 zero bytes between
            // the last menu flag and the multi-tone list.
            iOffset += 200;

            iOffset += 200;

            //MultiToneList
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time;
            // The multi-tone list starts with four single bytes: DTMF_Hold_Time (written just
            // above), the offset time, the frame time and DTMF_Len.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len;
            // FlashOutBuff_16_Init receives iOffset by value, so it cannot move the running
            // offset. After the call iOffset still points at the helper's starting position, and
            // only the fixed jumps below carry it forward.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf, iOffset);
            // From the helper's starting offset, the next four jumps advance 32, 64, 300 and 200
            // bytes, 596 in all, before the CWID section. No assignment in this method itself
            // writes into that range.
            iOffset += 32;
            iOffset += 64;
            iOffset += 300;
            iOffset += 200;

            //CWID
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode;
            // The CWID section begins with CWIDMode (just above) and CWID_ID_Len as single bytes.
            // CWID_ID then goes through the same helper at the current offset.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len;
            // The offset is again passed by value, so the 44-byte jump that follows is what moves
            // iOffset past this region.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID, iOffset);
            iOffset += 44;
            // CWID_Tone takes two bytes, high byte first, right after the 44-byte region; a tone
            // value of 0x03E8 writes 0x03 and then 0xE8.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            // Three single-byte fields follow the tone: CWID_TxOffsetTime, CWID_MixMode_Time and
            // CWID_WPM.
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_MixMode_Time;
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM;
            // CWID_Voice_Frame is also written high byte first, followed by the single CWID_PL
            // byte.
            crBuf = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame);
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[1];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = crBuf[0];
            xmlMdWriteData.DalFlashOutBuff[iOffset++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL;
            // This last 46-byte jump only advances the local iOffset, which is discarded when the
            // method returns. Any bytes from here to the end of the array keep their zero from the
            // allocation.
            iOffset += 46;
        }
    }
}
