/*
 * Validates radio number and frequency inputs, converts dotted IPv4 strings to and from packed
 * integers, picks non-clashing default channel names, and moves a channel list between one master
 * group and ten page groups, all on the XmlDal held in xmlDalWRProcess. The master list is
 * D_DM_ChnGroup_Structs_0. Commit_DM_ChnGroup_All cuts it into slices of XmlDal.DM_SINGLE_CHN_LEN
 * entries for pages 1 to 10, and Update_DM_ChnGroup_All joins the pages back in order and
 * renumbers the IDs. The join stops at the first short or empty page, so the two methods undo each
 * other only while every page before the last used one is full. FindIsEqualName reads only the
 * master list, so it sees page edits only after an update.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DataProc_Dll
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// Holds the most recent line built by DebugOutput.
        /// </summary>
        string sTmpStr = null;
        /// <summary>
        /// The XmlDal whose channel groups, language and lists every method here reads and writes;
        /// the constructor and SetDalWRPara replace the default instance created here.
        /// </summary>
        XmlDal xmlDalWRProcess = new XmlDal();

        /// <summary>
        /// Binds this processor to the given XmlDal; every later validation, naming and page sync
        /// works on it.
        /// </summary>
        public Dal_WR_Process(XmlDal xmlDal)
        {
            xmlDalWRProcess = xmlDal;
        }

        /// <summary>
        /// Switches the XmlDal that later calls work on; no channel data is moved between the old
        /// one and the new one.
        /// </summary>
        public void SetDalWRPara( XmlDal xmlDal)
        {
            xmlDalWRProcess = xmlDal;
        }

        /// <summary>
        /// Inclusive range check chosen by protocol mode and dial type. Mode N with dial type 1
        /// allows 10011001 to 99997999, and mode N with any other dial type allows 1 to 65519. Mode
        /// D ignores the dial type and allows 1 to 16776415, and any other mode string fails. For
        /// example 65520 passes in mode D but fails in mode N with dial type 0.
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
        /// Same shape as isLocalNumberValid, but mode N with dial type 1 narrows to 7000 to 7999.
        /// Mode D also accepts the single value 16777215 above its 1 to 16776415 range, which local
        /// numbers reject. Any mode other than N or D returns false.
        /// </summary>
        bool isGroupNumberValid(int InputNumber, int DailType, string Ptl_Mode) //Check group number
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
            else if (Ptl_Mode == "D")
            {
                // Only the exact value 16777215 (0xFFFFFF) is added; 16776416 to 16777214 still
                // fail.
                if (((InputNumber >= 1) && (InputNumber <= 16776415)) || (InputNumber == 16777215))
                {
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Starts valid and clears the flag when the value falls outside the inclusive band named
        /// by sFreqRange: V 136000000 to 174000000, U1 400000000 to 470000000, U2 450000000 to
        /// 520000000, and U3 from 350000000 up to 390000000 or 400000000 depending on base type. U1
        /// and U2 overlap, so 460000000 passes both.
        /// </summary>
        bool isFreqValid(int InputFreq, string sFreqRange, string sBaseType)   //定频判断
        {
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
                // The four listed base types get the narrower U3 upper bound, so 395000000 fails
                // for X550N but passes for any other base type.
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
                // An unrecognised range code, including null, rejects every frequency instead of
                // keeping the starting true.
                bResult = false;
            }

            return bResult;
        }

        int IpToInt(string ip)  //IP地址转化为Int型
        {
            char[] dot = new char[] { '.' };
            string[] ips = ip.Split(dot);
            // Parts are OR-ed without masking, so a part above 255 spills into the neighbouring
            // byte.
            int intIP = (Int32.Parse(ips[0]) << 24) | (Int32.Parse(ips[1]) << 16)
                      | (Int32.Parse(ips[2]) << 8) | (Int32.Parse(ips[3]));
            return intIP;
        }

        string IntToIp(int ipInt) //Int 转化为IP地址
        {
            StringBuilder sb = new StringBuilder();
            sb.Append((ipInt >> 24) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append(ipInt & 0xFF);
            return sb.ToString();
        }

        /// <summary>
        /// Returns name unchanged unless another master-list channel already uses it. On a clash it
        /// proposes a default numbered index + 1, "Digital" for Chn_Dig and "Analog" for any other
        /// mode, or the Chinese equivalents when the language is not english. It then recurses with
        /// that number, so each further clash raises the number by one. For example, index 4 with a
        /// clash gives "Analog 5", and if another channel holds "Analog 5" the recursive call tries
        /// "Analog 6".
        /// </summary>
        string FindIsEqualName(int index,string name,XmlDal.DalChnMode chnmode, int chnID)
        {
            string tmpName1 = name;  
            int tmpNum = index + 1;
            int tmpChnID = chnID;
            XmlDal.DalChnMode tmpMode = chnmode;
            // Walks the master group only, bounded by its ChnNum rather than by the list length.
            for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct tmpDm_Chn_Group_Struct1 = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                tmpDm_Chn_Group_Struct1 = xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i];
                // A channel never clashes with itself, because entries with the same ChnID are
                // skipped, so saving a channel under its current name keeps that name.
                if ((tmpDm_Chn_Group_Struct1.ChnName == tmpName1) && (tmpDm_Chn_Group_Struct1.ChnID != tmpChnID))
                {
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
                    // The recursive call rescans the whole list for the new candidate. After it
                    // returns, this loop keeps comparing the remaining entries against the
                    // returned name, which can trigger another rename.
                    tmpName1 = FindIsEqualName(tmpNum, tmpName1, tmpMode, tmpChnID);
                }
            }
            return tmpName1;
        }
        #region 方法
        /// <summary>
        /// 调试信息输出
        /// </summary>
        /// <param name="str"></param>
        public void DebugOutput(string str)
        {
            if (sTmpStr != null) sTmpStr.Remove(0);
            // Messages that begin with the array-bounds text are dropped without any output.
            if (str.StartsWith("偏移量和长度超出数组的界限")) return;
            // The line is built from a fixed prefix, then the time as (HH:mm:ss:mmm) with the
            // milliseconds zero-padded to three digits, then the message and CRLF.
            sTmpStr = "QTUS2.0-" + DateTime.Now.ToString("(HH:mm:ss:") + DateTime.Now.Millisecond.ToString("000") + ")" + str + "\r\n";
            // Debugger.Log posts the line to an attached debugger with level 0 and no category.
            System.Diagnostics.Debugger.Log(0, null, sTmpStr);
        }

        /// <summary>
        /// Rebuilds pages 1 to 10 from the master list. Page k receives master entries (k-1)*L to
        /// k*L-1, where L is XmlDal.DM_SINGLE_CHN_LEN, or whatever part of that range exists. For
        /// example, with a slice length of 16 and 40 master entries, page 1 gets 0 to 15, page 2
        /// gets 16 to 31, page 3 gets 32 to 39, and pages 4 to 10 end up empty. Master entries past
        /// the tenth slice are not copied to any page.
        /// </summary>
        public void Commit_DM_ChnGroup_All()    //总数据同步
        {
            int tmpN = 0;
            //页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum = 0;
            // Clearing first stops a shorter master list from leaving stale entries on this page.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Clear();

            // tmpN is the master index where the current slice starts; it moves forward by one
            // slice before each later page.
            tmpN = 0; //第一切片
            // Short slice: the master list ends inside this slice, so copying stops at ChnNum. If
            // ChnNum is at or below tmpN, the loop runs zero times and the page stays empty.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                // Full slice: exactly one slice length of entries is copied, and the rest is left
                // for later pages.
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            // The page count is taken from the list after copying, not computed, and is stored as
            // a byte.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs.Count;

            //第二页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Clear();

            // Each later page repeats the same clear, slice and count steps with tmpN moved one
            // slice further.
            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第二切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs.Count;

            //第三页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第三切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs.Count;

            //第四页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第四切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs.Count;

            //第五页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第五切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs.Count;


            //第六页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第六切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs.Count;

            //第七页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第七切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs.Count;


            //第八页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第八切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs.Count;

            //第九页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Clear();

            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第九切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs.Count;



            //第十页信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum = 0;
            xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Clear();

            // Page 10 takes the last slice.
            tmpN = tmpN + XmlDal.DM_SINGLE_CHN_LEN;//第十切片
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum < (tmpN + XmlDal.DM_SINGLE_CHN_LEN))
            {
                for (int i = tmpN; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            else
            {
                for (int i = tmpN; i < (tmpN + XmlDal.DM_SINGLE_CHN_LEN); i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i]);
                }
            }
            xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum = (byte)xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs.Count;
        }

        /// <summary>
        /// Rebuilds the master list by appending pages 1 to 10 in order, stopping at the first page
        /// that is empty or holds fewer than L entries. A short page is still included, but every
        /// later page is skipped and has its ChnNum set to 0 while its list is left as it is.
        /// Finally each master entry gets ChnID = position + 1. For example, with a slice length of
        /// 16, pages of 16, 5 and 9 entries give a master list of 21 entries with IDs 1 to 21, and
        /// page 3 is reset to count 0.
        /// </summary>
        public void Update_DM_ChnGroup_All()///多页同步到总的
        {
            // bIsStop true means every page so far was full, so the next page may still be
            // appended; despite its name, false means stop joining.
            bool bIsStop = true;
            //总信息清零
            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum = 0;
            // Cleared first so the join replaces the master list rather than extending it.
            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Clear();
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum != 0)
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum;
                // A page's ChnNum, not its list length, decides how many of its entries are
                // copied.
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_1.D_DM_Chn_Structs[i]);
                }
                // A short page ends the chain, which matches the layout Commit_DM_ChnGroup_All
                // produces, where only the last used page is short.
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_1.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
            }
            // Pages 2 to 10 follow the same rule but also require that every earlier page was
            // full.
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_2.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                // A skipped page gets count 0, so a later join or any loop bounded by ChnNum sees
                // it as empty even though its list still holds old items.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_2.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_3.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_3.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_4.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_4.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_5.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_5.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_6.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_6.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_7.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_7.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_8.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_8.ChnNum = 0;
            }
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_9.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_9.ChnNum = 0;
            }
            // Page 10 is appended under the same rule, and no page follows it.
            if ((xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum != 0) && (bIsStop != false))
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum += xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum;
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum; i++)
                {
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(xmlDalWRProcess.D_DM_ChnGroup_Structs_10.D_DM_Chn_Structs[i]);
                }
                if (xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum < XmlDal.DM_SINGLE_CHN_LEN)
                {
                    bIsStop = false;
                }
            }
            else
            {
                bIsStop = false;
                xmlDalWRProcess.D_DM_ChnGroup_Structs_10.ChnNum = 0;
            }

            // IDs are reassigned from 1 in master order after the join, so an ID read before an
            // update may change, and FindIsEqualName compares channels by these IDs.
            for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
            {
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID = i + 1;
            }
        }


        #endregion
    }
}
