/*
 * Serializes the device configuration held by a shared XmlDal into a flat flash image.
 * Flash_DevPara_Init_Clone replaces XmlDal.DalFlashOutBuff with a new zeroed array of DEV_SIZE - 2
 * bytes. It then walks one running offset through six consecutive blocks: basic parameters,
 * function control, microphone and vocoder, UI control, other options and lease. Along the way it
 * writes single-byte fields, fixed-width string slots through FlashOutBuff_16_Init, and multi-byte
 * numbers high byte first. Each field's position comes only from the order of the writes and the
 * fixed reserved gaps, so adding, removing or resizing a field shifts every field after it. The
 * method also stamps the current date and time into the shared structure before copying them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DataProc_Dll
{
    public partial class Md_DP_WriteData
    {
        /// <summary>
        /// Holds the XmlDal whose structures are read and whose DalFlashOutBuff is replaced. The
        /// constructor overwrites this initial instance with the caller's, so the image ends up in
        /// the object the caller holds.
        /// </summary>
        private XmlDal xmlMdWriteData = new XmlDal();
        /// <summary>
        /// Keeps a reference to the passed XmlDal rather than a copy, so the buffer built later is
        /// visible through the caller's reference. A null argument is stored as is and only fails,
        /// with a NullReferenceException, once Flash_DevPara_Init_Clone touches it.
        /// </summary>
        public Md_DP_WriteData(XmlDal xmlDal)
        {
            this.xmlMdWriteData = xmlDal;
        }

        /// <summary>
        /// 写入开机密码和昵称，用指定的起始地址和字符个数 
        /// </summary>
        private void FlashOutBuff_16_Init(String s, int start)
        {
            // Encodes with the platform default encoding, so the byte count, not the character
            // count, decides how many bytes are written. A null string makes GetBytes throw
            // ArgumentNullException, and an empty string writes nothing.
            int slen = System.Text.Encoding.Default.GetBytes(s).Length;
            // Copies every encoded byte from start onward and sets no limit of its own. The
            // caller's fixed advance (16, 6 or 14) defines the slot, so a string must encode
            // within it or it runs into the following fields. Bytes it leaves unfilled stay zero
            // from the fresh buffer: "AB" at start 0 fills indices 0 and 1 and leaves 2..15 zero.
            for (int i = 0; i < slen; i++)
            {
                xmlMdWriteData.DalFlashOutBuff[start + i] = System.Text.Encoding.Default.GetBytes(s)[i];
            }
        }
        
        /// <summary>
        /// 用选定的参数修改参数包
        /// 有新的配置类型都需到该函数来修改
        /// </summary>
        public void Flash_DevPara_Init_Clone()
        {
            // Running write position. Each field's index is the count of bytes written or skipped
            // before it, so the whole layout follows from statement order alone.
            int offset = 0;
            // Scratch array for BitConverter results. Each GetBytes call replaces it with a new
            // array sized to the converted value's type.
            Byte[] tmp_byte = new Byte[4];

            // A new array on each call, so all reserved gaps and unused string tails are zero, and
            // any reference to an earlier buffer keeps its old contents. The last byte written
            // lands at index 792, so DEV_SIZE - 2 must be larger than that or an
            // IndexOutOfRangeException is thrown.
            xmlMdWriteData.DalFlashOutBuff = new Byte[XmlDal.DEV_SIZE - 2];

            // 1、2、3起始地址：0x204（其中：基本设置在21～29） 
            // 1、基本设置（基本参数）
            #region
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PhoneNickName, offset); offset = offset + 16;

            // The nickname, taken from the clone structure, occupies indices 0..15, so these
            // single-byte settings start at index 16. Each is copied as one byte with no range
            // check.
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

            // Index 30 is reserved. Advancing past it keeps DailingRuleType at 31, and the
            // explicit 0 matches what the new buffer already holds.
            xmlMdWriteData.DalFlashOutBuff[offset++] = 0;//预留
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.PoliteType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRadioSilent;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isKeyTone;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessTone;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isCallTone;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.GpsCommRate;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DebugCommRate;

            // BitConverter.GetBytes follows the host byte order, so on the usual little-endian
            // host writing [1] then [0] puts the high byte first. For example, 0x0123 is stored as
            // 0x01, 0x23 at indices 39..40. Only bytes 1 and 0 are taken, and the offsets at
            // 41..42 and 43..44 follow the same rule.
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_25);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_20);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneFreqOffset_12_5);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.StartEchoInfo;
            // isDevPassword and DevPassword come from D_Dev_GroupBuf_Structs_Clone, like the
            // nickname, while the neighbouring fields come from D_Dev_GroupBuf_Structs. The two
            // structures are read independently here.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isDevPassword;
            // Password slots are 6 bytes, 47..52 for this one, so each password must encode to at
            // most six bytes, and a shorter one is zero-padded. The same rule applies to the write
            // password at 54..59 and the read password at 62..67.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DevPassword, offset); offset = offset + 6;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isWriteParaPassword;
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaPassword, offset); offset = offset + 6;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.WriteParaWrongTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isReadParaPassword;
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaPassword, offset); offset = offset + 6;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ReadParaWrongTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isPhoneLock;

            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate.Remove(0);
            // The current date replaces the stored ProgrameDate, so each call changes the shared
            // structure as well as the image. ToShortDateString follows the current culture, so
            // its length varies and must encode within the 14-byte slot at 70..83.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate = DateTime.Now.ToShortDateString().ToString();
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameDate, offset); offset = offset + 14;

            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer.Remove(0);
            // The time uses the 24-hour clock, giving 8 characters such as "15:07:09" inside a
            // 14-byte slot.
            xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer = DateTime.Now.ToString("HH:mm:ss");
            // The time string goes to indices 84..97, and the bytes it does not use stay zero.
            FlashOutBuff_16_Init(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ProgrameTimer, offset); offset = offset + 14;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.RepeatRule_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Rep_isModifyChan_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isVoiceFECEnable_RD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isRemoteKill;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.CallKeySet;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isMessWithMoto;

            // IP values take four bytes, written [3] down to [0], so on a little-endian host
            // 0x0A000001 is stored as 0A 00 00 01 at 104..107, most significant first. IP_Mark
            // (108..111) and IP_GateWay (114..117) use the same order.
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.Local_IP);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[3];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[2];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Mark);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[3];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[2];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            // The port gets only two bytes, 112..113, high byte first.
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_Port);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.IP_GateWay);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[3];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[2];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];

            // These single bytes take indices 118..124. isBidEndian is copied as a plain value and
            // does not change the byte order used for the multi-byte fields above.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.ToneVol;//提示音音量
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.VocoderType;//声码器类型
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.LocationMode;//定位模式
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBaseStation;//本机是中继台
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DMDialRule;//DMR直拨规则，0自由直播，1增加个位数
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isTMMessType;//Tm888短信格式， 0系统标准格式，1专用格式
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBidEndian;//对讲机的字节序 0视窗大端，1视窗小端，2Linux大端，3Linux小端

            // The basic block's written fields end at index 124, and this 78-byte gap puts the
            // function-control block at index 203.
            offset = offset + 78;	//预留
            #endregion

            // 2、功能控制
            #region
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_FuncCtrl.isScramble;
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
            // The fifteen function-control flags fill 203..217, and the 100-byte gap moves the
            // microphone block to 318.
            offset = offset + 100;//预留
            #endregion

            // 3、MIC、声码器设置
            #region
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isDigMicAGC;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isAnaMicAGC;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isSoundFeedBackCtrl;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.isMicSoundOut_MD;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMin;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.AGCDynmRankMax;
            // Gains that may be negative are stored as their two's-complement byte, so -3 + 256 =
            // 253 (0xFD), while 0..255 is cast unchanged. This gain lands at index 324, and the
            // same rule applies to OutLayMicGain at 325 and InBTMicGain at 331.
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain < 0) { xmlMdWriteData.DalFlashOutBuff[offset++] = (Byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain + 256); }
            else { xmlMdWriteData.DalFlashOutBuff[offset++] = (Byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicGain); }
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain < 0) { xmlMdWriteData.DalFlashOutBuff[offset++] = (Byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain + 256); }
            else { xmlMdWriteData.DalFlashOutBuff[offset++] = (Byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicGain); }
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InLayMicVoiceCtrlGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.OutLayMicVoiceCtrlGain;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlHoldTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.VoiceCtrlMicSel;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.SoundOut_Gain;
            if (xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain < 0) { xmlMdWriteData.DalFlashOutBuff[offset++] = (Byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain + 256); }
            else { xmlMdWriteData.DalFlashOutBuff[offset++] = (Byte)(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicGain); }
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_MIC_VC.InBTMicVoiceCtrlGain;

            // The microphone fields end at 332, and the 97-byte gap starts the UI block at 430.
            offset = offset + 97;	//预留
            #endregion
            // 4、UICtrl	起始地址：0x284(其中UI控制界面设置在84~110，UI背光灯设置界面在111~119，其他界面在120~149)
            #region
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_UICtrl.Volume_Max;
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
            // The 31 UI bytes occupy 430..460, and this 98-byte gap brings the offset to 559.
            offset = offset + 98	;	//预留	
            #endregion

            // 5、其他选项控制 
            #region
            offset = offset + 100;	//预留	
            // The options block opens with 100 reserved bytes, so CommBand sits at index 659
            // rather than at the block start of 559. Its 13 fields fill 659..671.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.CommBand;//业务频段
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirMode;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.FirCloseTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SpeechPA;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmAngle;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GroundAlarmTriger;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetooth;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isBluetoothOpenDetect;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmHoldTime;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.SoundLightAlarmDelay;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.GPSType;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Options.isDigVoiceOut;

            // The 99-byte gap puts the lease block at 771, with isLease at 771 and LeaseTimeType
            // at 772.
            offset = offset + 99	;	//预留	
            #endregion

            // 6、试用期类型
            #region
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.isLease;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseTimeType;//试用期类型	0 时间点计时	1 试用机计时 
            // Start fields fill 773..777 and stop fields 778..782, each copied as one byte.
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartYear;//年
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMonth;//月
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartDay;//日
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStartMinute;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopYear;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMonth;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopDay;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseStopMinute;

            // The day counts get two bytes each, high byte first, so they can exceed 255. LeaseDay
            // takes 783..784, and LeaseHour and LeaseMinute follow as single bytes at 785 and 786.
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseDay);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseMinute;

            // LeaseOverTipsDay uses the same two-byte, high-first layout at 787..788. Its hour and
            // minute follow at 789 and 790, and the interval hour and minute at 791 and 792.
            tmp_byte = BitConverter.GetBytes(xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsDay);
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[1];
            xmlMdWriteData.DalFlashOutBuff[offset++] = tmp_byte[0];
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsMinute;

            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalHour;
            xmlMdWriteData.DalFlashOutBuff[offset++] = xmlMdWriteData.D_Dev_GroupBuf_Structs.D_Dev_Lease.LeaseOverTipsIntervalMinute;
            // Index 792 is the last byte this method writes. This final 100-byte gap only advances
            // the local offset, which is then discarded, so nothing is written for it.
            offset = offset + 100	;	//预留	
            #endregion
        }
    }
}
