/*
 * Builds a byte image of the device-wide parameters in DalFlashOutBuff, with each field at a fixed
 * flash offset. One running index walks the image: each field is written at the index, which then
 * moves on by the field's width, and fixed skips jump over unused ranges so that each group (base
 * parameters, encryption and call functions, microphone, UI, module options, lease) starts at its
 * set offset. Most values are read from D_Dev_GroupBuf_Structs, while the phone nickname and the
 * whole-device password enable and password are read from D_Dev_GroupBuf_Structs_Clone. Multi-byte
 * numbers are stored high byte first on a little-endian host. The method also writes the current
 * date and time back into the source structure before copying them into the image.
 */
using System.Windows.Forms;
using MidaVel;
using System;


namespace MiteDor.Models.DP
{
    public partial class Md_DP_WriteData
    {
        #region //字段属性

        #endregion

        /// <summary>
        /// Rebuilds the whole image on every call. The writes reach offset 0x318, so
        /// XmlDal.DEV_SIZE - 2 must be at least 0x319 (793) or the indexer throws
        /// IndexOutOfRangeException, and CPSCode must hold at least 16 entries. The order of the
        /// statements below is the layout itself: adding, removing or moving a write shifts every
        /// later field unless a nearby skip changes by the same amount.
        /// </summary>
        public void Flash_DevPara_Init_Clone()
        {
            // Running flash offset. After each write it equals the offset named in the next
            // Flash[...] comment, which lets the layout be checked by hand.
            int i = 0;
            // Scratch array for BitConverter output. Each GetBytes call replaces it with a new
            // array sized to the value's type, so this first allocation is overwritten before it
            // is ever read.
            byte[] us_temp = new byte[4];

            // A new array starts all zero, so every range jumped by an i += skip below stays 0 in
            // the image, and nothing from an earlier call carries over.
            xmlMdWriteData.DalFlashOutBuff = new byte[XmlDal.DEV_SIZE-2];

            //Flash[0x00]手机呼号
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PhoneNickName, i);
            // The slot width comes from this increment, not from how many bytes
            // FlashOutBuff_16_Init writes, so the squelch byte always lands at 0x10.
            i += 16;
            //Flash[0x10]开门限调整参数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchOpenAdjust;
            //Flash[0x11]低门限调整参数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchLowAdjust;
            //Flash[0x12]杂散抑制
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.SquelchDeepAdjust;
            //Flash[0x13]自定义功率调整参数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerCustomAdjust;
            //Flash[0x14]低功率调整参数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerLowAdjust;
            //Flash[0x15]高功率调整参数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PowerHighAdjust;
            //Flash[0x16]模拟接收增益调整
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.AnaRxGain;
            //Flash[0x17]I数字接收增益调整
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DigRxGain;
            //Flash[0x18]补足本端监听成品
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalMonitor_RD;
            //Flash[0x19]补足本端优先占用
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isLocalPTTPrio_RD;
            //Flash[0x1A]菜单语言
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Language;
            //Flash[0x1B]语音广播语言
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VoiceBroadLanguage;
            //Flash[0x1C]模拟信道默认工作方式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_MD;
            //Flash[0x1D]数字PXXX信道默认工作方式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_PD;
            //Flash[0x1E]数字RXXX信道默认工作方式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WorkMode_RD;
            //Flash[0x1F]汉字拨号规则
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType;
            //Flash[0x20]礼貌用语
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType;
            //Flash[0x21]无线静默
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent;
            //Flash[0x22]按键音
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone;
            //Flash[0x23]消息音
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone;
            //Flash[0x24]呼叫音
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone;
            //Flash[0x25]GPS串口速率
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate;
            //Flash[0x26]调试串口速率BPS值
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate;
            //Flash[0x27]25k频偏调整
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25);
            // High byte goes first. On a little-endian host GetBytes puts the low byte first, so
            // 0x1234 yields {0x34, 0x12} and is stored as 0x12 at 0x27 and 0x34 at 0x28. The 20k
            // and 12.5k offsets below use the same order at 0x29 and 0x2B.
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x29]20k频偏调整
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20);
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x2B]12.5k频偏调整
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5);
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x2D]启动回显
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo;
            //Flash[0x2E]整机密码使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isDevPassword;
            //Flash[0x2F]整机密码
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DevPassword, i);
            // Six bytes (0x2F to 0x34) are reserved for the password, so the write-password enable
            // falls at 0x35. The write and read passwords below use six-byte slots the same way.
            i += 6;
            //Flash[0x35]程控改写密码使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword;
            //Flash[0x36]程控改写密码
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword, i);
            // Write-password slot covers 0x36 to 0x3B, leaving the index at 0x3C for the retry
            // count.
            i += 6;
            //Flash[0x3C]密码试探次数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime;
            //Flash[0x3D]程控读取密码使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword;
            //Flash[0x3E]程控读取密码
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword, i);
            // Read-password slot covers 0x3E to 0x43, so the retry count lands at 0x44 and the
            // power-on lock at 0x45.
            i += 6;
            //Flash[0x44]密码试探次数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime;
            //Flash[0x45]带密码开关机使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock;
            //Flash[0x46]制作日期
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate.Remove(0);
            // Replaces the stored date in the source structure with today's date, so building the
            // image changes the model as a side effect. ToShortDateString follows the current
            // culture, so the text and its length vary; the slot reserved below is 14 bytes (0x46
            // to 0x53).
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = DateTime.Now.ToShortDateString().ToString();
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate, i);
            // A fixed advance of 14 puts the time at 0x54 however long the date string was.
            i += 14;
            //Flash[0x54]制作时间
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer.Remove(0);
            // Same pattern with a 24-hour HH:mm:ss string, for example 14:05:09 under a culture
            // whose time separator is a colon, placed in a 14-byte slot at 0x54 to 0x61.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = DateTime.Now.ToString("HH:mm:ss");
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer, i);
            // Index is now 0x62, where single-byte fields resume with the repeat rule.
            i += 14;
            //Flash[0x62]中继重发规则
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD;
            //Flash[0x63] 备用
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            //Flash[0x64] 数字语音FEC10表功能 1有效，0无效
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD;
            //Flash[0x65] 数字强制校验
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            //Flash[0x66]键精呼叫键
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet;
            //Flash[0x67]走直连信令
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto;
            //Flash[0x68]本机IP地址
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Local_IP);
            // The 32-bit value is stored most significant byte first. On a little-endian host
            // 0x01020304 gives GetBytes {04, 03, 02, 01}, written as 01 02 03 04 at 0x68 to 0x6B.
            // The mask and gateway below follow the same order.
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x6C]IP子网掩码
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Mark);
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x70]IP端口
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Port);
            // The port takes only two bytes, high then low, at 0x70 to 0x71, so the gateway starts
            // at 0x72 rather than 0x74.
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x72]默认网关
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_GateWay);
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[3];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[2];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            //Flash[0x76]提示音音量
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;
            //Flash[0x77]声码器类型
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;
            //Flash[0x78]定位器协议类型
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;
            //Flash[0x79]基站应用
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation;
            //Flash[0x7A]DM拨打规则
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule;
            //Flash[0x7B]DM消息发送方式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType;
            //Flash[0x7C]BID与Tail端序
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian;
            //Flash[0x7D]CRC校验
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CRCCheck;
            //Flash[0x7E]CPS查看码
            for (int z = 0; z < 16; z++)
            {
                // Copies exactly 16 entries into 0x7E to 0x8D. A shorter CPSCode throws here, and
                // entries past the sixteenth are not copied.
                xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CPSCode[z];
            }
            //Flash[0x8E]录音回放使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRecord;
            //Flash[0x8F]语音广播使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceBro;
            //Flash[0x90]空闲扫描
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isIdleShark;
            //Flash[0x91]信令提示音使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isServerTone;
            //Flash[0x92]静音功能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly;
            // Jumps from 0x93 over 56 zero bytes to 0xCB, the start of the encryption and
            // group-call block.
            i += 56;
            //加密与组呼
            //Flash[0xCB]加扰 
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble;
            //Flash[0xCC]基本加密
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt;
            //Flash[0xCD]高级加密QT
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT;
            //Flash[0xCE]高级加密DMRA
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA;
            //Flash[0xCF]漫游
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRoam;
            //Flash[0xD0]优先打断
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isPrioInterupt;
            //Flash[0xD1]远程监听
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isRemoteMonitor;
            //Flash[0xD2]
            xmlMdWriteData.DalFlashOutBuff[i++] = 0;
            //Flash[0xD3]旋钮关机
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBanKnobShutdown;
            // These six flags have no offset comments; in this order they fill 0xD4 to 0xD9, right
            // after the knob-shutdown byte at 0xD3.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isNarrowBandOnly;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isIPLink_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isBasicEncrypt_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptQT_RD;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isSeniorEncryptDMRA_RD;
            // Skips 100 bytes, moving the index from 0xDA to 0x13E, where the transmit and
            // microphone block begins.
            i += 100;
            //发射相关
            //Flash[0x13E]动态内置话筒AGC
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC;
            //Flash[0x13F]模拟内置话筒AGC
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC;
            //Flash[0x140]声音反馈
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl;
            //Flash[0x141]话柄插入开话筒
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD;
            //Flash[0x142]AGC动态范围 Min
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin;
            //Flash[0x143]AGC动态范围 Max
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax;
            //Flash[0x144]内置话筒增益
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < 0)
            {
                // A negative gain is stored as its two's-complement byte: -3 + 256 = 253 (0xFD),
                // which a signed reader gets back as -3. Values from 0 upward are stored as they
                // are. Nothing here clamps the range, so only -128 to 255 come through with their
                // intended meaning.
                xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain + 256);
            }
            else
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain;
            }
            //Flash[0x145]话柄话筒增益
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < 0)
            {
                // Handset microphone gain uses the same sign conversion, so -1 becomes 255 at
                // 0x145.
                xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain + 256);
            }
            else
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain;
            }
            //Flash[0x146]声控灵敏度内置话筒
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain;
            //Flash[0x147]声控灵敏度外置麦克风
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain;
            //Flash[0x148]声控保持时间
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime;
            //Flash[0x149]保留，放麦克风选择菜单备用
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel;
            //Flash[0x14A]话筒声音增益
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;
            //Flash[0x14B]蓝牙Mic原声增益
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain < 0)
            {
                // Bluetooth microphone gain at 0x14B uses the same two's-complement conversion as
                // the two gains above.
                xmlMdWriteData.DalFlashOutBuff[i++] = (byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain + 256);
            }
            else
            {
                xmlMdWriteData.DalFlashOutBuff[i++] = (byte)xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain;
            }
            //Flash[0x14C]蓝牙Mic声控灵敏度增益
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain;
            // Index is 0x14D here; skipping 97 bytes brings it to 0x1AE for the UI block.
            i += 97;
            //UI菜单
            //Flash[0x1AE]音量键指示灯
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max;
            // Volume_Max, Volume_Min and Volume_Open take 0x1AE, 0x1AF and 0x1B0 in that order,
            // which is why the next comment names 0x1B1.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Min;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Open;
            //Flash[0x1B1]系统管理器提示音
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkTipsVolume;
            //Flash[0x1B2]系统管理器报警音
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.TrunkEmVolume;
            //Flash[0x1B3]内置扬声器最大提示音增益
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.InlayMaxTipsVolumeGain;
            //Flash[0x1B4]外置扬声器最大提示音增益
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.OutlayMaxTipsVolumeGain;
            //Flash[0x1B5]音质增强
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isTrebleEnhance;
            //Flash[0x1B6]音质优化
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isToneQualityOptimize;
            //Flash[0x1B7]音质优化最大音量
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.ToneQualityOptimizeMaxV;
            //Flash[0x1B8]隐藏模式使能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isHideMode;
            //Flash[0x1B9]关闭提示灯灯光模式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseTipLight_HM;
            //Flash[0x1BA]关闭背光灯灯光模式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseBackLight_HM;
            //Flash[0x1BB]关闭震动
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseShake_HM;
            //Flash[0x1BC]关闭按键锁
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isCloseKeyLock_HM;
            //Flash[0x1BD]按键锁功能
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isKeyLock;
            //Flash[0x1BE]锁TK
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockTK_KL;
            //Flash[0x1BF]锁P1键
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP1_KL;
            //Flash[0x1C0]锁P2键
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockP2_KL;
            //Flash[0x1C1]锁SK1
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK1_KL;
            //Flash[0x1C2]锁SK2
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockSK2_KL;
            //Flash[0x1C3]锁发射
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockPTT_KL;
            //Flash[0x1C4]锁信道
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockChanKnob_KL;
            //Flash[0x1C5]锁音量
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isLockVolumeKnob_KL;
            //Flash[0x1C6]自动锁定时间
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.KeyLockDelay;
            //Flash[0x1C7]背光灯工作方式
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightMode;
            //Flash[0x1C8]背光灯关闭时间
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightDelay;
            //Flash[0x1C9]光敏触发
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightTrigger;
            //Flash[0x1CA]光敏验证值
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.BackLightVal;
            //Flash[0x1CB]昼夜背景切换
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Disp_Day_Night;
            //Flash[0x1CC]震动
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.isVibration;
            // UI writes end at 0x1CC. These two skips total 198 bytes and move the index from
            // 0x1CD to 0x293, where the module options begin.
            i += 98;
            i += 100;
            //模块管理(K版本增加模块管理相关参数)
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand;
            // CommBand above took 0x293. FirMode through isDigVoiceOut fill 0x294 to 0x29F in the
            // order written, with no offset comments, so their positions depend on this order
            // alone.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut;
            // Moves from 0x2A0 over 99 bytes to 0x303, the first lease byte.
            i += 99;
            //以下存储租赁参数
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease;
            // isLease took 0x303 and the time type takes 0x304. The start and stop times follow
            // with one byte per component from year to minute, start at 0x305 to 0x309 and stop at
            // 0x30A to 0x30E, so each component must fit in a byte.
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute;
            // LeaseDay is a two-byte count stored high byte first at 0x30F to 0x310. For example,
            // 300 (0x012C) is stored as 0x01 then 0x2C on a little-endian host.
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay);
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute;
            // LeaseOverTipsDay uses the same high-then-low order at 0x313 to 0x314. The four bytes
            // after it fill 0x315 to 0x318, the last offset this method writes.
            us_temp = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay);
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[1];
            xmlMdWriteData.DalFlashOutBuff[i++] = us_temp[0];
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour;
            xmlMdWriteData.DalFlashOutBuff[i++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute;
            // Leaves the index at 0x37D. Nothing reads it afterwards, so this final skip does not
            // change the image.
            i += 100;
        }
    }
}
