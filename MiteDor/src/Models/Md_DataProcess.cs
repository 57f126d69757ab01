/*
 * Parses replies from a serial-linked device, raises result events with small integer codes, and
 * builds outgoing AT command strings and fixed 128-byte write frames. It shares one XmlDal
 * instance with an inner Md_DP_Process, which drives the multi-pack write and read sequence.
 * Load_Function points that object's requests back to methods here and relays its port, progress
 * and operation events to this class's own events. The XmlDal holds the shared state: flash
 * buffer, pack counters, read buffer and position, retry buffer, checksum flag and clone mode.
 * Callers subscribe to the events, call Load_Function, then pass received text to ReceiveData and
 * read packets to ReceiveData_byte.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MidaVel;
using System.Threading;
using MiteDor.Models.DP;
using MiteDor.Common;

namespace MiteDor.Models
{
    public class Md_DataProcess
    {
        Md_DP_Process MdDPProcess;
        private Cmn_Common cmn_Common = new Cmn_Common();
        /// <summary>
        /// The constructor replaces this initial instance with the XmlDal passed in, so this class
        /// and Md_DP_Process read and write the same state object.
        /// </summary>
        private XmlDal xmlMdDataProc = new XmlDal();
        private Cmn_ChkSum checkSum = new Cmn_ChkSum();

        public Md_DataProcess(XmlDal xmlDal, Dal_WR_Process dalWRProcess)
        {
            xmlMdDataProc = xmlDal;
            MdDPProcess = new Md_DP_Process(xmlDal, dalWRProcess);
            
        }

        public void Load_Function()
        {
            // Each wrapper is built from this class's event delegate as it stands at this moment,
            // so handlers added to these events later are not reached from Md_DP_Process. A
            // delegate created from a null event throws, so every relayed event needs a subscriber
            // before Load_Function runs.
            MdDPProcess.H_OperationProc_W += new Md_DP_Process.OperationProc_W_Handler(H_DP_OperationProc_W);
            MdDPProcess.H_OperationProc_R += new Md_DP_Process.OperationProc_R_Handler(H_DP_OperationProc_R);
            MdDPProcess.H_OperationProc_C += new Md_DP_Process.OperationProc_C_Handler(H_DP_OperationProc_C);
            MdDPProcess.H_SetProgressStep += new Md_DP_Process.SetProgressStepHandler(H_DP_SetProgressStep);

            MdDPProcess.H_CommonSendData += new Md_DP_Process.CommonSendDataHandler(H_DP_CommonSendData);
            MdDPProcess.H_CommonWritePort += new Md_DP_Process.CommonWritePortHandler(H_DP_CommonWritePort);
            MdDPProcess.H_WriteParaToXml += new Md_DP_Process.WriteParaToXmlHandler(H_DP_WriteParaToXml);

            // These four bindings run the other way: Md_DP_Process calls back into this class to
            // build frames and send command strings.
            MdDPProcess.H_ConfigFunction += new Md_DP_Process.ConfigFunctionHandler(ConfigFunction);
            MdDPProcess.H_WriteMessageProcess += new Md_DP_Process.WriteMessageProcessHandler(WriteMessageProcess);
            MdDPProcess.H_ReadMessageProcess += new Md_DP_Process.ReadMessageProcessHandler(ReadMessageProcess);
            MdDPProcess.H_EndMessageProcess += new Md_DP_Process.EndMessageProcessHandler(EndMessageProcess);
        }

        #region 
        /// <summary>
        /// These events are raised without a null check, both through the Load_Function wrappers
        /// and directly by ConfigFunction, WriteMessageProcess and the retry paths, so each needs a
        /// subscriber.
        /// </summary>
        public delegate void DP_OperationProc_W_Handler(int WFTimeOut, bool isShowWriteOK, bool isUIResume);
        public event DP_OperationProc_W_Handler H_DP_OperationProc_W;

        public delegate void DP_OperationProc_R_Handler(int RFTimeOut, bool isShowReadOK);
        public event DP_OperationProc_R_Handler H_DP_OperationProc_R;

        public delegate void DP_OperationProc_C_Handler(int CTimeOut, bool isShowCloneOK, bool isUIResume);
        public event DP_OperationProc_C_Handler H_DP_OperationProc_C;

        public delegate void DP_SetProgressStepHandler(int stepIndex);
        public event DP_SetProgressStepHandler H_DP_SetProgressStep;

        public delegate void DP_CommonSendDataHandler(String cmd);
        public event DP_CommonSendDataHandler H_DP_CommonSendData;

        public delegate void DP_CommonWritePortHandler(byte[] data, Int32 len);
        public event DP_CommonWritePortHandler H_DP_CommonWritePort;

        public delegate void DP_WriteParaToXmlHandler(String FilePath, bool isUseDefaultFile);
        public event DP_WriteParaToXmlHandler H_DP_WriteParaToXml;
        #endregion

        /// <summary>
        /// Picks a branch by the reply's prefix. Most branches verify the checksum, then read field
        /// 1 and report a code through one of the result events.
        /// </summary>
        public void ReceiveData(String data)
        {
           
            string[] strarray = null;

            if (data.StartsWith("+SW_IPCM:"))                 // 查询设备码
            {
                if (checkSum.ReCheckSumData(data, xmlMdDataProc.isChk) == true)
                {
                    // Splitting on ':' ',' '*' and CR makes field 0 the prefix and field 1 the
                    // first value, which is the device code here.
                    strarray = data.Split(':', ',', '*', '\r');
                    xmlMdDataProc.TempDevMEI = strarray[1];
                    H_DP_PreRWParaPrc(0, true);
                }
                else
                {
                    // A bad checksum resends the last stored frame while RepeatCnt is below
                    // REPEAT_CNT_SIZE. Once the limit is reached, the failure is logged and the
                    // count is reset to 0.
                    if (xmlMdDataProc.RepeatCnt < XmlDal.REPEAT_CNT_SIZE)
                    {
                        H_DP_CommonWritePort(xmlMdDataProc.RepeatDataBuf, xmlMdDataProc.RepeatDataLen);
                    }
                    else
                    {
                        cmn_Common.DebugOutput(String.Format("设备码校验失败!"));
                        xmlMdDataProc.RepeatCnt = 0;
                    }
                    
                }
            }
            else if(data.StartsWith("+SC_CR_U_EN"))               //密码校验
            {
                if (checkSum.ReCheckSumData(data, xmlMdDataProc.isChk) == true)
                {
                    strarray = data.Split(':', ',', '*', '\r');
                    // The "0" prefix lets an empty field parse as 0 instead of throwing. "1"
                    // becomes "01", which gives 1, so any other value reports 0.
                    if (Convert.ToUInt32("0" + strarray[1]) == 1)
                    {
                        H_DP_EncryptCheckPrc(1);
                    }
                    else
                    {
                        H_DP_EncryptCheckPrc(0);
                    }
                }
                else
                {
                    if (xmlMdDataProc.RepeatCnt < XmlDal.REPEAT_CNT_SIZE)
                    {
                        H_DP_CommonWritePort(xmlMdDataProc.RepeatDataBuf, xmlMdDataProc.RepeatDataLen);
                    }
                    else
                    {
                        cmn_Common.DebugOutput(String.Format("密码校验失败!"));
                        xmlMdDataProc.RepeatCnt = 0;
                        // Code 2 means the password check could not be verified after the retries
                        // ran out.
                        H_DP_EncryptCheckPrc(2);
                    }
                   
                }
            }
            else if (data.StartsWith("+SW_WR_U_EN"))                  //下载密码
            {
                if (checkSum.ReCheckSumData(data, xmlMdDataProc.isChk) == true)
                {
                    strarray = data.Split(':', ',', '*', '\r');
                    if (Convert.ToUInt32("0" + strarray[1]) == 1)
                    {
                        H_DP_EncryptSetPrc(1);
                    }
                    else
                    {
                        H_DP_EncryptSetPrc(0);
                    }
                }
                else
                {
                    cmn_Common.DebugOutput(String.Format("设置密码校验失败!"));
                    // This branch has no retry. A checksum failure reports code 2 at once.
                    H_DP_EncryptSetPrc(2);
                }
            }
            else if (data.StartsWith("+QW_U_EN"))                    //询问密码使能
            {
                if (checkSum.ReCheckSumData(data, xmlMdDataProc.isChk) == true)
                {
                    strarray = data.Split(':', ',', '*', '\r');
                    // The password-enable result uses 1 for enabled and 2 for not enabled. 3 marks
                    // a checksum failure and 4 an unsupported command.
                    if (Convert.ToUInt32("0" + strarray[1]) == 1)
                    {
                        H_DP_PasswordEn(1);
                    }
                    else
                    {
                        H_DP_PasswordEn(2);
                    }
                }
                else
                {
                    cmn_Common.DebugOutput(String.Format("查询密码使能校验失败!"));
                    H_DP_PasswordEn(3);
                }
            }
            else if (data.StartsWith("+QN_SVER"))                   //查询软件版本
            {
                if (checkSum.ReCheckSumData(data, xmlMdDataProc.isChk) == true)
                {
                    string[] strsoft = null;
                    int version = 0;
                    strarray = data.Split(':', ',', '*', '\r');
                    strsoft = strarray[1].Split('.', 'T', '\r');
                    // Parts 1 and 2 of the version text form one number. For example, "1.3.48"
                    // splits into "1", "3" and "48", giving 3*100+48 = 348.
                    version = (int)Convert.ToUInt32("0" + strsoft[1]) * 100 + (int)Convert.ToUInt32("0" + strsoft[2]);
                    cmn_Common.DebugOutput(String.Format("strarrary[1] = {0}!", strarray[1]));
                    cmn_Common.DebugOutput(String.Format("strsoft[1] = {0}, strsoft[2] = {1}, version = {2}!", Convert.ToUInt32("0" + strsoft[1]), Convert.ToUInt32("0" + strsoft[2]), version));
                    // A version of 348 or lower, or a failed checksum, reports 2; only a higher
                    // version reports 1.
                    if (version <= 348)
                    {
                        H_DP_SoftVersionPrc(2);
                    }
                    else
                    {
                        H_DP_SoftVersionPrc(1);
                    }
                }
                else
                {
                    cmn_Common.DebugOutput(String.Format("查询软件版本号校验失败!"));
                    H_DP_SoftVersionPrc(2);
                }
            }
            else if (data.StartsWith("+RN_LOG:ERROR:No such A T Command"))   //不支持该AT命令
            {
                cmn_Common.DebugOutput(String.Format("不支持该AT命令!"));
                H_DP_PasswordEn(4);
                
            }

            // Every reply, whether or not a branch above matched it, is also passed to
            // Md_DP_Process.
            MdDPProcess.DP_WriteData_Process(data);
        }

        /// <summary>
        /// Result events raised by ReceiveData, each carrying one of the codes set in its branches.
        /// </summary>
        public delegate void DP_PreRWParaPrcHandler(int rwdevmeitocnt, bool isrwparaflg);
        public event DP_PreRWParaPrcHandler H_DP_PreRWParaPrc;

        public delegate void DP_EncryptCheckPrcHandler(int CheckRet);
        public event DP_EncryptCheckPrcHandler H_DP_EncryptCheckPrc;

        public delegate void DP_EncryptSetPrcHandler(int SetRet);
        public event DP_EncryptSetPrcHandler H_DP_EncryptSetPrc;

        public delegate void DP_PasswordEnPrcHandler(int EnRet);
        public event DP_PasswordEnPrcHandler H_DP_PasswordEn;

        public delegate void DP_SoftVersionPrcHandler(int EnRet);
        public event DP_SoftVersionPrcHandler H_DP_SoftVersionPrc;
        
        /// <summary>
        /// Builds write frame number packIndex, counting from 1, from DalFlashOutBuff and sends it
        /// as exactly 128 bytes. It then raises the operation event so the sequence can move on. A
        /// packIndex past the end of the buffer sends nothing.
        /// </summary>
        public void ConfigFunction(int packIndex)
        {
            Byte[] outdata = new Byte[129];
            Byte[] Output = new Byte[64];
            Byte[] Output64 = new Byte[64];
            string writedata = null;
            Byte[] mychksum = new Byte[129];
            byte check, ckl1, ckl2;
            int index = (packIndex - 1) * XmlDal.CMN_WRITEPACK_SIZE;
            int checkIndex = 0;
            // The first branch covers a full pack and the second the shorter last pack. For
            // example, with a pack size of 100 and a 250-byte buffer, pack 3 starts at 200 and
            // carries 50 bytes.
            if (index < xmlMdDataProc.DalFlashOutBuff.Length)
            {
                if (xmlMdDataProc.DalFlashOutBuff.Length - index >= XmlDal.CMN_WRITEPACK_SIZE)
                {
                    // The frame starts with an ASCII header of pack number and length, followed
                    // directly by the raw payload bytes.
                    writedata = "AD+SW_WNDP_D=" + packIndex + ',' + 100 + ',';
                    for (int i = 0; i < writedata.Length; i++)
                        outdata[checkIndex++] = (byte)writedata[i];
                    for (int i = 0; i < XmlDal.CMN_WRITEPACK_SIZE; i++)
                        outdata[checkIndex++] = xmlMdDataProc.DalFlashOutBuff[index + i];
                }
                else
                {
                    writedata = "AD+SW_WNDP_D=" + packIndex + ',' + (xmlMdDataProc.DalFlashOutBuff.Length - index) + ',';
                    for (int i = 0; i < writedata.Length; i++)
                        outdata[checkIndex++] = (byte)writedata[i];
                    for (int i = 0; i < (xmlMdDataProc.DalFlashOutBuff.LongLength - index); i++)
                        outdata[checkIndex++] = xmlMdDataProc.DalFlashOutBuff[index + i];
                }


                // When checksums are enabled, the checksum covers the header and payload and is
                // appended as '*' plus two hex digits.
                if (xmlMdDataProc.isChk == true)
                {
                    for (int i = 0; i < checkIndex; i++)
                    {
                       mychksum[i] = outdata[i];
                    }
                    check = checkSum.ChkSum((Byte[])mychksum, checkIndex);
                    // Each nibble is formatted as one hex digit. For example, 0x3A gives 3 and A,
                    // appended as "3A".
                    ckl1 = (byte)(check >> 4);
                    ckl2 = (byte)(check & 0x0f);
                    string tempStr = String.Format("{0:X}{1:X}", ckl1, ckl2);
                    outdata[checkIndex++] = (byte)('*');
                    outdata[checkIndex++] = (byte)(tempStr[0]);
                    outdata[checkIndex++] = (byte)(tempStr[1]);
                    cmn_Common.DebugOutput(String.Format("ChkSum:{0:X}{1:X}", ckl1, ckl2) + "\r\n");
                }

                // The rest of the frame is zero-filled and byte 127 is set to '\n'. The frame
                // therefore always ends in a newline, and that byte overwrites any content that
                // reached it.
                for (int i = checkIndex; i < 128; i++)
                    outdata[i] = 0;
                outdata[127] = (byte)'\n';


                H_DP_CommonWritePort(outdata, 128);


                // Clone mode and plain write mode report progress through different events, both
                // with a zero timeout and no message or UI resume.
                if (xmlMdDataProc.isCloneProcess)
                {
                    H_DP_OperationProc_C(0, false, false);
                }
                else
                {
                    H_DP_OperationProc_W(0, false, false);
                }
            }
        }

        /// <summary>
        /// Records the config type and sends the write header. The header's pack count is the
        /// buffer length divided by the pack size, rounded up.
        /// </summary>
        public void WriteMessageProcess(XmlDal.DalCfgType configtype)
        {
            xmlMdDataProc.e_CfgType = configtype;
            string cmdstring;
            // For example, with a pack size of 100, a 200-byte buffer gives 2 packs and a 250-byte
            // buffer gives 3.
            if (xmlMdDataProc.DalFlashOutBuff.Length % XmlDal.CMN_WRITEPACK_SIZE == 0)
            {
                cmdstring = "AT+SW_WNDP_H=" + (Byte)configtype + ',' + (xmlMdDataProc.DalFlashOutBuff.Length / XmlDal.CMN_WRITEPACK_SIZE);
            }
            else
            {
                cmdstring = "AT+SW_WNDP_H=" + (Byte)configtype + ',' + ((xmlMdDataProc.DalFlashOutBuff.Length / XmlDal.CMN_WRITEPACK_SIZE) + 1);
            }
            
            H_DP_CommonSendData(cmdstring);
        }

        public void DP_FlashPara_Init()
        {
            MdDPProcess.FlashPara_Init();
        }

        #region 读文件部分
        /// <summary>
        /// Copies text field number Index, counting from 0, into Output and returns its length.
        /// Fields are separated by ',' ':' '*' CR or LF. It returns 0 when the field is longer than
        /// MaxLength or Index exceeds SumLength. pInput must hold at least SumLength bytes.
        /// </summary>
        private int GetString(Byte[] pInput, Byte[] Output, int Index, int SumLength, int MaxLength)
        {
            if (Index > SumLength)
            {
                return (0);
            }

            Int32 outlen = 0;
            Int32 i;
            Int32 j = 0;

            for (i = 0; i < SumLength; i++)
            {
                if ((pInput[i] == ',') || (pInput[i] == ':') || (pInput[i] == '*') || (pInput[i] == 0x0d) || (pInput[i] == 0x0a))
                {
                    j++;
                    // A delimiter after the wanted field ends the scan, so later fields are never
                    // copied.
                    if (j > Index)
                    {
                        break;
                    }
                }
                else if (j == Index)
                {

                    if (outlen < MaxLength)
                    {
                        Output[outlen++] = pInput[i];
                    }
                    else
                    {
                        return (0);
                    }
                }
            }
            // The terminating zero means Output needs room for MaxLength+1 bytes.
            Output[outlen] = 0;
            return (outlen);
        }

        /// <summary>
        /// Extracts binary payload bytes, so only commas count as separators, and only until the
        /// wanted field starts. With j starting at 1, Index 3 starts copying at the byte after the
        /// second comma. After that, commas inside the data are copied as ordinary bytes.
        /// </summary>
        private int GetBytes(Byte[] pInput, Byte[] Output, int Index, int SumLength, int DataLength)
        {
            if (Index > SumLength)
            {
                return (0);
            }

            Int32 outlen = 0;
            Int32 i;
            Int32 j = 1;
            bool isNext = false;

            for (i = 0; i < SumLength; i++)
            {
                if (isNext == false)
                {
                    if (pInput[i] == ',')
                    {
                        j++;
                        if (j > Index)
                        {
                            break;
                        }
                    }
                }
                if (j == Index)
                {
                    if (isNext == false)
                        isNext = true;
                    // Copying stops after DataLength bytes or at the end of pInput. The early
                    // return writes no terminator, so callers must rely on the returned count.
                    if (outlen < DataLength && i + 1 < pInput.Length)
                    {
                        Output[outlen++] = pInput[i + 1];
                    }
                    else
                    {
                        return (outlen);
                    }
                }
            }
            Output[outlen] = 0;

            return (outlen);
        }

        /*读取无线模块参数函数*/
        public void ReceiveData_byte(Byte[] data)
        {
            // Handles one read packet: the checksum, then field 1 as the pack number, field 2 as
            // the byte count and the bytes after the second comma as data.
            int len = 0, pIndex = 0, qlen = 0;
            Byte[] Output = new Byte[129];
            string temp_String = null;

            if (checkSum.ReCheckSumData(data, xmlMdDataProc.isChk) == true)
            {
                len = GetString(data, Output, 1, 128, 128);
                temp_String = System.Text.Encoding.Default.GetString(Output);
                // Convert.ToInt16 throws on a non-numeric field.
                pIndex = Convert.ToInt16(temp_String);
                // A packet whose number differs from the expected ReadDataPackIndex is ignored.
                // Nothing is stored or advanced, and no operation event is raised.
                if (xmlMdDataProc.ReadDataPackIndex == pIndex)
                {
                    len = GetString(data, Output, 2, 128, 128);
                    temp_String = System.Text.Encoding.Default.GetString(Output);
                    qlen = Convert.ToInt16(temp_String);
                    // The byte count must fit both Output, which GetBytes writes into, and the
                    // space left in ReadDataBuf after ReadDataPos. Otherwise the pack's data is
                    // dropped and the whole read is marked as failed.
                    if (qlen >= 0 && qlen < Output.Length && xmlMdDataProc.ReadDataPos >= 0
                        && xmlMdDataProc.ReadDataPos + qlen <= xmlMdDataProc.ReadDataBuf.Length)
                    {
                        len = GetBytes(data, Output, 3, 128, qlen);
                        for (int i = 0; i < qlen; i++)
                            xmlMdDataProc.ReadDataBuf[i + xmlMdDataProc.ReadDataPos] = Output[i];
                        xmlMdDataProc.ReadDataPos += qlen;
                    }
                    else
                    {
                        xmlMdDataProc.isReadDataChkOK = false;
                    }

                    // The read result is analysed only at the last pack, and it succeeds only if
                    // no earlier pack set the failure flag. Before that, the expected index moves
                    // to the next pack.
                    if (xmlMdDataProc.ReadDataPackIndex == xmlMdDataProc.ReadDataPackSum)
                    {
                        if (xmlMdDataProc.isReadDataChkOK)
                        {
                            AnalyzeReadData(XmlDal.DalReadDataType.SUCCESS);
                        }
                        else
                        {
                            AnalyzeReadData(XmlDal.DalReadDataType.FAIL);
                        }
                    }
                    else
                    {
                        xmlMdDataProc.ReadDataPackIndex += 1;
                    }

                    // A matched packet always raises the clone or read operation event so the next
                    // pack is requested. The checksum-failure branch below does not raise it.
                    if (xmlMdDataProc.isCloneProcess)
                    {
                        H_DP_OperationProc_C(0, false, false);
                    }
                    else
                    {
                        H_DP_OperationProc_R(0, false);
                    }
                }
            }
            else
            {
                // A checksum failure also advances the expected index. That pack's data is
                // skipped, and the read ends as Fail once the last pack is reached.
                xmlMdDataProc.isReadDataChkOK = false;
                if (xmlMdDataProc.ReadDataPackIndex == xmlMdDataProc.ReadDataPackSum)
                    AnalyzeReadData(XmlDal.DalReadDataType.FAIL);
                else
                    xmlMdDataProc.ReadDataPackIndex += 1;
            }
        }

        /// <summary>
        /// Records the config type and sends the read query with the config type's numeric value
        /// appended.
        /// </summary>
        public void ReadMessageProcess(XmlDal.DalCfgType configtype)
        {
            Thread.Sleep(10);       //找不到其他地方加延时

            xmlMdDataProc.e_CfgType = configtype;

            string cmdstring;
            
            cmdstring = "AT+SW_QNDP_H?" + (Byte)configtype;

            H_DP_CommonSendData(cmdstring);
        }

        public void EndMessageProcess()
        {
            string cmdstring;
            // Sends the command that closes a write or read session.
            cmdstring = "AT+SW_WQND_E=1";
            H_DP_CommonSendData(cmdstring);
        }

        #endregion


        /// <summary>
        /// Passes the overall read result to Md_DP_Process, which holds the buffered data through
        /// the shared XmlDal.
        /// </summary>
        private void AnalyzeReadData(XmlDal.DalReadDataType ReadDataType)
        {
            MdDPProcess.DP_ReadData_Process(ReadDataType);
        }

    }
}
