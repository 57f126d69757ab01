/*
 * Serializes the base-group settings held in xmlMdWriteData into a fresh byte image and stores it
 * in xmlMdWriteData.DalFlashOutBuff for other code to read. One running cursor i walks the buffer
 * in a fixed order: SetUp, Options (GPIO, GPS, priority, tail channels, GPIO ports), Keys,
 * one-press calls, Menu, DTMF and CWID. Variable-count tables are padded with zero entries up to
 * their size constants, and reserved regions are skipped by adding to i, so each later block
 * starts at an offset that does not depend on how many entries are in use. Multi-byte values are
 * written most significant byte first on a little-endian host. Local_ID is the only value read
 * from D_DM_BaseGroupBuf_Structs_Clone; every other value comes from D_DM_BaseGroupBuf_Structs.
 */
using System;
using System.Text;

using MidaVel;


namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {


        /*=================================================================
         * Write For FlashOut, do operation for Data Set Command
         *=================================================================
         */


        /********************************************************
         * 1) DM_BaseGroup / Clone
         * 
         * 2）Group123附加Group456 长度
         * 
         *********************************************************/
        public void Flash_DM_BaseGroupBuf_Init_Clone()
        {
            //-------------1)DM_BaseGroup-------------//
            int i = 0;

            // Scratch array for multi-byte values. Each BitConverter.GetBytes call rebinds it to a
            // new array whose length follows the argument's type, so the initial 4-byte array is
            // only a starting value and is never written into the buffer.
            byte[] temp = new byte[4];



            // Replaces any earlier buffer on every call, so nothing from a previous run survives.
            // A new byte array is zero-filled, so every region skipped with i += n comes out as
            // zeros without an explicit write. A write at an index past this length throws
            // IndexOutOfRangeException and leaves the buffer partly filled.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DM_BASE_SIZE-2];  //Update size



            // Start of the SetUp block at offset 0. Each single-byte setting is stored at i and
            // then i moves on by one, so the order of these statements is the byte layout itself:
            // swapping two lines swaps their positions in the image.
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

            // Two-byte channel number. On a little-endian host temp[0] is the low byte, so writing
            // temp[1] first stores the value high byte first: 258 (0x0102) gives GetBytes {0x02,
            // 0x01} and the buffer receives 0x01 then 0x02. If the field is wider than two bytes,
            // only its low two bytes are written.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpChn);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];


            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp;

            // The preset channel count is stored here as one byte, and the same value later sets
            // how many three-byte entries the preset table loop writes.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn;
            // This byte is always 0x01, whatever the settings hold. It still takes one position,
            // so Local_ID begins right after it at offset 41.
            xmlMdWriteData.DalFlashOutBuff[i++] = 0x01;  //reserved,make up for bug of 0x6202

            // Local_ID is read from the Clone struct, not from D_DM_BaseGroupBuf_Structs like the
            // other fields, and all four bytes are written most significant first. For example,
            // 0x12345678 gives GetBytes {0x78, 0x56, 0x34, 0x12} on a little-endian host, and
            // offsets 41 to 44 receive 12 34 56 78. The value must convert to at least four bytes,
            // or temp[3] throws.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp.Local_ID);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTailNum;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime;

            // RoamInterTime is the last two-byte field of SetUp. After it i is 52. Counting the
            // single bytes, the 0x01 byte and the 2- and 4-byte fields gives 33 + 2 + 5 + 1 + 4 +
            // 5 + 2.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            //-------Mode Preset Chn ----- //
            i += 88;
            // The 88 bytes skipped just above move i from 52 to 140, so the preset channel table
            // starts at offset 140. The loop writes one entry for each configured preset channel.
            // D_DM_BP_PresetChn_Structs must hold at least PresetChn entries, or the indexer
            // throws.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; j++)
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct temp1 = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct();
                // temp1 takes entry j; the instance created on the line above is replaced before
                // any field is read.
                temp1 = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs[j];

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.Zone;

                // Each preset entry is three bytes: Zone as one byte, then Chn high byte first,
                // using the same byte-order rule as AppointStartingUpChn.
                temp = BitConverter.GetBytes(temp1.Chn);
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            }

            // Fills the unused preset slots with three zero bytes each. While PresetChn is no
            // larger than DM_BP_PRESETCHN_SIZE, the table always spans DM_BP_PRESETCHN_SIZE × 3
            // bytes, so the Options block starts at 140 + 3 × DM_BP_PRESETCHN_SIZE. For example, a
            // size of 16 with 5 presets writes 15 data bytes and 33 padding bytes.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_BP_PRESETCHN_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }



            // Options start with seven one-byte GPIO settings, followed by the GPS group.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime1VFOut_RD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime2VFOut_RD;


            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutPin_RD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutType_RD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DataJumpChn_MD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_EliminateTime;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DigVFMonitor_RD;


            //---------GPS Class-------------------//
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Open;

            // The GPS group covers 54 bytes from isGPS_Open through GPS_Quick_StopSecond. Its only
            // two-byte values are GPS_Trigger_IntervalRange and GPS_Quick_SerialNum; everything
            // else, including each year, month and time part, takes one byte.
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

            // Trigger start and stop times are stored as six separate one-byte fields each, in
            // year, month, day, hour, minute, second order, with no packing or conversion.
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

            // The interval range is written high byte first like the other two-byte values, and it
            // shifts every later GPS field by two positions.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];


            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio;

            // The quick-mode serial number takes two bytes, high byte first, and sits between
            // GPS_Quick_ChnRatio and the quick start time.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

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

            //---------Priority-------------------//
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD;

            // Six one-byte priority and tail settings come first. Tail_ChnNum then acts as the
            // count byte for the tail channel list that follows.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum;

            // Writes one two-byte entry, high byte first, for each of the first Tail_ChnNum
            // elements of Tail_ChnLists. That list must hold at least that many elements.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum;j++ )
            {
                temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists[j]);
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
                xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];
            }


            // Pads the tail list with two zero bytes per unused slot, up to DM_OP_TAILCHNNUM_SIZE.
            // This keeps the GPIO port count byte at a fixed offset while Tail_ChnNum stays within
            // that size.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_TAILCHNNUM_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }


            //---------GPIO OP-------------------//
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum;

            // After the port count byte, 99 bytes are skipped and stay zero, so the port table
            // begins 100 bytes after the count.
            i += 99;
            // Each GPIO port entry is five single bytes: ValidLevel, LevelFunction,
            // RisingFunction, TrailingFunction and isEliminateTime. D_DM_OP_GPIOPorts must hold at
            // least Op_GPIOPortsNum entries.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum;j++ )
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct temp1 = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OP_GPIOPorts_Struct();
                temp1 = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[j];

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.ValidLevel;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.LevelFunction;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.RisingFunction;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.TrailingFunction;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.isEliminateTime;
            }

            // Zero-pads the port table to DM_OP_GPIOPORTS_SIZE entries of five bytes. With that
            // fixed span, the Keys block offset does not depend on how many ports are configured.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_OP_GPIOPORTS_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }


            //---------Keys Long Press-------------------//

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime;

            // The Keys block is 32 one-byte values: four general key settings, fourteen
            // short-press assignments and fourteen extended-press assignments, each listed in the
            // same key order TK, P1 to P6, SK1, SK2, OP_TK, OP_P1 to OP_P4.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob;

            //------ ShortPress Clss-----------//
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

            //--------ExtendedPress Class----------//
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

            // Together with the next step, this skips 150 bytes after the key assignments. Those
            // bytes stay zero and are never read from the settings.
            i += 50;  //Reserved OP
            //--------Program method Pub Keys-------------//
            i += 100;

            //-------One Press Call Group-----//

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num;

            // Writes one six-byte record per one-press call, in the order Type, CallMode,
            // CallList, CallType, QuickText, MenuList, after the count byte written just above.
            // The struct array must hold at least OnePressCall_Num records.
            for (int j = 0; j < xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; j++ )
            {
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct temp1 = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_OnePressCall_Struct();
                temp1 = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.D_DM_OnePressCall_Structs[j];

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.Type;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.CallMode;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.CallList;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.CallType;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.QuickText;

                xmlMdWriteData.DalFlashOutBuff[i++] = temp1.MenuList;
            }

            // Pads unused one-press slots with six zero bytes each, up to DM_ONEPRESSCALL_SIZE, so
            // the Menu block starts at a fixed offset.
            for (int j = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_OnePressCallGroup.OnePressCall_Num; j < XmlDal.D_DM_BaseGroupBuf_Struct.DM_ONEPRESSCALL_SIZE; j++)
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
                xmlMdWriteData.DalFlashOutBuff[i++] = 0x00;
            }


            //--------------Menu ------------------//
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime;

            // The Menu block is 47 consecutive one-byte values, from MenuResetTime through
            // isPub_Phone. Adding or removing a line here moves every later offset, including DTMF
            // and CWID.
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

            //-------------------  Reserved  ---------------//
            i += 200;
            // This and the previous step skip 400 bytes in total between the Menu block and the
            // DTMF settings; those bytes stay zero.
            i += 200;
            //------------DTMF --------------//
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time;

            // The DTMF header is four one-byte values: hold, offset and frame times, then
            // DTMF_Len, written before the DTMF buffer.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len;

            // The helper gets the current offset as an argument. Because i is an int passed by
            // value, the call cannot move the cursor here; the caller has to advance it.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf, i);
            // Advances past the 32 bytes set aside for DTMF_Buf. If the helper writes fewer bytes,
            // the rest stays zero from allocation; this step does not depend on DTMF_Len.
            i += 32;

            // This skip and the two below jump a total of 564 bytes (64 + 300 + 200), all left at
            // zero, before the CWID block.
            i += 64;
            //---- Reserved UTONE method -----//
            i += 300;
            //----- Reserved MDC method-----//
            i += 200;

            //-------CWID Together Talk Alert method---------//
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWIDMode;
            // The CWID block opens with two one-byte values, CWIDMode then CWID_ID_Len, both
            // written before the ID buffer.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID_Len;
            // As with the DTMF buffer, the offset is passed by value, so the line below has to
            // move i forward itself.
            FlashOutBuff_16_Init(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_ID, i);
            // Skips the 44 bytes set aside for CWID_ID, whatever the ID length, so CWID_Tone
            // always lands 46 bytes after the start of the CWID block.
            i += 44;

            // CWID_Tone takes two bytes, high byte first, and is followed by three one-byte timing
            // and speed values.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Tone);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_TxOffsetTime;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_MixMode_Time;

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_WPM;

            // CWID_Voice_Frame is the last two-byte value in the image, written high byte first,
            // and is followed only by the one-byte CWID_PL.
            temp = BitConverter.GetBytes(xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_Voice_Frame);
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = temp[0];

            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_DM_BaseGroupBuf_Structs.D_DM_CWID.CWID_PL;

            // The trailing 46 reserved bytes stay zero. The method returns nothing; its only
            // output is the filled DalFlashOutBuff. The final i is not compared with the buffer
            // length, so any bytes past it also stay zero.
            i += 46;  //CWID Together Talk Alert method Reserved
        }
    }
}
