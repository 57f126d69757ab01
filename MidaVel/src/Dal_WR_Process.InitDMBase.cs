/*
 * Normalises the base-group settings held in xmlDalWRProcess.D_DM_BaseGroupBuf_Structs, one
 * section after another: setup, options, keys, menu and the multi-tone list. Each field is
 * compared with its own allowed range and, when outside it, replaced in place by a fixed value;
 * nothing is returned, logged or thrown. Three counted lists (preset channels, tail channels and
 * GPIO ports) are checked against their count fields only after those counts are clamped, and a
 * mismatch resets count and list together. The DTMF length is recomputed from the buffer string,
 * so after the call it reflects the buffer rather than any stored length.
 */
namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// 设置基本参数范围
        /// </summary>
        private void InitPara_DM_Base()
        {
            // Checks every stored base setting in place before it is written out. Each field is
            // compared with its allowed range, and any value outside it is overwritten with a
            // fixed default. That default is not the nearest bound. For example,
            // FailsoftenPower_RD = 51 becomes 30, not 50. Values already in range are never
            // changed. This switch accepts 0 or 1, and any other value becomes 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isFailsoften_RD = 0;
            }
            // FailsoftenPower_RD accepts 5 to 50 inclusive, with both ends tested. The low side
            // falls back the same way as the high side, so 4 also becomes 30, while 5 and 50 are
            // kept.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FailsoftenPower_RD > 50 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FailsoftenPower_RD < 5)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FailsoftenPower_RD = 30;
            }
            // MasterSlaveSel_RD is a two-value selector checked only from above: 2 or more becomes
            // 0, so the fallback is always the first choice.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.MasterSlaveSel_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.MasterSlaveSel_RD = 0;
            }
            // TemperProtectTxPower_MD accepts 1 to 10 and falls back to 5, in the middle of that
            // range. Here 0 counts as out of range and becomes 5, unlike most fields in this
            // method, where 0 is the fallback itself.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TemperProtectTxPower_MD > 10 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TemperProtectTxPower_MD < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TemperProtectTxPower_MD = 5;
            }
            // AnaCallHoldTime_RD accepts 0 to 7, so 8 becomes 0. Only the upper limit is tested,
            // so any value the field's type allows below 8 passes unchanged.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AnaCallHoldTime_RD > 7)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AnaCallHoldTime_RD = 0;
            }
            // isOffhookMonitor_MD and isAutoStartingUp_RD below are independent 0/1 switches; any
            // value above 1 resets just that switch to 0 and leaves the others as they are.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isOffhookMonitor_MD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isOffhookMonitor_MD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAutoStartingUp_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAutoStartingUp_RD = 0;
            }
            // TOTBanRepeatTime_RD accepts 0 to 250 and resets to 0, so 251 becomes 0 while 250 is
            // kept.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanRepeatTime_RD > 250)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanRepeatTime_RD = 0;
            }
            // TOTBanAlarmTime_RD accepts 1 to 30, and its fallback equals the lower bound, so both
            // 0 and 31 end up as 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmTime_RD > 30 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmTime_RD < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmTime_RD = 1;
            }
            // TOTBanAlarmIntervalTime_RD accepts 1 to 10 and falls back to 1 on either side, e.g.
            // 0 becomes 1 and 11 becomes 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmIntervalTime_RD > 10 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmIntervalTime_RD < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.TOTBanAlarmIntervalTime_RD = 1;
            }
            // RepeatGain_RD accepts 0 to 120; 121 becomes 0, not 120.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RepeatGain_RD > 120)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RepeatGain_RD = 0;
            }
            // isBattryCharge_RD is a 0/1 switch; anything above 1 becomes 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryCharge_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryCharge_RD = 0;
            }
            // VoiceTxGain_RD and the following VoiceRxGain_RD share the limit of 24 but are
            // checked separately, so with Tx = 30 and Rx = 12 only Tx is reset to 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTxGain_RD > 24)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTxGain_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceRxGain_RD > 24)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceRxGain_RD = 0;
            }
            // isRadioDisable_RD is a 0/1 switch reset to 0 when above 1, independent of the other
            // setup switches.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRadioDisable_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRadioDisable_RD = 0;
            }
            // PhaseDelay_RD accepts 1 to 104 and falls back to 1, so 0 and 105 both become 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PhaseDelay_RD > 104 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PhaseDelay_RD < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PhaseDelay_RD = 1;
            }
            // isDisableGPSTime_RD is a 0/1 switch; it is checked separately from the GPS options
            // further down, which have their own flags.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isDisableGPSTime_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isDisableGPSTime_RD = 0;
            }
            // FanOpenByTemper_RD accepts 10 to 80 and falls back to 50, so 9 becomes 50 and 81
            // becomes 50.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanOpenByTemper_RD > 80 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanOpenByTemper_RD < 10)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanOpenByTemper_RD = 50;
            }
            // FanCloseByTemper_RD has only an upper limit of 70 and falls back to 40. The two fan
            // thresholds are checked independently; nothing here compares the close value with the
            // open value, so open 20 with close 60 is kept as is.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanCloseByTemper_RD > 70)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.FanCloseByTemper_RD = 40;
            }
            // LowPowerProtectMoniter_RD accepts 0 to 50 and falls back to 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerProtectMoniter_RD > 50)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerProtectMoniter_RD = 0;
            }
            // LowPowerVoltage_RD shares the upper limit of 50 but falls back to 12 instead of 0,
            // so 51 becomes 12, while 0 passes because no lower bound is tested.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerVoltage_RD > 50)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.LowPowerVoltage_RD = 12;
            }
            // The alarm switches from here down to isSendDevCommErrorAlarm_RD are each separate
            // 0/1 flags with fallback 0; resetting one never touches another.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isHighTemperAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isHighTemperAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerProtectAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerProtectAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSWRExceptionAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSWRExceptionAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isTxLosingLockAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isTxLosingLockAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRxLosingLockAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRxLosingLockAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isVoltageExceptionAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isVoltageExceptionAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isExBattryExceptionAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isExBattryExceptionAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryMismatchingAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isBattryMismatchingAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRcvDevCommErrorAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRcvDevCommErrorAlarm_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSendDevCommErrorAlarm_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isSendDevCommErrorAlarm_RD = 0;
            }
            // isAppointStartingUpPos is a 0/1 switch; the zone below is validated whether or not
            // this switch is on, so a bad zone is corrected even when the feature is off.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAppointStartingUpPos > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isAppointStartingUpPos = 0;
            }
            // AppointStartingUpZone accepts 1 to 32 and falls back to 1, so 0 and 33 both become
            // 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpZone > 32 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpZone < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.AppointStartingUpZone = 1;
            }
            // isPowerSaving is a 0/1 switch; the type and delay below are checked regardless of
            // its value.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isPowerSaving = 0;
            }
            // PowerSavingType accepts 0 to 2, but its fallback is 1, so 3 becomes 1 while 0 is
            // kept.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType > 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingType = 1;
            }
            // PowerSavingDelay accepts 5 to 60 and falls back to the lower bound, so 4 becomes 5
            // and 61 also becomes 5.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay > 60 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay < 5)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PowerSavingDelay = 5;
            }
            // isScanBackUp is a 0/1 switch reset to 0 when above 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isScanBackUp = 0;
            }
            // PresetChn accepts 1 to 8 and falls back to 1. This clamp runs before the list
            // comparison below, so that comparison sees the clamped count, not the stored one.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn > 8 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isLocalNumberOnly > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isLocalNumberOnly = 0;
            }
            // EncryptType accepts 0 to 4; 5 or more becomes 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType > 4)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.EncryptType = 0;
            }
            // VoiceHeadNum accepts 1 to 10 and falls back to 3, while VoiceTailNum below uses the
            // same range but falls back to 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum > 10 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceHeadNum = 3;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTailNum > 10 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTailNum < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.VoiceTailNum = 1;
            }
            // isRoam is a 0/1 switch; the two roam times below are validated independently of it.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.isRoam = 0;
            }
            // RoamHoldTime accepts 1 to 3 and falls back to 2, so 0 and 4 both become 2.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime > 3 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamHoldTime = 2;
            }
            // RoamInterTime accepts 10 to 180 and falls back to 30, so 9 becomes 30 and 181
            // becomes 30.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime > 180 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime < 10)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.RoamInterTime = 30;
            }
            // The preset-channel list must hold exactly PresetChn entries. Example: a stored
            // PresetChn of 9 with 9 entries is first clamped to 1 above, then 9 does not equal 1,
            // so the list is rebuilt. PresetChn 2 with 2 entries matches and the list is left
            // alone.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs.Count == xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn)
            {
                for (int i = 0; i < xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn; i++)
                {
                }
            }
            else
            {
                // On a mismatch the count and list are reset together so they agree again:
                // PresetChn becomes 1 and the list is emptied and refilled with exactly one entry.
                // Setting the count to 1 is required because exactly one entry is added below.
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.PresetChn = 1;
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs.Clear();
                // A fresh entry is built here because Clear has already removed every earlier
                // entry; it points at zone 1, channel 1.
                XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct m_D_DM_BP_PresetChn_Struct = new XmlDal.D_DM_BaseGroupBuf_Struct.D_DM_BP_PresetChn_Struct();
                m_D_DM_BP_PresetChn_Struct.Zone = 1;
                m_D_DM_BP_PresetChn_Struct.Chn = 1;
                // After this Add the list count is 1, which matches the PresetChn value set a few
                // lines above.
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_SetUp.D_DM_BP_PresetChn_Structs.Add(m_D_DM_BP_PresetChn_Struct);
            }

            // The options section starts here. The two slot output switches are separate 0/1
            // flags, each reset to 0 on its own.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime1VFOut_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime1VFOut_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime2VFOut_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPIO_SlotTime2VFOut_RD = 0;
            }
            // GPIO_VFOutPin_RD and GPIO_VFOutType_RD below each accept only 0 or 1, with 0 as the
            // fallback.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutPin_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutPin_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutType_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_VFOutType_RD = 0;
            }
            // GPIO_DataJumpChn_MD accepts 0 to 255; the test changes the value only if the field's
            // type can hold more than 255.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DataJumpChn_MD > 255)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DataJumpChn_MD = 0;
            }
            // GPIO_EliminateTime accepts 0 to 75 and falls back to 10, so 76 becomes 10 while 0 is
            // kept.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_EliminateTime > 75)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_EliminateTime = 10;
            }
            // GPIO_DigVFMonitor_RD accepts 0 to 3, with 0 as the fallback.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DigVFMonitor_RD > 3)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPIO_DigVFMonitor_RD = 0;
            }
            // isGPS_Open and isGPS_DataCompress are separate 0/1 switches; the GPS values after
            // them are checked even when GPS is off.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Open > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Open = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_DataCompress > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_DataCompress = 0;
            }
            // GPS_TimeZone accepts only 0 or 1, and GPS_TimeZoneCustom below is checked against 0
            // to 23 regardless of which of those two values is set.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZone> 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZone = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZoneCustom > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_TimeZoneCustom = 0;
            }
            // GPS_SpeedUnit accepts 0 to 2, with 0 as the fallback.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_SpeedUnit > 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_SpeedUnit = 0;
            }
            // GPS_RefreshTime accepts 1 to 60 and falls back to 5, so 0 becomes 5 and 61 becomes
            // 5.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_RefreshTime > 60 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_RefreshTime < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_RefreshTime = 5;
            }
            // The five trigger switches from here are independent 0/1 flags; any of them may be on
            // at once, since nothing here limits how many are set.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Key > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Key = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Voice > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Voice = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_StartingUp > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_StartingUp = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Close > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Close = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Time > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Time = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Range > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Trigger_Range = 0;
            }
            // GPS_Trigger_TRRelation accepts only 0 or 1, with 0 as the fallback.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_TRRelation > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_TRRelation = 0;
            }
            // The trigger start time is checked part by part: year 0 to 255, month 1 to 12, day 1
            // to 31, hour 0 to 23, minute and second 0 to 59. Each part resets alone, so month 13
            // with day 15 becomes month 1, day 15. Day is tested against 31 for every month, so
            // day 31 in month 2 stays.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartYear > 255)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartYear = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMonth > 12 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMonth < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMonth = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartDay > 31 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartDay < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartDay = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartHour > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartHour = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMinute > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartMinute = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartSecond > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StartSecond = 0;
            }
            // The trigger stop time uses the same limits as the start time. Start and stop are not
            // compared, so a stop earlier than the start is kept.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopYear > 255)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopYear = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMonth > 12 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMonth < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMonth = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopDay > 31 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopDay < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopDay = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopHour > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopHour = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMinute > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopMinute = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopSecond > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_StopSecond = 0;
            }
            // The interval day must be 1 to 31 while hour, minute and second may be 0, so an
            // all-zero interval becomes day 1 with the other parts left at 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalDay > 31 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalDay < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalDay = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalHour > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalHour = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalMinute > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalMinute = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalSecond > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalSecond = 0;
            }
            // GPS_Trigger_IntervalRange accepts 100 to 30000 and falls back to the lower bound, so
            // 99 becomes 100 and 30001 also becomes 100.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange > 30000 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange < 100)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_IntervalRange = 100;
            }
            // The maximum day, hour, minute and second follow the same limits and fallbacks as the
            // interval fields above.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay > 31 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxDay = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxHour = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxMinute = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Trigger_MaxSecond = 0;
            }
            // isGPS_Quick_Open and GPS_Quick_TimeSyncType below each accept only 0 or 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isGPS_Quick_Open = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_TimeSyncType = 0;
            }
            // GPS_Quick_Interval accepts 0 to 11, GPS_Quick_Step 0 to 5 and GPS_Quick_ChnRatio 0
            // to 4; each falls back to 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval > 11)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Interval = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step > 5)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_Step = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio > 4)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_ChnRatio = 0;
            }
            // GPS_Quick_SerialNum accepts 0 to 125 but falls back to 1, so 126 becomes 1 while 0
            // is kept.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum > 125)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_SerialNum = 1;
            }
            // The quick start and stop dates use the same part-by-part limits as the trigger dates
            // above; each part resets separately and start is not compared with stop.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartYear > 255)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartYear = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMonth > 12 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMonth < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMonth = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartDay > 31 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartDay < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartDay = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartHour > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartHour = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMinute > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartMinute = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartSecond > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StartSecond = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopYear > 255)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopYear = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMonth > 12 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMonth < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMonth = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopDay > 31 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopDay < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopDay = 1;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopHour > 23)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopHour = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMinute > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopMinute = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopSecond > 59)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.GPS_Quick_StopSecond = 0;
            }
            // isPrio_PhoneFirst_RD is a 0/1 switch; the three priority selectors below have wider
            // ranges.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isPrio_PhoneFirst_RD = 0;
            }
            // Prio_TxRoute_RD accepts 0 to 2, Prio_PTT_RD 0 to 3 and Prio_RepeatRequest_RD 0 to 2;
            // each falls back to 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD > 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_TxRoute_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD > 3)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_PTT_RD = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD > 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Prio_RepeatRequest_RD = 0;
            }
            // isTail_Enable_MD is a 0/1 switch; the tail channel count and list below are checked
            // whether or not it is on.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.isTail_Enable_MD = 0;
            }
            // Tail_ChnNum accepts 0 to 31 and is clamped before the list comparison. Example: 40
            // with 40 entries becomes 0 here, then 40 entries do not match 0, so the list is
            // cleared.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum > 31)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum = 0;
            }
            // The tail list must hold exactly Tail_ChnNum entries. Unlike the preset channels, a
            // mismatch leaves this list empty rather than adding a default entry, since 0 is an
            // accepted count here.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists.Count == xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum)
            {
                for (int i = 0; i < xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum; i++)
                {
                }
            }
            else
            {
                // The count is zeroed together with the Clear so the two agree at 0 after a
                // mismatch.
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnNum = 0;
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Tail_ChnLists.Clear();
            }
            // Op_GPIOPortsNum accepts 0 to 26 and is clamped before it is compared with the port
            // list.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum > 26)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum = 0;
            }
            // The per-port checks run only when the list holds exactly Op_GPIOPortsNum entries, so
            // each index from 0 to the count minus 1 lies inside the list. On a mismatch the ports
            // are dropped and no per-port values are checked.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts.Count == xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum)
            {
                for (int i = 0; i < xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum; i++)
                {
                    // ValidLevel accepts 0 to 2, with 0 as the fallback for that port only.
                    if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].ValidLevel > 2)
                    {
                        xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].ValidLevel = 0;
                    }
                    // The level, rising and trailing function codes each accept 0 to 24 and are
                    // reset to 0 separately, so one bad code does not disturb the other two.
                    if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].LevelFunction > 24)
                    {
                        xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].LevelFunction = 0;
                    }
                    if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].RisingFunction > 24)
                    {
                        xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].RisingFunction = 0;
                    }
                    if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].TrailingFunction > 24)
                    {
                        xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].TrailingFunction = 0;
                    }
                    // Each port has its own isEliminateTime 0/1 switch; the shared
                    // GPIO_EliminateTime was validated earlier on its own.
                    if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].isEliminateTime > 1)
                    {
                        xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts[i].isEliminateTime = 0;
                    }
                }
            }
            else
            {
                // Count and list are reset together so that both agree at 0.
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.Op_GPIOPortsNum = 0;
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Options.D_DM_OP_GPIOPorts.Clear();
            }
            // The keys section: LongPressTime and EmQuitLongPressTime below each accept 1 to 5 and
            // fall back to 2, so 0 becomes 2 and 6 becomes 2.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime > 5 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.LongPressTime = 2;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime > 5 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.EmQuitLongPressTime = 2;
            }
            // DefaultKeyRespond accepts 0 to 2 and OptionKnob below only 0 or 1, each falling back
            // to 0.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond > 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.DefaultKeyRespond = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Keys.OptionKnob = 0;
            }
            // The menu section: MenuResetTime accepts 1 to 30 and falls back to the lower bound,
            // so 0 becomes 1 and 31 becomes 1.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime > 30 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime < 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.MenuResetTime = 1;
            }
            // Every menu switch from here down to isPub_Phone is a separate 0/1 flag reset to 0
            // when above 1; none depends on another, so a disabled parent entry does not change
            // its sub-entries.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_MicAGC > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_MicAGC = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_TrebleEnhance > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_TrebleEnhance = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_ToneQualityOptimize > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_ToneQualityOptimize = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_SoundFeedBackCtrl > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_VF_SoundFeedBackCtrl = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_OffLine > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_OffLine = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_PowerLevel > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_PowerLevel = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SquelchLevel > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SquelchLevel = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Lease > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Lease = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Scramble > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Scramble = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Companding > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Companding = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_ALoneWork > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_ALoneWork = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Language > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Language = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_BackLight > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_BackLight = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Brightness > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Brightness = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyLock > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyLock = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_TipsLight > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_TipsLight = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Tone > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Tone = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Shake > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Shake = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Ground > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Ground = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Encrypt > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Encrypt = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytSwitch > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytSwitch = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytList > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeytList = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_NewKeyt > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_NewKeyt = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Password > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_Password = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelKeyLock > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelKeyLock = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_VoiceCtrl > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_VoiceCtrl = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyboardMode > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_KeyboardMode = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelBoard > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_SelBoard = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_HideMode > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PS_HideMode = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PhoneInfo > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Set_PhoneInfo = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Zone > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Zone = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Enable > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Enable = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Switch > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_Switch = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_List > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Scan_List = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_Bluetooth > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_Bluetooth = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_Enable > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_Enable = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_TimeZone > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_TimeZone = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosEcho > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosEcho = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_MessSend > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_MessSend = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosRequst > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_PosRequst = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_System > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_GPS_System = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_SoundLightAlarm > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_OP_SoundLightAlarm = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Enable > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Enable = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Switch > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_Switch = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_List > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Roam_List = 0;
            }
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Phone > 1)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_Menu.isPub_Phone = 0;
            }
            // An empty DTMF buffer is replaced with the 16-character default; a buffer that is too
            // long is handled by the length check that follows.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf == "")
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf = "1234567890ABCD*#";
            }
            // DTMF_Len is always recomputed from the buffer, so any stored length is overwritten;
            // a buffer of "123" yields 3. This must come after the empty-buffer replacement so
            // that the default string's length is used.
            xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len = (byte)xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf.Length;
            // A buffer longer than 30 characters is replaced with the default, and the length is
            // taken again so it matches the new buffer (16). Without the second assignment the
            // length would still hold the old, too-long value.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len > 30)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf = "1234567890ABCD*#";
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Len = (byte)xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Buf.Length;
            }
            // DTMF_Hold_Time accepts 2 to 50 and falls back to 5, so 1 becomes 5 and 51 becomes 5.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time > 50 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time < 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Hold_Time = 5;
            }
            // DTMF_Offset_Time uses the same 2 to 50 range but falls back to 3 instead.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time > 50 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time < 2)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Offset_Time = 3;
            }
            // DTMF_Frame_Time accepts 10 to 250 and falls back to the lower bound, so 9 becomes 10
            // and 251 also becomes 10.
            if (xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time > 250 || xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time < 10)
            {
                xmlDalWRProcess.D_DM_BaseGroupBuf_Structs.D_DM_MultiToneList.DTMF_Frame_Time = 10;
            }
        }
    }
}
