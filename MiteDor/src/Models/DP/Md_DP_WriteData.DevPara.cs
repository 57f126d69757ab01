/*
 * Packs the device-parameter group of the write model into a new flat byte buffer,
 * `DalFlashOutBuff`, on the shared `xmlMdWriteData` object, ready to be written to the device's
 * flash. `Flash_DevPara_Init` copies the groups in a fixed order: base parameters, function
 * controls, microphone and voice-control settings, UI controls, system options, then lease
 * settings. A running offset places each value at a fixed position, and reserved stretches between
 * groups are skipped. Multi-byte numbers are written high byte first, taking the low-order bytes
 * of `BitConverter` output on a little-endian host. The method also stamps the current date and
 * time into the model before copying them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using MidaVel;
using MiteDor.Common;

namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {

        //将数据控件中的内容初始化到XML对象中待写入的对象
        public void Flash_DevPara_Init()
        {
            // Running write offset. Every field moves it forward by exactly that field's width, so
            // each value lands at a fixed device offset. Changing one field's width shifts every
            // field after it.
            int myIndex = 0;

            // Scratch array for multi-byte values. Each `BitConverter.GetBytes` call replaces it
            // with a new array sized to the converted value's type.
            byte[] myBytes = new byte[4];

            // A new buffer is allocated on every call, and a new byte array starts all zero. So
            // every reserved range skipped with `myIndex +=` and never written is sent as zero
            // bytes.
            this.xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DEV_SIZE - 2];

            // The nickname takes offsets 0 to 15. The caller adds each string field's width to
            // `myIndex` itself: 16 here, 6 for the passwords, 14 for the date and time.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PhoneNickName, myIndex);
            myIndex += 16;
            // From here through `DebugCommRate`, 23 single-byte settings fill offsets 16 to 38 in
            // this exact order.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.AnaRxGain;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DigRxGain;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VoiceBroadLanguage;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_MD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate;

            //正负25系列频偏
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25);
            // Byte 1 goes first, then byte 0, so the value is stored high byte first at offsets 39
            // and 40. On a little-endian host, a value of 300 (0x012C) is written as 0x01, 0x2C.
            // Only the two low-order bytes of the conversion are used.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];

            //正负20系列频偏
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20);
            // Same two-byte, high-byte-first encoding, at offsets 41 and 42.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];

            //正负12.5系列频偏
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5);
            // Same encoding again, at offsets 43 and 44. That ends the three frequency-offset
            // fields at offset 45.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];

            // `StartEchoInfo` is at offset 45 and the device-password flag at 46.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isDevPassword;
            // The device password takes the 6 bytes at offsets 47 to 52.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DevPassword, myIndex);
            myIndex += 6;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword;
            // The flag before this sits at offset 53. The write-parameter password takes offsets
            // 54 to 59, then its wrong-time count is at 60.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword, myIndex);
            myIndex += 6;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword;
            // The read-parameter flag is at offset 61 and its password takes offsets 62 to 67. The
            // wrong-time count and phone-lock flag follow at 68 and 69.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword, myIndex);
            myIndex += 6;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock;

            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate.Remove(0);
            // The model's programming date is overwritten with today's date before it is copied.
            // The short-date text follows the current culture, so its exact characters vary with
            // system settings. The field reserves 14 bytes at offsets 70 to 83.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = DateTime.Now.ToShortDateString().ToString();
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate, myIndex);
            myIndex += 14;//写入时间
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer.Remove(0);
            // The time is on the 24-hour clock. This field takes 14 bytes at offsets 84 to 97.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = DateTime.Now.ToString("HH:mm:ss");
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer, myIndex);
            myIndex += 14;

            //写入保留字段
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD;
            // Offsets 98 to 103 hold the repeat rule, the voice FEC flag, the call-key setting and
            // the Moto-message flag. Offsets 99 and 101 are written as fixed zeros.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = 0;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = 0;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto;

            //写入IP参数
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Local_IP);
            // The four bytes of the local IP are written in reverse of `BitConverter` order. On a
            // little-endian host, 0xC0A80001 becomes 0xC0, 0xA8, 0x00, 0x01 at offsets 104 to 107,
            // most significant byte first.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[3];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[2];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];
            // The mask uses the same four-byte, high-byte-first encoding, at offsets 108 to 111.
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Mark);
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[3];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[2];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];
            // The port takes only two bytes, high byte first, at offsets 112 and 113.
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Port);
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];
            // The gateway uses the four-byte encoding at offsets 114 to 117. That ends the network
            // block at offset 118.
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_GateWay);
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[3];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[2];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];

            //写入发射话音生成器类型 和 定位 参数
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;
            // `ToneVol` took offset 118. It and the following settings through `CRCCheck` fill
            // offsets 118 to 125, one byte each.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck;

            // Copies exactly 16 elements of `CPSCode` to offsets 126 to 141. The source must hold
            // at least 16 elements, or indexing past its end throws before the rest of the buffer
            // is filled.
            for (int i = 0; i < 16; i++)
            {
                this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CPSCode[i];
            }

            // Five single-byte flags fill offsets 142 to 146.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly;
            // Sends the value of `isBDOnly` to the debug output as it is packed. After this, 56
            // bytes at offsets 147 to 202 are skipped and stay zero.
            cmn_Common.DebugOutput(String.Format("Flash_DevPara_Init: isBDOnly = {0}", xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly));

            //跳过保留字段 56字节
            myIndex += 56;

            //功能控制选择项
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble;
            // The function-control block starts at offset 203 with `isScramble`, so this value is
            // at 204. The block runs 15 bytes, to offset 217.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRoam;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isPrioInterupt;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteMonitor;//远程监听         
            // Offset 210 is always written as zero, between the remote-monitor flag at 209 and the
            // knob-shutdown flag at 211.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = 0;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBanKnobShutdown;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isNarrowBandOnly;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isIPLink_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt_RD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT_RD;
            // Last function-control byte, at offset 217. The 100 bytes that follow, at offsets 218
            // to 317, are skipped and left zero.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA_RD;

            //当功能选择项不够时 00跳过一段保留字段 
            myIndex += 100;

            //写入话麦增益调整和话音控制
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC;
            // The microphone and voice-control block starts at offset 318. This value takes 319,
            // and the block continues one byte per setting to offset 332.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax;
            // A negative gain is stored as its two's-complement byte: -3 + 256 = 253 (0xFD). Zero
            // and positive gains are cast straight to a byte. This internal-mic gain lands at
            // offset 324.
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < 0) this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain+256);
            else this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain;
            // Same sign handling for the external-mic gain, at offset 325.
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < 0) this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain+256);
            else this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;
            // The Bluetooth mic gain uses the same sign handling at offset 331. By contrast, the
            // voice-control gain fields around it are copied without sign handling.
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain < 0) this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain + 256);
            else this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain;
            // Last byte of the microphone block, at offset 332. The following 97 bytes, at offsets
            // 333 to 429, are skipped and stay zero.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain;

            //话麦增益调整和话音控制当功能选择项不够时 00跳过一段保留字段 
            myIndex += 97;

            //写入人机接口控制
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max;
            // The UI-control block starts at offset 430 with `Volume_Max`, so this value is at
            // 431. The block runs 31 bytes, through the vibration flag at 460.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Min;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Open;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkTipsVolume;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkEmVolume;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.InlayMaxTipsVolumeGain;//内置码播最大音量放大系数
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.OutlayMaxTipsVolumeGain;//外接码播分类最大音量
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isTrebleEnhance;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isToneQualityOptimize;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isHideMode;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseTipLight_HM;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseBackLight_HM;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseShake_HM;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseKeyLock_HM;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockTK_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP1_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP2_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK1_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK2_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockPTT_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockChanKnob_KL;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockVolumeKnob_KL;
            // The key-lock delay is at offset 454. The lock flags for the individual keys and
            // knobs above it take offsets 446 to 453.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay;//键盘自动锁定时间
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightTrigger;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;//背光亮度
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;
            // Last UI-control byte, at offset 460. The skip that follows covers 98 bytes, offsets
            // 461 to 558.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration;

            //人机接口控制当功能选择项不够时 00跳过一段保留字段 98bytes 
            myIndex += 98;

            // A second skip right after the first. Together they leave 198 zero bytes, offsets 461
            // to 658, so the system options start at offset 659.
            myIndex += 100;

            //系统选项控制
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand;
            // `CommBand` took offset 659. The system-options block fills 13 bytes, offsets 659 to
            // 671.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType;
            // Last system-option byte, at offset 671. The next 99 bytes, offsets 672 to 770, are
            // skipped and stay zero.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut;

            //当系统选项不够时 00跳过一段保留字段 99bytes 
            myIndex += 99;

            //写入程控机授权

            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease;
            // The lease block starts at offset 771 with `isLease`. The start and stop year, month,
            // day, hour and minute each take one byte, ending at offset 782.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute;
            // The lease day count takes two bytes, high byte first, at offsets 783 and 784. The
            // lease hour and minute follow at 785 and 786.
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay);
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute;
            // The lease-over notice day count uses the same two-byte, high-byte-first encoding at
            // offsets 787 and 788.
            myBytes = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay);
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[1];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = myBytes[0];
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute;
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour;
            // The notice interval minute is the last lease byte, at offset 792. A final 100-byte
            // skip covers offsets 793 to 892, which stay zero in the new buffer.
            this.xmlMdWriteData.DalFlashOutBuff[myIndex++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute;

            //当功能选择项不够时 00跳程控机授权权字段 保留100bytes
            myIndex += 100;
        }
    }
}
