using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using MidaVel;

namespace MiteDor.Common
{
    /// <summary>
    /// Helpers shared by the main form, the models and the screens.
    /// </summary>
    public class Cmn_Common
    {
        /// <summary>
        /// Device families: XNG (NXDN), RD/RN (DMR/NXDN without trunking), XDG (DMR/PDT,
        /// drawn as XTG when the protocol mode is "T"). NULL = model not supported.
        /// </summary>
        public enum CmnDevType
        {
            NULL,
            XNG,
            RD,
            RN,
            XDG
        }

        string sTmpStr = null;

        /// <summary>
        /// 调试信息输出
        /// </summary>
        public void DebugOutput(string str)
        {
            if (sTmpStr != null) sTmpStr.Remove(0);
            if (str.StartsWith("偏移量和长度超出数组的界限")) return;
            sTmpStr = "QTUS2.0-" + DateTime.Now.ToString("(HH:mm:ss:") + DateTime.Now.Millisecond.ToString("000") + ")" + str + "\r\n";
            Debugger.Log(0, null, sTmpStr);
        }

        /// <summary>
        /// BaseType is type + category + protocol mode of the MEI, e.g. "X550T", "R600N".
        /// R..D = RD, R..N = RN, X/M..N = XNG, X/M..D or T = XDG; anything else is NULL.
        /// </summary>
        public CmnDevType JudgeDevType(string BaseType, string s_Detail)
        {
            if (string.IsNullOrEmpty(BaseType) || BaseType.Length < 2)
            {
                return CmnDevType.NULL;
            }
            char type = BaseType[0];
            char mode = BaseType[BaseType.Length - 1];
            if (type == 'R')
            {
                if (mode == 'D') return CmnDevType.RD;
                if (mode == 'N') return CmnDevType.RN;
            }
            else if (type == 'X' || type == 'M')
            {
                if (mode == 'N') return CmnDevType.XNG;
                if (mode == 'D' || mode == 'T') return CmnDevType.XDG;
            }
            return CmnDevType.NULL;
        }

        /// <summary>
        /// The 5-character detail code of the MEI (e.g. "05000") is read as a hex number; bit n
        /// (from bit 0) sets the n-th flag in the order of D_Dal_MEIDetail_Struct: isGType,
        /// isCWID_Enable, isIDRTrunk_Enable, isNXDNTrunk_Enable, isScan_Enable, isVocoder_Single,
        /// isPortable_MD, isRailMark, isReapter_Enable, isAdHoc, isExFlash. A code that is not
        /// hex clears every flag.
        /// </summary>
        public void MEIDetailJudge(string s_Detail, ref XmlDal.D_Dal_MEIDetail_Struct d_Dal_MEIDetail_Struct)
        {
            int bits;
            if (!int.TryParse(s_Detail, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bits))
            {
                bits = 0;
            }
            if (d_Dal_MEIDetail_Struct == null)
            {
                d_Dal_MEIDetail_Struct = new XmlDal.D_Dal_MEIDetail_Struct();
            }
            d_Dal_MEIDetail_Struct.isGType = (bits & 0x001) != 0;
            d_Dal_MEIDetail_Struct.isCWID_Enable = (bits & 0x002) != 0;
            d_Dal_MEIDetail_Struct.isIDRTrunk_Enable = (bits & 0x004) != 0;
            d_Dal_MEIDetail_Struct.isNXDNTrunk_Enable = (bits & 0x008) != 0;
            d_Dal_MEIDetail_Struct.isScan_Enable = (bits & 0x010) != 0;
            d_Dal_MEIDetail_Struct.isVocoder_Single = (bits & 0x020) != 0;
            d_Dal_MEIDetail_Struct.isPortable_MD = (bits & 0x040) != 0;
            d_Dal_MEIDetail_Struct.isRailMark = (bits & 0x080) != 0;
            d_Dal_MEIDetail_Struct.isReapter_Enable = (bits & 0x100) != 0;
            d_Dal_MEIDetail_Struct.isAdHoc = (bits & 0x200) != 0;
            d_Dal_MEIDetail_Struct.isExFlash = (bits & 0x400) != 0;
        }

        /// <summary>
        /// First len bytes as uppercase hex, two digits each.
        /// </summary>
        public string byteToHexStr(byte[] bytes, int len)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Hex text to bytes, two digits a byte (spaces ignored; an odd last digit is padded
        /// with 0).
        /// </summary>
        public byte[] strToToHexByte(string hexString)
        {
            hexString = (hexString ?? "").Replace(" ", "");
            if ((hexString.Length % 2) != 0)
            {
                hexString += "0";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return returnBytes;
        }

        /// <summary>
        /// Stored power code (0 low .. 3 high) to power combo index. The lists show the levels in
        /// the stored order, so the mapping is one to one; PowerConvertIndex_Reverse undoes it.
        /// </summary>
        public int PowerConvertIndex(int power)
        {
            return power;
        }

        public int PowerConvertIndex_Reverse(int index)
        {
            return index;
        }
    }
}
