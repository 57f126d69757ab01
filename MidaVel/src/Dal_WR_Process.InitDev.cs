/*
 * Normalizes the device settings held in xmlDalWRProcess.D_Dev_GroupBuf_Structs in place, working
 * through the BasePara, FuncCtrl, MIC_VC, UICtrl, Options and Lease groups in turn. Each numeric
 * field is compared with its allowed range, and an out-of-range value is replaced with a fixed
 * value. Some fields get a default, others are clamped to their limit. Strings are given a default
 * when empty and cut down when too long. Each check reads and writes only its own field, so the
 * order of the checks does not change the result, and a second run changes nothing.
 */
using System;
using System.Collections.Generic;

namespace MidaVel
{
    public partial class Dal_WR_Process
    { 
        /*
       * 函数介绍：初始化参数值
       * 输入参数：无
       * 输出参数：无
       * 返回值  ：无
       */
        private void InitPara_Dev()
        {
            // The nickname must be non-null because Length is read directly. An empty name gets
            // the fixed default text. A name longer than 16 UTF-16 units keeps only its first 16,
            // so an 18-character name loses its last two characters.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName.Length == 0)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = "我的对讲机";
            else if(xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName.Length  > 16)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName = xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName.Remove(16);

            // The three squelch levels are checked only against an upper bound of 9. A value of 10
            // or more becomes 2, and anything not above 9 is kept as it is.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust > 9)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust = 2;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust > 9)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust = 2;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust > 9)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust = 2;
            // The custom and low power levels must lie in 1..50 inclusive, and a value outside
            // falls back to 30. For example, 0 becomes 30, 50 is kept and 51 becomes 30.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust > 50 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust = 30;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust > 50 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust = 30;
            // The high power level has a lower bound of 2 rather than 1 and a fallback of 10
            // rather than 30. So 1 becomes 10, while the same 1 is kept for the low and custom
            // levels.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust > 50 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust < 2)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust = 10;
            // Both receive gains allow values up to 100, and anything larger is reset to 0 rather
            // than clamped to 100.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.AnaRxGain > 100)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.AnaRxGain = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DigRxGain > 100)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DigRxGain = 0;

            // These two flags fall back to 1, not 0 as most other flags do. Any value above 1
            // therefore turns the option on.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD = 1;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD = 1;
            // The display language and the voice broadcast language are two-valued fields checked
            // separately. A value above 1 in either goes back to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VoiceBroadLanguage > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VoiceBroadLanguage = 0;

            // The three work-mode fields and the dialing rule type each accept only 0 or 1. Any
            // value above 1 is reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_MD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_MD = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType = 0;

            // The polite type is clamped to 1 rather than reset to 0, so an out-of-range value
            // keeps the higher of its two settings.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType = 1;

            // The radio-silent and the three tone flags are on/off values. Anything above 1 turns
            // the flag off.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone = 0;

            // Both serial rates accept 0..5, but they repair an out-of-range value differently. A
            // value of 7 becomes 0 for the GPS rate and 5 for the debug rate, which is clamped
            // rather than reset.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate > 5)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate > 5)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate = 5;
            // Each tone frequency offset has its own window with a shared lower bound of 150, and
            // its fallback sits just below that window's upper limit. For this first field, 150
            // and 750 are kept, while 100 or 800 both become 700.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25 > 750 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25 < 150)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25 = 700;
            // Here the window is 150..600, with a fallback of 550.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20 > 600 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20 < 150)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20 = 550;
            // Here the window is 150..450, with a fallback of 400.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5 > 450 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5 < 150)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5 = 400;

            // The start echo flag is reset to 0 when it is above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo = 0;

            // This on/off flag is checked separately from the password text below. Repairing one
            // never changes the other.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword = 0;

            // The device password must be non-null. An empty one gets the fixed six-character
            // default, and a longer one keeps its first six characters. A password shorter than
            // six characters but not empty is left as it is, so "12" stays "12".
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword.Length == 0)
            {
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword = "000000";
            }
            else if(xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword.Length  > 6)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword = xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword.Remove(6);

            // This enable flag is independent of the write-password text that follows.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword = 0;

            // The write password follows the same rule as the device password: an empty value gets
            // the default, and a longer one is truncated to six characters.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword.Length == 0)
            {
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword = "000000";
            }
            else if(xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword.Length  > 6)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword = xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword.Remove(6);

            // The wrong-attempt count for writing is allowed up to 10. A value of 11 or more is
            // reset to 0 rather than clamped.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime > 10)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime = 0;

            // The read-password flag and text mirror the write-password pair above.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword = 0;

            // An empty read password gets the default, and one longer than six characters is cut
            // to six.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword.Length == 0)
            {
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword = "000000";
            }
            else if(xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword.Length > 6)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword = xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword.Remove(6);

            // The wrong-attempt count for reading follows the same rule as for writing: anything
            // above 10 becomes 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime > 10)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime = 0;

            // The lock flag goes back to 0 if it is above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock = 0;

            // A programming date that is empty or longer than 14 characters is replaced with
            // today's date. ToShortDateString formats it with the current culture, so the stored
            // text depends on the machine's regional settings. The trailing ToString returns the
            // same string.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate.Length == 0 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate.Length > 14)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = System.DateTime.Now.ToShortDateString().ToString();

            // The same length rule of 1 to 14 characters applies to the time, on the 24-hour clock.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer.Length == 0 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer.Length > 14)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = System.DateTime.Now.ToString("HH:mm:ss");

            // The repeat rule and the modify-channel flag are each two-valued and reset to 0 when
            // above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD = 0;

            // The voice FEC flag is clamped to 1, so an out-of-range value leaves the feature
            // enabled.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD = 1;

            // This is the BasePara copy of the remote-kill flag. The FuncCtrl group has its own
            // field of the same name, and that one is checked separately further down.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRemoteKill > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRemoteKill = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet = 0;

            // This field accepts four values, 0 through 3, unlike the neighbouring two-valued
            // flags. A value of 4 or more becomes 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto > 3)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto = 0;

            // The tone volume allows 0..31, and anything above 31 falls back to the midpoint value
            // 16 rather than to either end.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol > 31)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol = 16;

            // The vocoder type, location mode, base-station flag, dial rule and message type are
            // all two-valued and reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType = 0;

            // The endian flag is reset to 0 when it holds anything other than 0 or 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian = 0;

            // The CRC check flag is clamped to 1 rather than reset to 0, so an invalid value keeps
            // checking switched on.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck = 1;

            // The record and voice broadcast flags are reset to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark = 0;

            // The server tone flag is clamped to 1, which matches the handling of the CRC and FEC
            // flags.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone = 1;

            // The BD-only flag is reset to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly = 0;

            // Checks for the FuncCtrl group start here. All of its fields are on/off flags that go
            // back to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRoam > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRoam = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isPrioInterupt > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isPrioInterupt = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteMonitor > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteMonitor = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteKill > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteKill = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBanKnobShutdown > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBanKnobShutdown = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isNarrowBandOnly > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isNarrowBandOnly = 0;

            // The _RD fields from here on are separate from the like-named fields above, and each
            // pair is validated on its own.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isIPLink_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isIPLink_RD = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble_RD = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt_RD = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT_RD = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA_RD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA_RD = 0;

            // Checks for the MIC_VC group start here, beginning with the AGC and feedback flags.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD = 0;

            // The minimum and maximum AGC ranks have different upper bounds, 24 and 20, and are
            // never compared with each other. A minimum of 22 and a maximum of 12 therefore both
            // pass unchanged.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin > 24)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin = 10;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax > 20)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax = 12;

            // Unlike most checks, these two gains are checked at both ends, -12..35, so negative
            // values are valid here. A value of -13 or 36 becomes 12.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain > 35 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < -12)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain = 12;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain > 35 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < -12)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain = 12;

            // Both voice-control gains accept values up to 10 and fall back to 3.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain > 10)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain = 3;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain > 10)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain = 3;
            // The voice-control hold time accepts values up to 30 and falls back to 3.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime > 30)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime = 3;

            // The voice-control mic selection is two-valued and reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel = 0;

            // The output gain accepts values up to 30 and falls back to 10.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain > 30)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain = 10;

            // The Bluetooth mic gain uses the same -12..35 window as the other mic gains, but its
            // fallback is 0 rather than 12.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain > 35 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain < -12)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain = 0;

            // The Bluetooth voice-control gain follows the same rule as the other voice-control
            // gains: values up to 10, fallback 3.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain > 10)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain = 3;

            // Checks for the UICtrl group start here. The maximum volume is held to 5..8 and the
            // minimum to no more than 4. After both checks the maximum is therefore above the
            // minimum, so a maximum of 3 becomes 8 while a minimum of 3 is kept.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max > 8 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max < 5)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max = 8;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Min > 4)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Min = 0;
            // The opening volume is checked only against 8 and not against the minimum or maximum
            // just repaired. A minimum of 4 with an opening volume of 3 both pass.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Open > 8)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Open = 3;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkTipsVolume > 8)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkTipsVolume = 3;
            // The emergency volume is clamped to 8, while the tips volume above is reset to 3.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkEmVolume > 8)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkEmVolume = 8;
            // Both maximum tips volume gains allow values up to 24 and fall back to 12.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.InlayMaxTipsVolumeGain > 24)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.InlayMaxTipsVolumeGain = 12;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.OutlayMaxTipsVolumeGain > 24)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.OutlayMaxTipsVolumeGain = 12;
            // The treble and tone-quality flags are reset to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isTrebleEnhance > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isTrebleEnhance = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isToneQualityOptimize > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isToneQualityOptimize = 0;

            // The tone-quality optimization value must lie in 1..30 and falls back to 10. A value
            // of 0 counts as out of range.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV > 30 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV = 10;

            // The hide-mode flag is reset to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isHideMode > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isHideMode = 0;

            // These four sub-flags of hide mode are validated on their own, whatever value the
            // hide-mode flag has.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseTipLight_HM > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseTipLight_HM = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseBackLight_HM > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseBackLight_HM = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseShake_HM > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseShake_HM = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseKeyLock_HM > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseKeyLock_HM = 0;

            // The master key-lock flag and the per-key lock flags below are independent. Each one
            // goes back to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockTK_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockTK_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP1_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP1_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP2_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP2_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK1_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK1_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK2_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK2_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockPTT_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockPTT_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockChanKnob_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockChanKnob_KL = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockVolumeKnob_KL > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockVolumeKnob_KL = 0;

            // The key-lock delay and the backlight delay below share the window 5..60 and the
            // fallback 10.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay > 60 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay < 5)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay = 10;

            // The backlight mode allows three values, 0..2, and out-of-range values are clamped to
            // 2.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode > 2)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode = 2;

            // The backlight delay accepts 5..60, and a value outside that window becomes 10.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay > 60 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay < 5)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay = 10;

            // The backlight trigger is two-valued and reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightTrigger > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightTrigger = 0;

            // The backlight value must lie in 1..64, so 0 and 65 both become 30.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal > 64 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal = 30;

            // The day/night display setting and the vibration flag are two-valued and reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration = 0;

            // Checks for the Options group start here. The band field accepts 19 values, 0..18,
            // and anything above 18 becomes 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand > 18)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand = 0;

            // The FIR mode allows four values, 0..3.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode > 3)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode = 0;

            // The FIR close time allows values up to 60 and resets to 0 above that.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime > 60)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime = 0;

            // The speech PA flag is reset to 0 when above 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA = 0;

            // The alarm angle and alarm trigger each allow three values, 0..2, and reset to 0
            // above that.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle > 2)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger > 2)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger = 0;

            // The two Bluetooth flags are two-valued and reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect = 0;

            // The alarm type allows three values, 0..2, and resets to 0 above that.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType > 2)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType = 0;

            // The hold time allows values up to 30 and falls back to 5. The delay below allows up
            // to 15 and falls back to 7.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime > 30)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime = 5;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay > 15)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay = 7;

            // The GPS type allows three values, 0..2. The digital voice output flag that follows
            // is two-valued.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType > 2)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType = 0;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut = 0;

            // Checks for the Lease group start here, beginning with the lease flag and the time
            // type.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType > 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType = 0;

            // The start year is checked only against 255 and falls back to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear > 255)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear = 0;

            // Month and day are each checked on their own range and not against each other. Month
            // 2 with day 31 passes, while month 0 or day 0 becomes 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth > 12 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth = 1;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay > 31 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay = 1;

            // The start hour allows 0..23 and the start minute 0..59. Each resets to 0 when out of
            // range.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour > 23)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute > 59)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute = 0;

            // The stop date and time use the same ranges and fallbacks as the start fields, and no
            // check compares stop with start.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear > 255)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth > 12 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth = 1;
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay > 31 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay = 1;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour > 23)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute > 59)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute = 0;

            // The lease length in days must lie in 1..9999, so 0 and 10000 both become 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay > 9999 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay = 1;

            // The lease hour and minute use the usual 0..23 and 0..59 ranges.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour > 23)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute > 59)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute = 0;

            // The days value for the over-lease tips uses the same 1..9999 window as the lease
            // length, with a fallback of 1.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay > 9999 || xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay < 1)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay = 1;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour > 23)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour = 0;

            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute > 59)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute = 0;

            // The tips interval hour and minute use the 0..23 and 0..59 ranges. There is no check
            // that the interval is non-zero, so both can be 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour > 23)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour = 0;

            // This is the last field checked, and each out-of-range value is reset to 0.
            if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute > 59)
                xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute = 0;
        }
    }

}
