/*
 * Serializes the device parameter groups in xmlMdWriteData.D_Dev_GroupBuf_Structs into the flat
 * byte image DalFlashOutBuff, in a fixed order with fixed gaps. Flash_DevPara_Init allocates a
 * fresh zero-filled buffer. It then walks one running offset through seven blocks: base
 * parameters, function control, microphone and vocoder, UI control, a work-settings block that
 * writes nothing, options, and lease. Byte fields are copied as they are. Multi-byte numbers go in
 * with BitConverter's bytes reversed, and strings go through FlashOutBuff_16_Init at the current
 * offset. Each call also rewrites the stored programming date and time strings before they are
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DataProc_Dll       
{
    // 测试写入模块
    public partial class Md_DP_WriteData
    {
        /// <summary>
        ///  Flash_DevPara_Init--初始化Flash参数缓存
        ///          
        /// </summary>
        public void Flash_DevPara_Init()
        {

            // Running write position. Every single-byte store post-increments it, while string
            // slots and gaps add their width by hand, so the position of every later field depends
            // on every earlier step in this method.
            int offset = 0;
            // Scratch array that each BitConverter.GetBytes call below replaces; its length then
            // follows the type of the converted value, and only the indexes read after each call
            // must exist.
            byte[] DatBuf = new byte[4];

            // A new array is allocated on every call, so earlier contents are dropped and every
            // byte not written below, including all gap bytes, is zero. The highest index written
            // is 792 (traced through the offsets below), so DEV_SIZE - 2 must be at least 793 or a
            // store throws IndexOutOfRangeException.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DEV_SIZE - 2];
            ///设备测试参数缓存初始化
            //设备基本参数
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName, offset); offset += 16;
            // The nickname slot took offsets 0 to 15, so these fourteen single-byte base fields
            // fill offsets 16 through 29.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.AnaRxGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DigRxGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VoiceBroadLanguage;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_MD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD;

            // The device-type byte at offset 30 is always written as 0 and no struct value is read
            // for it; keeping the slot holds every later field in place.
            xmlMdWriteData.DalFlashOutBuff[offset++] = 0;//设备类型

            // These eight fields fill offsets 31 through 38.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate;
            // Each tone offset takes two bytes, and only DatBuf[0] and DatBuf[1] are used.
            // GetBytes returns host byte order, so storing [1] before [0] puts the high byte first
            // on a little-endian host: 0x0123 becomes 01 23. The three offsets occupy 39 to 44.
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            // These two bytes sit at offsets 45 and 46, just ahead of the device password slot.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword;
            // The device password starts at 47. Offset is passed by value and then advanced by a
            // fixed 6 to 53, however many bytes the helper stores, so the write-password flag that
            // follows always lands at 53.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword, offset); offset += 6;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword;
            // Same fixed 6-byte slot pattern, here offsets 54 to 59, with the two bytes after it
            // at 60 and 61.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword, offset); offset += 6;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword;
            // The read password slot covers offsets 62 to 67; the two flags after it take 68 and
            // 69, so the date slot starts at 70.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword, offset); offset += 6;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock;
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate.Remove(0);
            // ToShortDateString follows the current culture, so the stored text and its length can
            // differ between machines. Only the 14-byte slot width, offsets 70 to 83, is fixed by
            // this method.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = System.DateTime.Now.ToShortDateString().ToString();
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate, offset); offset += 14;
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer.Remove(0);
            // Each call overwrites ProgrameTimer with the current time, and ProgrameDate likewise
            // above.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = System.DateTime.Now.ToString("HH:mm:ss");
            // The time text built with the HH:mm:ss pattern goes in the 14-byte slot at offsets 84
            // to 97, leaving offset at 98.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer, offset); offset += 14;
            // These six single-byte fields fill offsets 98 through 103.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRemoteKill;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto;
            // Address, mask and gateway each take four bytes written from DatBuf[3] down to
            // DatBuf[0]. On a little-endian host that is most significant byte first: 0x01020304
            // is stored as 01 02 03 04. Local_IP fills 104 to 107 and IP_Mark 108 to 111.
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Local_IP);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[3]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[2]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Mark);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[3]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[2]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            // Two bytes of the port, DatBuf[1] then DatBuf[0], go to offsets 112 and 113; on a
            // little-endian host 8080 (0x1F90) is stored as 1F 90.
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Port);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            // The gateway uses the same reversed four-byte order, at offsets 114 to 117.
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_GateWay);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[3]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[2]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];
            // The remaining seven base fields occupy 118 through 124, so offset is 125 when the
            // base block ends.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian;
            // A 78-byte zero gap moves offset from 125 to 203, where the function-control block
            // begins. Adding or removing a base field without adjusting this gap shifts every
            // later block.
            offset += 78;
            //通用测试控制参数
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble;
            // The function-control block runs from isScramble at 203 through offset 217. The
            // 100-byte gap after it puts the microphone and vocoder block at 318.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRoam;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isPrioInterupt;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteMonitor;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteKill;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBanKnobShutdown;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isNarrowBandOnly;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isIPLink_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA_RD;
            offset += (100);
            //麦克风与声码器测试参数
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC;
            // The microphone block begins with isDigMicAGC at 318, and the four flags and two AGC
            // range bytes fill 318 to 323.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax;
            // A gain below zero is stored as an 8-bit two's-complement byte by adding 256: -6
            // becomes 250 (0xFA), while non-negative gains are cast directly. InLayMicGain goes to
            // offset 324 and OutLayMicGain to 325.
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < 0)
                xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain + 256);
            else
                xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain;
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < 0)
                xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain + 256);
            else
                xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain;

            // These five bytes fill offsets 326 through 330.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;
            // Same two's-complement handling for the Bluetooth microphone gain at offset 331; its
            // voice-control gain follows at 332.
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain < 0)
                xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain + 256);   //补码负数
            else
                xmlMdWriteData.DalFlashOutBuff[offset++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain;
            // A 97-byte gap moves offset from 333 to 430, where the UI block starts.
            offset += (97);
            //设备UI相关控制参数
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max;
            // The UI block starts with Volume_Max at 430, and its 31 single bytes fill offsets 430
            // through 460.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Min;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Open;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkTipsVolume;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkEmVolume;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.InlayMaxTipsVolumeGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.OutlayMaxTipsVolumeGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isTrebleEnhance;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isToneQualityOptimize;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isHideMode;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseTipLight_HM;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseBackLight_HM;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseShake_HM;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseKeyLock_HM;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockTK_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP1_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP2_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK1_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK2_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockPTT_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockChanKnob_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockVolumeKnob_KL;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightTrigger;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration;
            // A 98-byte gap follows the UI block, then 100 more bytes for the work-settings block,
            // which stores nothing. Offset goes from 461 to 559 and then to 659, and that whole
            // range stays zero.
            offset += 98;
            //设备工作设定控制
            offset += (100);
            //GPS设定控制及报警设定控制      
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand;
            // The options block starts with CommBand at 659, and its 13 single bytes fill offsets
            // 659 through 671.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle;      //倾斜报警
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect;       //高频开启检测

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType;        //声光报警
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType;      //GPS
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut;      //数字话务输出开/关
            // A 99-byte gap moves offset from 672 to 771, where the lease block starts.
            offset += (99);
            // The lease flag sits at 771 and the time type at 772. The start time bytes take 773
            // to 777 and the stop time bytes 778 to 782, one byte per unit.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease;   //租赁开/关

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear;       //租赁时间启用
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear;       //租赁时间停用
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute;

            // LeaseDay is written as two bytes in the same reversed order, high first on a
            // little-endian host: 365 (0x016D) is stored as 01 6D at offsets 783 and 784. Its hour
            // and minute follow at 785 and 786.
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];      //使用期限
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute;

            // LeaseOverTipsDay uses the same two-byte order at 787 and 788, with its hour and
            // minute at 789 and 790.
            DatBuf = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay);
            xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[1]; xmlMdWriteData.DalFlashOutBuff[offset++] = DatBuf[0];  //过期报警时间
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute;

            // The interval hour and minute are the last bytes written, at 791 and 792, leaving
            // offset at 793.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour;       //步进时间
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute;

            // Reserves the 100 positions after the lease fields, 793 to 892. Nothing is stored
            // there, so any part of that range inside the buffer stays zero.
            offset += (100);
        }
    }
}
