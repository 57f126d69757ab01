using System;

namespace MiteDor.Common
{
    /// <summary>
    /// Checksum of the AT link. ChkSum is the XOR of the bytes; a checked line is
    /// "text*HH\r\n", HH being ChkSum over the bytes before '*' as two uppercase hex digits.
    /// </summary>
    public class Cmn_ChkSum
    {
        public byte ChkSum(byte[] data, int len)
        {
            byte check = 0;
            for (int i = 0; i < len; i++)
            {
                check ^= data[i];
            }
            return check;
        }

        private byte ChkSum(string str, int len)
        {
            byte[] data = new byte[len];
            for (int i = 0; i < len; i++)
            {
                data[i] = (byte)str[i];
            }
            return ChkSum(data, len);
        }

        /// <summary>
        /// Returns the line to send: cmd, "*HH" when isChk, and "\r\n".
        /// </summary>
        public string CheckSumData(string cmd, bool isChk)
        {
            if (isChk)
            {
                return cmd + "*" + ChkSum(cmd, cmd.Length).ToString("X2") + "\r\n";
            }
            return cmd + "\r\n";
        }

        /// <summary>
        /// A reply line is accepted when isChk is off, or when the two digits after its last '*'
        /// equal ChkSum over the text before it.
        /// </summary>
        public bool ReCheckSumData(string data, bool isChk)
        {
            if (!isChk)
            {
                return true;
            }
            int star = data.LastIndexOf('*');
            if (star < 0 || star + 2 >= data.Length)
            {
                return false;
            }
            return data.Substring(star + 1, 2) == ChkSum(data, star).ToString("X2");
        }

        /// <summary>
        /// Data frame "+AD_QNDP_D:idx,len,&lt;len bytes&gt;*HH": the '*' is taken at the end of the
        /// payload given by the length field, as the payload may hold '*' itself.
        /// </summary>
        public bool ReCheckSumData(byte[] data, bool isChk)
        {
            if (!isChk)
            {
                return true;
            }
            int comma1 = Array.IndexOf(data, (byte)',');
            int comma2 = (comma1 < 0) ? -1 : Array.IndexOf(data, (byte)',', comma1 + 1);
            if (comma2 < 0)
            {
                return false;
            }
            int len = 0;
            for (int i = comma1 + 1; i < comma2; i++)
            {
                if (data[i] < '0' || data[i] > '9')
                {
                    return false;
                }
                len = len * 10 + (data[i] - '0');
            }
            int star = comma2 + 1 + len;
            if (star + 2 >= data.Length || data[star] != '*')
            {
                return false;
            }
            string hex = ChkSum(data, star).ToString("X2");
            return data[star + 1] == hex[0] && data[star + 2] == hex[1];
        }
    }
}
