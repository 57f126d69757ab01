/*
 * Decodes the device-parameter block read from the radio's flash into the base-parameter,
 * function-control, microphone/AGC, UI, options and lease sections of
 * xmlMdReadData.D_Dev_GroupBuf_Structs. A single running offset m walks the buffer in a fixed
 * order, and each section ends with a skip over reserved bytes, so every later field's position
 * depends on every earlier read and skip. Multi-byte numbers are assembled in a 4-byte scratch
 * array with the buffer's first byte placed highest before BitConverter.ToInt32. Empty decoded
 * strings are replaced with defaults. The isBDOnly value already held in the target struct before
 * the call decides whether two of the bytes are read or skipped.
 */
using System;
using MidaVel;
using System.IO.Ports;
using MiteDor.Common;

using MiteDor.Models;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_ReadData
    {
        /// <summary>
        /// Fills the shared xmlMdReadData structures in place and returns nothing. Nothing checks
        /// the buffer length: the last read is at index 792, so bytes needs at least 793 entries or
        /// an IndexOutOfRangeException stops decoding partway, with earlier sections already
        /// overwritten. Counting the reserved skips, m ends at 893.
        /// </summary>
        public void UpdateFlash_DevPara_Info(byte[] bytes)
        {
            // m is the read cursor into bytes; i is only a loop counter.
            int m = 0, i = 0;
            // The scratch buffer is reused for every multi-byte value, so bytes left over from an
            // earlier value stay in it unless they are cleared or overwritten.
            byte[] _u32 = new byte[4];

            #region // 基本参数
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = GetStringFromBytes(bytes, m, 16);
            // GetStringFromBytes can return an empty string for this 16-byte field, and in that
            // case a fixed default nickname is stored instead.
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName == "")
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = "我的对讲机";
            }
            // The cursor moves by the full field width no matter how long the decoded string is,
            // which keeps the next field at offset 16.
            m = m + 16;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.AnaRxGain = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DigRxGain = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VoiceBroadLanguage = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_MD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate = bytes[m++];
            // Two-byte values are stored high byte first. With bytes 0x01,0x2C the scratch holds
            // {0x2C,0x01,0,0}, and ToInt32 gives 0x012C = 300 on a little-endian machine. The
            // upper two scratch bytes are still zero from allocation, so 0xFF,0xFF gives 65535,
            // not -1.
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25 = BitConverter.ToInt32(_u32, 0);
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20 = BitConverter.ToInt32(_u32, 0);
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5 = BitConverter.ToInt32(_u32, 0);
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword = bytes[m++];
            // Each of the three password fields is a fixed 6-byte string, and an empty result
            // defaults to "000000".
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword = GetStringFromBytes(bytes, m, 6);
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword == "")
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword = "000000";
            }
            m = m + 6;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword = GetStringFromBytes(bytes, m, 6);
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword == "")
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword = "000000";
            }
            m = m + 6;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword = GetStringFromBytes(bytes, m, 6);
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword == "")
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword = "000000";
            }
            m = m + 6;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock = bytes[m++];
            // The date and time fields are 14 bytes each. When they are empty, the current local
            // date in the culture's short format and the current 24-hour time are used, so the
            // result of reading a blank block depends on when the read runs.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = GetStringFromBytes(bytes, m, 14);
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate == "")
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = DateTime.Now.ToShortDateString().ToString();
            }
            m = m + 14;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = GetStringFromBytes(bytes, m, 14);
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer == "")
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = DateTime.Now.ToString("HH:mm:ss");
            }
            m = m + 14;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD = bytes[m++];
            // The stored byte at offset 101 is stepped over without being read, and isRemoteKill
            // is always set to 0. The m++ still has to run so that CallKeySet stays at offset 102.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRemoteKill = 0;
            m++;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto = bytes[m++];
            for (i = 0; i < 4; i++) _u32[i] = 0;
            // The four IP bytes are also stored high byte first. For example 192,168,1,10 becomes
            // 0xC0A8010A, which does not fit in a positive int and is stored as -1062731510.
            _u32[3] = bytes[m++];
            _u32[2] = bytes[m++];
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Local_IP = BitConverter.ToInt32(_u32, 0);
            _u32[3] = bytes[m++];
            _u32[2] = bytes[m++];
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Mark = BitConverter.ToInt32(_u32, 0);
            // The scratch array is cleared again here because IP_Port fills only the low two
            // bytes. Without the clear, the top two bytes of IP_Mark would end up in the port
            // value.
            for (i = 0; i < 4; i++) _u32[i] = 0;
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Port = BitConverter.ToInt32(_u32, 0);
            // All four scratch bytes are overwritten here, so the clear before the port does not
            // affect the gateway.
            _u32[3] = bytes[m++];
            _u32[2] = bytes[m++];
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_GateWay = BitConverter.ToInt32(_u32, 0);

            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType = bytes[m++];
            // The isBDOnly used here is the value already in the struct from before this call, not
            // the byte further down. When it is 1, LocationMode keeps its previous value and its
            // byte at offset 120 is skipped.
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 1)
            {
                m++;
            }
            else
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = bytes[m++];
            }


            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck = bytes[m++];
            // CPSCode must already be allocated with at least 16 elements. The 16 bytes are copied
            // as they are, at offsets 126 to 141.
            for (i = 0; i < 16; i++) xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CPSCode[i] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = bytes[m++];
            // Once isBDOnly is 1, it stays 1 across later calls whatever the buffer holds. Only
            // when it is not already 1 is it loaded from offset 146.
            if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 1)
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = 1;
                m++;
            }
            else
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = bytes[m++];

            // Skips the reserved tail of the base section, so function control starts at offset
            // 203.
            m += 56;  /* 预留 */
            #endregion
            #region // 功能控制
            // The function-control section runs from offset 203 to 317: 14 flag bytes, one skipped
            // byte, then 100 reserved bytes.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRoam = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isPrioInterupt = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteMonitor = bytes[m++];
            // As with the base-parameter copy, this byte is not read and the flag is always set to
            // 0. The cursor still advances past it so that the later flags stay aligned.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteKill = 0;
            m++;
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBanKnobShutdown = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isNarrowBandOnly = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isIPLink_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT_RD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA_RD = bytes[m++];
            m += 100;
            /* 预留 */
            #endregion

            #region // 麦克自动增益控制
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC = bytes[m++];
            // The microphone section starts at offset 318, with isDigMicAGC read from that offset.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax = bytes[m++];
            // The gain byte is read as a signed two's-complement value. For example 0xF6 (246) is
            // above 127, so 246 - 256 = -10 is stored, while 0x0A stays 10.
            if (bytes[m] > 127)
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = (SByte)(bytes[m] - 256);
            }
            else
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = (SByte)bytes[m];
            }

            // The sign conversion reads bytes[m] without moving the cursor, so the advance is done
            // here on its own. Leaving it out would shift every later field by one.
            m++;

            // Same signed decoding as the built-in gain, applied to the byte at offset 325.
            if (bytes[m] > 127)
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = (SByte)(bytes[m] - 256);
            }
            else
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = (SByte)bytes[m];
            }

            m++;

            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel = bytes[m++];

            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = bytes[m++];

            // The third signed gain is at offset 331, and the same decoding applies.
            if (bytes[m] > 127)
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain = (SByte)(bytes[m] - 256);
            }
            else
            {
                xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain = (SByte)bytes[m];
            }

            m++;


            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain = bytes[m++];

            // Skips reserved bytes so that the microphone section spans 112 bytes and UI control
            // starts at offset 430.
            m += 97;/* 预留 */

            #endregion
            #region // UI控制
            // The UI section holds 31 consecutive one-byte settings at offsets 430 to 460. No
            // range checks are made, so any byte value from 0 to 255 is stored as is.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Min = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Open = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkTipsVolume = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkEmVolume = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.InlayMaxTipsVolumeGain = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.OutlayMaxTipsVolumeGain = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isTrebleEnhance = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isToneQualityOptimize = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isHideMode = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseTipLight_HM = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseBackLight_HM = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseShake_HM = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseKeyLock_HM = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockTK_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP1_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP2_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK1_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK2_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockPTT_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockChanKnob_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockVolumeKnob_KL = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightTrigger = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration = bytes[m++];
            // Writes the decoded backlight mode to the debug output. This does not change the
            // cursor or any stored field.
            cmn_Common.DebugOutput($"UpdateFlash_DevPara_Info: BackLightMode = {xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode}");
            // Reserved bytes bring the UI section to 129 bytes, so the next block starts at offset
            // 559.
            m += 98; /* 预留 */
            #endregion
            #region // RT控制
            // None of the 100 bytes of this block are decoded. The block is only skipped, which
            // moves the options section to offset 659.
            m += 100;
            #endregion
            #region // 选件/业务控制开关
            // The options section holds 13 one-byte settings at offsets 659 to 671, followed by 99
            // reserved bytes, so the lease block starts at offset 771.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut = bytes[m++];
            m += 99;
            #endregion
            #region // 租赁参数
            // The lease start and stop times are stored one byte per component, at offsets 771 to
            // 782. They are copied without being checked or turned into a date.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute = bytes[m++];
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay = 0;
            // LeaseDay is fixed at 0 whatever the buffer holds, and hour and minute come from
            // offsets 785 and 786.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute = bytes[m++];
            _u32[1] = bytes[m++];
            _u32[0] = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay = 0;
            // As with LeaseDay, the reminder day is fixed at 0. The reminder hour, minute and
            // interval bytes follow at offsets 787 to 790.
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour = bytes[m++];
            xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute = bytes[m++];
            // The final reserved skip brings m to 893. This is the total size of the block the
            // method expects, even though m is not used after this.
            m += 100;
            #endregion
        }
    }
}
