/*
 * Decodes a flat byte buffer of device base parameters into the D_Dev_BasePara of the clone
 * structure held by the XmlDal given to the constructor. UpdateFlash_DevPara_Info_Clone walks the
 * buffer once with a running offset. It reads single-byte settings directly, big-endian 2- and
 * 4-byte integers through a scratch array, and zero-terminated fixed-width text through
 * GetStringFromBytes. Blank text fields get defaults, and the BD-only flag of the non-clone
 * structure decides whether location mode and that flag are taken from the buffer. Reads cover
 * offsets 0 through 146, so the buffer needs at least 147 bytes.
 */
using System;
using System.Text;
using MiteDor.Common;
using MidaVel;

/*
 * 模块说明、解析指令内容和解析出来的结果格式的业务逻辑层
 * 在此分为基础参数、更多基础参数、遥控密钥、振动设置、报警参数、接口参数、网络数据
 */

namespace MiteDor.Models.DP
{
  public partial class Md_DP_ReadData
  {
    Cmn_Common cmn_Common = new Cmn_Common();

    /// <summary>
    /// The constructor replaces this instance, so parsed values land in the caller's shared XmlDal.
    /// </summary>
    XmlDal xmlMdReadData = new XmlDal();

    public Md_DP_ReadData(XmlDal xmlDal)
    {
      xmlMdReadData = xmlDal;
    }

    /// <summary>
    /// Returns the text in the p_3-byte window starting at p, up to the first 0x00, decoded with
    /// the platform default encoding. A window starting with 0x00 yields an empty string, which
    /// callers treat as unset. A window with no zero uses all p_3 bytes, so the window must fit
    /// inside the array unless a zero comes first.
    /// </summary>
    private string GetStringFromBytes(byte[] bytes, int p, int p_3)
    {
      int int_Length = 0;
      for (int int_i = p; int_i < p_3 + p; int_i++)
      {
        if (bytes[int_i] == 0x00)
        {
          break;
        }
        int_Length++;
      }
      return Encoding.Default.GetString(bytes, p, int_Length);
    }

    /// <summary>
    /// Every read advances int_2, so the fields must be read in exactly this order; adding or
    /// dropping one read shifts all later fields. Only the clone structure is written.
    /// </summary>
    public void UpdateFlash_DevPara_Info_Clone(byte[] bytes)
    {
      int int_2 = 0;
      byte[] arrBytes = new byte[4];
      // Bytes 0-15 hold the call name; an all-zero name falls back to a fixed default.
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PhoneNickName = GetStringFromBytes(bytes, int_2, 16);
      if (xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PhoneNickName == "")
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PhoneNickName = "我的对讲机"; //呼号暂存
      }
      int_2 += 16;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.SquelchOpenAdjust = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.SquelchLowAdjust = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.SquelchDeepAdjust = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PowerCustomAdjust = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PowerLowAdjust = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PowerHighAdjust = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.AnaRxGain = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DigRxGain = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isLocalMonitor_RD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isLocalPTTPrio_RD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.Language = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.VoiceBroadLanguage = bytes[int_2++];

      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WorkMode_MD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WorkMode_PD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WorkMode_RD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DailingRuleType = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.PoliteType = bytes[int_2++];

      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isRadioSilent = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isKeyTone = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isMessTone = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isCallTone = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.GpsCommRate = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DebugCommRate = bytes[int_2++];
      // Two-byte fields are big-endian: the first byte goes to arrBytes[1] and the second to
      // arrBytes[0], while arrBytes[2] and [3] are still zero from allocation. On a little-endian
      // host, bytes 0x01 0x2C give 300.
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ToneFreqOffset_25 = BitConverter.ToInt32(arrBytes, 0);
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ToneFreqOffset_20 = BitConverter.ToInt32(arrBytes, 0);
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ToneFreqOffset_12_5 = BitConverter.ToInt32(arrBytes, 0);
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.StartEchoInfo = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isDevPassword = bytes[int_2++];
      // Each password is a 6-byte window after its enable flag. A blank one becomes six zeros, and
      // the offset still moves by the full 6.
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DevPassword = GetStringFromBytes(bytes, int_2, 6);
      if (xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DevPassword == "")
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DevPassword = "000000";
      }
      int_2 += 6;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isWriteParaPassword = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WriteParaPassword = GetStringFromBytes(bytes, int_2, 6);
      if (xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WriteParaPassword == "")
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WriteParaPassword = "000000";
      }
      int_2 += 6;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.WriteParaWrongTime = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isReadParaPassword = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ReadParaPassword = GetStringFromBytes(bytes, int_2, 6);
      if (xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ReadParaPassword == "")
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ReadParaPassword = "000000";
      }
      int_2 += 6;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ReadParaWrongTime = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isPhoneLock = bytes[int_2++];
      // Date and time are 14-byte text fields; when blank they take the current short date and the
      // current time.
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ProgrameDate = GetStringFromBytes(bytes, int_2, 14);
      if (xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ProgrameDate == "")
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ProgrameDate = DateTime.Now.ToShortDateString();
      }
      int_2 += 14;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ProgrameTimer = GetStringFromBytes(bytes, int_2, 14);
      if (xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ProgrameTimer == "")
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ProgrameTimer = DateTime.Now.ToString("HH:mm:ss");
      }
      int_2 += 14;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.RepeatRule_RD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.Rep_isModifyChan_RD = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isVoiceFECEnable_RD = bytes[int_2++];
      // The device's byte here is skipped, and the flag is always set to 0.
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isRemoteKill = 0x00;//解除预留  保留
      int_2++;
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.CallKeySet = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isMessWithMoto = bytes[int_2++];

      for (int int_i = 0; int_i < 4; int_i++)
      {
        arrBytes[int_i] = 0x00;
      }
      // Four-byte fields are big-endian too, with the first byte landing in arrBytes[3]. For
      // example, C0 A8 01 0A becomes 0xC0A8010A, which as an Int32 is -1062731510.
      arrBytes[3] = bytes[int_2++];
      arrBytes[2] = bytes[int_2++];
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.Local_IP = BitConverter.ToInt32(arrBytes, 0);
      arrBytes[3] = bytes[int_2++];
      arrBytes[2] = bytes[int_2++];
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.IP_Mark = BitConverter.ToInt32(arrBytes, 0);
      // This clearing is needed because IP_Port fills only two bytes; without it, the top bytes
      // left over from IP_Mark would inflate the port.
      for (int int_i = 0; int_i < 4; int_i++)
      {
        arrBytes[int_i] = 0x00;
      }
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.IP_Port = BitConverter.ToInt32(arrBytes, 0);
      arrBytes[3] = bytes[int_2++];
      arrBytes[2] = bytes[int_2++];
      arrBytes[1] = bytes[int_2++];
      arrBytes[0] = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.IP_GateWay = BitConverter.ToInt32(arrBytes, 0);
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.ToneVol = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.VocoderType = bytes[int_2++];
      // The flag is read from the non-clone structure. For a BD-only model the location byte is
      // skipped and the clone keeps its previous LocationMode. The offset still advances, so later
      // fields stay aligned.
      if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 1)  //机型为bd机时，定位方式保持不变
      {
        int_2++;
      }
      else
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.LocationMode = bytes[int_2++];
      }
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isBaseStation = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.DMDialRule = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isTMMessType = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isBidEndian = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.CRCCheck = bytes[int_2++];
      // The 16 bytes are copied raw, with no terminator handling, so the clone's CPSCode array
      // must already have at least 16 elements.
      for (int int_i = 0; int_i < 16; int_i++)
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.CPSCode[int_i] = bytes[int_2++];
      }
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isRecord = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isVoiceBro = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isIdleShark = bytes[int_2++];
      xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isServerTone = bytes[int_2++];
      // As with LocationMode, a BD-only non-clone structure forces the clone's flag to 1 and
      // ignores the byte at index 146, the last one read.
      if (xmlMdReadData.D_Dev_GroupBuf_Structs.D_Dev_BasePara.isBDOnly == 1)
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isBDOnly = 1;
        int_2++;
      }
      else
      {
        xmlMdReadData.D_Dev_GroupBuf_Structs_Clone.D_Dev_BasePara.isBDOnly = bytes[int_2++];
      }
      int_2 = int_2 + 56;
    }
  }
}
