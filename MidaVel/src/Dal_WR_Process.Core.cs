/*
 * Keeps the XmlDal model that this partial class reads and writes, and checks values against it:
 * subscriber numbers by protocol mode and dialling rule, frequencies by band code, and channel
 * names in channel group 0. It also declares the native dialling-rule entry points and writes
 * timestamped debug lines. The model comes from the constructor or SetDalWRPara, and every method
 * uses whichever model was set last.
 */
using System;
using System.Runtime.InteropServices;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// Native exports called with the Cdecl convention, which must match how the DLL exports
        /// them; the number goes in as an int, the result bytes are written into the caller's
        /// pNumOut buffer, and a byte is returned.
        /// </summary>
        [DllImport("IDR_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_IDR_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);
        [DllImport("PDT_DailingRule_Dll_vc.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte DailingRule_PDT_Hex_Str_Dll(int ulNum, byte ucI_G, byte[] pNumOut);

        /// <summary>
        /// Holds the last line built by DebugOutput.
        /// </summary>
        string sTmpStr = null;
        /// <summary>
        /// Starts as an empty model so that methods have one before any is set; the constructor
        /// replaces it at once.
        /// </summary>
        XmlDal xmlDalWRProcess = new XmlDal();

        public Dal_WR_Process(XmlDal xmlDal)
        {
            xmlDalWRProcess = xmlDal;
        }

        /// <summary>
        /// Swaps the model after construction; later checks, UpdateData and ToXml all act on the
        /// new one.
        /// </summary>
        public void SetDalWRPara( XmlDal xmlDal)
        {
            xmlDalWRProcess = xmlDal;
        }

        /// <summary>
        /// Mode "N" with dialling rule 1 allows 10011001..99997999, and other rules allow 1..65519;
        /// mode "D" allows 1..16776415. Any other mode returns false here, "T" included.
        /// </summary>
        bool isLocalNumberValid(int InputNumber, int DailType, string Ptl_Mode)  //Check local number 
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
            else if (Ptl_Mode == "D")
            {
                if ((InputNumber >= 1) && (InputNumber <= 16776415))
                {
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Frequencies are in Hz, and both band limits are inclusive. A band code other than V, U1,
        /// U1H, U2 or U3 always fails the check.
        /// </summary>
        bool isFreqValid(int InputFreq, string sFreqRange, string sBaseType)   //定频判断
        {
            // Starts true, and each branch clears it only outside its band. For example, 470000001
            // Hz fails "U1" but passes "U1H".
            bool bResult = true;
            if (sFreqRange == "V")
            {
                if (InputFreq < 136000000)
                {
                    bResult = false;
                }
                else if (InputFreq > 174000000)
                {
                    bResult = false;
                }
            }
            else if (sFreqRange == "U1")
            {
                if (InputFreq < 400000000)
                {
                    bResult = false;
                }
                else if (InputFreq > 470000000)
                {
                    bResult = false;
                }
            }
            else if (sFreqRange == "U1H")
            {
                if (InputFreq < 400000000)
                {
                    bResult = false;
                }
                else if (InputFreq > 480000000)
                {
                    bResult = false;
                }
            }
            else if (sFreqRange == "U2")
            {
                if (InputFreq < 450000000)
                {
                    bResult = false;
                }
                else if (InputFreq > 520000000)
                {
                    bResult = false;
                }
            }
            else if (sFreqRange == "U3")
            {
                // Under "U3", these four types stop at 390 MHz and every other type stops at 400
                // MHz.
                if (sBaseType == "X550N" || sBaseType == "X520N" || sBaseType == "X550D" || sBaseType == "X520D")
                {
                    if (InputFreq < 350000000)
                    {
                        bResult = false;
                    }
                    else if (InputFreq > 390000000)
                    {
                        bResult = false;
                    }
                }
                else
                {
                    if (InputFreq < 350000000)
                    {
                        bResult = false;
                    }
                    else if (InputFreq > 400000000)
                    {
                        bResult = false;
                    }
                }
            }
            else
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Returns the name unchanged unless another channel in group 0 with a different ChnID
        /// already has it. In that case it becomes a default name numbered index + 1 and is checked
        /// again. Example: index 2 clashes, giving "Digital 3"; if that is also taken, the
        /// recursive call uses index 3 and gives "Digital 4". D_DM_Chn_Structs must hold at least
        /// ChnNum entries.
        /// </summary>
        string FindIsEqualName(int index,string name,XmlDal.DalChnMode chnmode, int chnID)
        {
            string tmpName1 = name;  
            int tmpNum = index + 1;
            int tmpChnID = chnID;
            XmlDal.DalChnMode tmpMode = chnmode;
            for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpDm_Chn_Group_Struct1 = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                tmpDm_Chn_Group_Struct1 = xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i];
                if ((tmpDm_Chn_Group_Struct1.ChnName == tmpName1) && (tmpDm_Chn_Group_Struct1.ChnID != tmpChnID))
                {
                    // English gives "Digital"/"Analog"; any other language gives the Chinese words
                    // for the same.
                    if (xmlDalWRProcess.e_LangType == XmlDal.DalLangType.english)
                    {
                        if (tmpMode == XmlDal.DalChnMode.Chn_Dig)
                        {
                            tmpName1 = String.Format("Digital {0}", tmpNum);
                        }
                        else
                        {
                            tmpName1 = String.Format("Analog {0}", tmpNum);
                        }
                    }
                    else
                    {
                        if (tmpMode == XmlDal.DalChnMode.Chn_Dig)
                        {
                            tmpName1 = String.Format("数字 {0}", tmpNum);
                        }
                        else
                        {
                            tmpName1 = String.Format("模拟 {0}", tmpNum);
                        }
                    }
                    // Recursing with tmpNum as the index makes the next candidate one higher, so
                    // the search stops at the first free number.
                    tmpName1 = FindIsEqualName(tmpNum, tmpName1, tmpMode, tmpChnID);
                }
            }
            return tmpName1;
        }

        /// <summary>
        /// 调试信息输出
        /// </summary>
        /// <param name="str"></param>
        public void DebugOutput(string str)
        {
            if (sTmpStr != null) sTmpStr.Remove(0);
            // Messages starting with the Chinese array offset-and-length out-of-bounds text are
            // dropped without logging.
            if (str.StartsWith("偏移量和长度超出数组的界限")) return;
            // The line reads "QTUS2.0-(HH:mm:ss:fff)" followed by the text and CRLF, with
            // milliseconds padded to three digits.
            sTmpStr = "QTUS2.0-" + DateTime.Now.ToString("(HH:mm:ss:") + DateTime.Now.Millisecond.ToString("000") + ")" + str + "\r\n";
            // Debugger.Log writes only when a debugger is attached; otherwise the line is lost.
            System.Diagnostics.Debugger.Log(0, null, sTmpStr);
        }
    }
}
