/*
 * Unpacks a flat byte buffer read from flash into the setup fields of the clone copy of the
 * base-parameter group held in xmlMdReadData. A single cursor walks the buffer in a fixed order
 * and copies one byte per field. Three fields span several bytes: they are rebuilt high byte first
 * into a scratch array and converted with BitConverter.ToInt32. Because the line order is the
 * buffer layout, adding, removing or reordering any read shifts every later field. The buffer must
 * hold at least 52 bytes, or indexing throws IndexOutOfRangeException.
 */
using System.Windows.Forms;

using MidaVel;
using System;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// 读取闪存的基础参数拷贝信息到内存
        /// </summary>
        /// <param name="bytes"></param>
        public void UpdateFlash_DM_BasePara_Info_Clone(byte[] bytes)
        {
            // Cursor into bytes. Each bytes[num++] reads the current byte and moves to the next,
            // so field offsets come only from the order of these lines.
            int num = 0;
            // Four-byte scratch buffer, because ToInt32 needs four bytes. For the two-byte fields,
            // bytes 2 and 3 stay zero.
            byte[] tempBytes = new byte[4];
            // Offsets 0 to 32 are single-byte fields, each stored as its raw value.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isFailsoften_RD                 =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. FailsoftenPower_RD              =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. MasterSlaveSel_RD               =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. TemperProtectTxPower_MD         =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. AnaCallHoldTime_RD              =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isOffhookMonitor_MD             =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isAutoStartingUp_RD             =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. TOTBanRepeatTime_RD             =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. TOTBanAlarmTime_RD              =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. TOTBanAlarmIntervalTime_RD      =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. RepeatGain_RD                   =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isBattryCharge_RD               =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. VoiceTxGain_RD                  =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. VoiceRxGain_RD                  =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isRadioDisable_RD               =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. PhaseDelay_RD                   =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isDisableGPSTime_RD             =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. FanOpenByTemper_RD              =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. FanCloseByTemper_RD             =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. LowPowerProtectMoniter_RD       =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. LowPowerVoltage_RD              =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isHighTemperAlarm_RD            =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isPowerProtectAlarm_RD          =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isSWRExceptionAlarm_RD          =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isTxLosingLockAlarm_RD          =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isRxLosingLockAlarm_RD          =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isVoltageExceptionAlarm_RD      =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isExBattryExceptionAlarm_RD     =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isBattryMismatchingAlarm_RD     =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isRcvDevCommErrorAlarm_RD       =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isSendDevCommErrorAlarm_RD      =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isAppointStartingUpPos          =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. AppointStartingUpZone           =   bytes[num++];
            // Two bytes at offsets 33 and 34, sent high byte first. The high byte goes into index
            // 1 and the low byte into index 0, so a little-endian BitConverter sees a 16-bit
            // value. For example, 0x01, 0x2C gives {0x2C, 0x01, 0, 0}, which is 300. The result is
            // always in the range 0 to 65535.
            tempBytes[1] = bytes[num++];
            tempBytes[0] = bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. AppointStartingUpChn            =   BitConverter.ToInt32 ( tempBytes, 0 );
            // Offsets 35 to 40 are single bytes again.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isPowerSaving                   =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. PowerSavingType                 =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. PowerSavingDelay                =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isScanBackUp                    =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. PresetChn                       =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isLocalNumberOnly               =   bytes[num++];
            // Four bytes at offsets 41 to 44, high byte first, are reversed into the scratch
            // array. Every index is overwritten here. For example, 0x00, 0x00, 0x01, 0x00 gives
            // 256, and a set top bit gives a negative int.
            tempBytes[3] = bytes[num++];
            tempBytes[2] = bytes[num++];
            tempBytes[1] = bytes[num++];
            tempBytes[0] = bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. Local_ID                        =   BitConverter.ToInt32 ( tempBytes, 0 );
            // Offsets 45 to 49 are single bytes.
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. EncryptType                     =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. VoiceHeadNum                    =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. VoiceTailNum                    =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. isRoam                          =   bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. RoamHoldTime                    =   bytes[num++];
            // A fresh array is needed because indexes 2 and 3 still hold Local_ID's upper bytes.
            // Reusing the array would put them into RoamInterTime.
            tempBytes = new byte[4];
            // Offsets 50 and 51 hold a 16-bit value, high byte first, decoded the same way as
            // AppointStartingUpChn.
            tempBytes[1] = bytes[num++];
            tempBytes[0] = bytes[num++];
            xmlMdReadData.D_DM_BaseGroupBuf_Structs_Clone.D_DM_SetUp. RoamInterTime                   =   BitConverter.ToInt32 ( tempBytes, 0 );
            // Moves the cursor past the 88 bytes that follow offset 51. No field is filled from
            // that span.
            num += 88;
        }
    }
}
