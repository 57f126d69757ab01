using System;
using System.Globalization;

namespace MiteDor.Common
{
    /// <summary>
    /// Checks of frequencies, channel numbers and IDs against the band of the device and the
    /// dialling rule. Frequencies are in Hz.
    /// </summary>
    public class Cmn_DailingRule
    {
        /// <summary>
        /// Band edges (inclusive) of a band code: V 136-174, U1 400-470, U1H 400-480,
        /// U2 450-520, U3 350-400 MHz (350-390 MHz on X550N, X520N, X550D, X520D).
        /// False for an unknown band code.
        /// </summary>
        private bool GetFreqRange(string sFreqRange, string sBaseType, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
            if (sFreqRange == "V")
            {
                minFreq = 136000000; maxFreq = 174000000;
            }
            else if (sFreqRange == "U1")
            {
                minFreq = 400000000; maxFreq = 470000000;
            }
            else if (sFreqRange == "U1H")
            {
                minFreq = 400000000; maxFreq = 480000000;
            }
            else if (sFreqRange == "U2")
            {
                minFreq = 450000000; maxFreq = 520000000;
            }
            else if (sFreqRange == "U3")
            {
                minFreq = 350000000;
                if (sBaseType == "X550N" || sBaseType == "X520N" || sBaseType == "X550D" || sBaseType == "X520D")
                {
                    maxFreq = 390000000;
                }
                else
                {
                    maxFreq = 400000000;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 0 = in band, 1 = below the band, 2 = above the band (or unknown band code).
        /// </summary>
        public int isFreqValid(int InputFreq, string sFreqRange, string sBaseType)
        {
            int minFreq, maxFreq;
            if (!GetFreqRange(sFreqRange, sBaseType, out minFreq, out maxFreq))
            {
                return 2;
            }
            if (InputFreq < minFreq)
            {
                return 1;
            }
            if (InputFreq > maxFreq)
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// True when InputFreq lies on the raster given in kHz (e.g. "6.25").
        /// </summary>
        public bool isFreqIntervalValid(int InputFreq, string sInterval)
        {
            int step = (int)Math.Round(double.Parse(sInterval, CultureInfo.InvariantCulture) * 1000);
            return (InputFreq % step) == 0;
        }

        /// <summary>
        /// The transmit offset may be up to 70 MHz either way.
        /// </summary>
        public bool isFreqOffsetValid(int InputOffset)
        {
            return (InputOffset >= -70000000) && (InputOffset <= 70000000);
        }

        /// <summary>
        /// Mode "N": dialling rule 1 allows 10011001..99997999, other rules 1..65519.
        /// Modes "D" and "T": 1..16776415. Any other mode is invalid.
        /// </summary>
        public bool isLocalNumberValid(int InputNumber, int DailType, string Ptl_Mode)
        {
            bool bResult = false;
            if (Ptl_Mode == "N")
            {
                if (DailType == 1)
                {
                    if ((InputNumber >= 10011001) && (InputNumber <= 99997999))
                    {
                        bResult = true;
                    }
                }
                else
                {
                    if ((InputNumber >= 1) && (InputNumber <= 65519))
                    {
                        bResult = true;
                    }
                }
            }
            else if (Ptl_Mode == "D" || Ptl_Mode == "T")
            {
                if ((InputNumber >= 1) && (InputNumber <= 16776415))
                {
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// As isLocalNumberValid, but dialling rule 1 in mode "N" allows 7000..7999, and modes
        /// "D"/"T" also take 16777215 (all call).
        /// </summary>
        public bool isGroupNumberValid(int InputNumber, int DailType, string Ptl_Mode)
        {
            bool bResult = false;
            if (Ptl_Mode == "N")
            {
                if (DailType == 1)
                {
                    if ((InputNumber >= 7000) && (InputNumber <= 7999))
                    {
                        bResult = true;
                    }
                }
                else
                {
                    if ((InputNumber >= 1) && (InputNumber <= 65519))
                    {
                        bResult = true;
                    }
                }
            }
            else if (Ptl_Mode == "D" || Ptl_Mode == "T")
            {
                if (((InputNumber >= 1) && (InputNumber <= 16776415)) || (InputNumber == 16777215))
                {
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Narrows chn_Min..chn_Max to the channels whose receive and transmit frequencies
        /// (base + channel * 12.5 kHz) stay in the band, and returns the channel clamped into
        /// that range. If no channel fits, the range given is kept.
        /// </summary>
        public int isChannelValid(int chn, int RxBaseFreq, int TxBaseFreq, string sFreqRange, string sBaseType, ref int chn_Min, ref int chn_Max)
        {
            int minFreq, maxFreq;
            if (GetFreqRange(sFreqRange, sBaseType, out minFreq, out maxFreq))
            {
                long lowRx = ((long)minFreq - RxBaseFreq + 12499) / 12500;
                long lowTx = ((long)minFreq - TxBaseFreq + 12499) / 12500;
                long highRx = ((long)maxFreq - RxBaseFreq) / 12500;
                long highTx = ((long)maxFreq - TxBaseFreq) / 12500;
                long low = Math.Max(chn_Min, Math.Max(lowRx, lowTx));
                long high = Math.Min(chn_Max, Math.Min(highRx, highTx));
                if (low <= high)
                {
                    chn_Min = (int)low;
                    chn_Max = (int)high;
                }
            }
            if (chn < chn_Min)
            {
                chn = chn_Min;
            }
            else if (chn > chn_Max)
            {
                chn = chn_Max;
            }
            return chn;
        }
    }
}
