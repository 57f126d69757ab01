/*
 * Connects a native HID library to Md_DataProcess in both directions. Incoming bytes are pulled in
 * DealCallback and run through a byte-by-byte state machine that builds command lines,
 * fixed-length data blocks and log lines, passing the first two on to Md_DataProcess. Outgoing
 * traffic from Md_DataProcess comes back through HIDSendData and HIDWritePort, which record the
 * bytes in the XmlDal repeat buffer before calling the native write. Load_Function must run before
 * InitUSBPort, because it fills the callback fields handed to CT24_inita; otherwise those fields
 * are still null. The receive buffer, index and state persist between DealCallback calls, so one
 * frame may span several native reads.
 */
using System;
using System.Text;
using MiteDor.Common;
using MidaVel;
using System.Runtime.InteropServices;

namespace MiteDor.Models
{
    class Md_USB
    {
        #region Recall函数
        /// <summary>
        /// These callbacks carry no data; DealCallback and LogCallback fetch the bytes themselves
        /// with CT24_ReadMess and CT24_ReadLog.
        /// </summary>
        public delegate void TDealCallback();
        public delegate void TLogCallback();
        public delegate void TConnectCallback();

        [DllImport("HIDdll.dll", EntryPoint = "CT24_inita", CallingConvention = CallingConvention.StdCall)]
        public static extern int CT24_inita(TDealCallback DealCallback, TLogCallback LogCallback, TConnectCallback ConnectCallback);
        //--------------------------------------
        [DllImport("HIDdll.dll", EntryPoint = "CT24_write", CallingConvention = CallingConvention.StdCall)]
        public static extern int CT24_write(byte[] pData, int size);

        [DllImport("HIDdll.dll", EntryPoint = "CT24_ReadLog", CallingConvention = CallingConvention.StdCall)]
        public static extern int CT24_ReadLog(IntPtr pData, int Maxbyte);


        /// <summary>
        /// DealCallback takes the return value as the number of bytes copied into pData.
        /// </summary>
        [DllImport("HIDdll.dll", EntryPoint = "CT24_ReadMess", CallingConvention = CallingConvention.StdCall)]
        public static extern int CT24_ReadMess(IntPtr pData, int Maxbyte);

        [DllImport("HIDdll.dll", EntryPoint = "CT24_ConnectState", CallingConvention = CallingConvention.StdCall)]
        public static extern int CT24_ConnectState();


        //回调函数
        public TDealCallback tdealcallback = null;
        /// <summary>
        /// These fields keep the delegates passed to CT24_inita referenced while this object lives,
        /// because native code can only call a delegate the garbage collector has not reclaimed.
        /// </summary>
        public TLogCallback tlogcallback = null;
        public TConnectCallback tConnectcallback = null;
        #endregion

        #region Event事件
        /// <summary>
        /// Load_Function copies each event's handler list into Md_DataProcess at the moment it
        /// runs, so handlers must be subscribed before that call.
        /// </summary>
        public event USB_OperationProc_W_Handler H_USB_OperationProc_W;
        public event USB_OperationProc_R_Handler H_USB_OperationProc_R;
        public event USB_OperationProc_C_Handler H_USB_OperationProc_C;
        public event USB_SetProgressStepHandler H_USB_SetProgressStep;
        public event USB_WriteParaToXmlHandler H_USB_WriteParaToXml;
        public event USB_PreRWParaPrcHandler H_USB_PreRWParaPrc;
        public event USB_EncryptCheckPrcHandler H_USB_EncryptCheckPrc;
        public event USB_EncryptSetPrcHandler H_USB_EncryptSetPrc;
        public event USB_PasswordEnPrcHandler H_USB_PasswordEn;
        public event USB_SoftVersionPrcHandler H_USB_SoftVersionPrc;
        public event USB_HIDConnectCallBackHandler H_USB_HIDConnectCallBack;
        #endregion

        #region Private变量

        private XmlDal xmlHID = new XmlDal();
        private Common.Cmn_Common cmn_Common;
        /// <summary>
        /// Holds the frame being assembled. The command and log states mask the index with 0xFF, so
        /// it stays inside these 256 bytes.
        /// </summary>
        private byte[] CommInBuffer = new byte[256];
        private Cmn_ReceiveState CurrentRcvState = Cmn_ReceiveState.Reset;
        int InBufferIndex = 0;
        Cmn_ChkSum checkSum = new Cmn_ChkSum();
        Md_DataProcess DataProcess_USB;
        /// <summary>
        /// Unmanaged buffers for the native reads. DealCallback asks for at most 128 bytes into
        /// Dealdata, and LogCallback asks for up to 5000 into Logdata.
        /// </summary>
        private IntPtr Logdata = Marshal.AllocHGlobal(5000);
        private IntPtr Dealdata = Marshal.AllocHGlobal(5000);
        #endregion

        #region 定义DataProcess_USB类的事件委托函数类型
        public delegate void USB_OperationProc_W_Handler(int WFTimeOut, bool isShowWriteOK, bool isUIResume);
        public delegate void USB_OperationProc_R_Handler(int RFTimeOut, bool isShowReadOK);
        public delegate void USB_SetProgressStepHandler(int stepIndex);
        public delegate void USB_WriteParaToXmlHandler(string FilePath, bool isUseDefaultFile);
        public delegate void USB_PreRWParaPrcHandler(int rwdevmeitocnt, bool isrwparaflg);
        public delegate void USB_EncryptCheckPrcHandler(int CheckRet);
        public delegate void USB_EncryptSetPrcHandler(int SetRet);
        public delegate void USB_PasswordEnPrcHandler(int EnRet);
        public delegate void USB_SoftVersionPrcHandler(int EnRet);
        public delegate void USB_OperationProc_C_Handler(int CTimeOut, bool isShowCloneOK, bool isUIResume);
        public delegate void USB_HIDConnectCallBackHandler();
        #endregion

        #region Public函数
        /// <summary>
        /// The XmlDal passed in replaces the default instance and also goes to Md_DataProcess, so
        /// both work on the same repeat buffer and port settings.
        /// </summary>
        public Md_USB(XmlDal xmlDal, Dal_WR_Process dalWRProcess)
        {
            xmlHID = xmlDal;
            cmn_Common = new Cmn_Common();
            //创建DataProcess_USB
            DataProcess_USB = new Md_DataProcess(xmlDal, dalWRProcess);
        }
        public void Load_Function()
        {

            #region 连接指定方法到DataProcess_USB的事件
            DataProcess_USB.H_DP_OperationProc_W += new Md_DataProcess.DP_OperationProc_W_Handler(H_USB_OperationProc_W);
            DataProcess_USB.H_DP_OperationProc_R += new Md_DataProcess.DP_OperationProc_R_Handler(H_USB_OperationProc_R);
            DataProcess_USB.H_DP_OperationProc_C += new Md_DataProcess.DP_OperationProc_C_Handler(H_USB_OperationProc_C);
            DataProcess_USB.H_DP_SetProgressStep += new Md_DataProcess.DP_SetProgressStepHandler(H_USB_SetProgressStep);
            DataProcess_USB.H_DP_WriteParaToXml += new Md_DataProcess.DP_WriteParaToXmlHandler(H_USB_WriteParaToXml);
            DataProcess_USB.H_DP_PreRWParaPrc += new Md_DataProcess.DP_PreRWParaPrcHandler(H_USB_PreRWParaPrc);
            // These two hooks are the outgoing path. Send and write requests from Md_DataProcess
            // end in HIDSendData or HIDWritePort.
            DataProcess_USB.H_DP_CommonSendData += new Md_DataProcess.DP_CommonSendDataHandler(HIDSendData);
            DataProcess_USB.H_DP_CommonWritePort += new Md_DataProcess.DP_CommonWritePortHandler(HIDWritePort);
            DataProcess_USB.H_DP_EncryptCheckPrc += new Md_DataProcess.DP_EncryptCheckPrcHandler(H_USB_EncryptCheckPrc);
            DataProcess_USB.H_DP_EncryptSetPrc += new Md_DataProcess.DP_EncryptSetPrcHandler(H_USB_EncryptSetPrc);
            DataProcess_USB.H_DP_PasswordEn += new Md_DataProcess.DP_PasswordEnPrcHandler(H_USB_PasswordEn);
            DataProcess_USB.H_DP_SoftVersionPrc += new Md_DataProcess.DP_SoftVersionPrcHandler(H_USB_SoftVersionPrc);
            // Runs only after every hook above is attached.
            DataProcess_USB.Load_Function();
            #endregion

            this.tdealcallback = DealCallback;
            this.tlogcallback = LogCallback;
            // Unlike the other two callbacks, this one wraps the handlers of
            // H_USB_HIDConnectCallBack as they stand now, not a method of this class.
            this.tConnectcallback = new TConnectCallback(H_USB_HIDConnectCallBack);

        }

        #region USB模拟器方法
        public void USB_FlashParaInit()
        {
            DataProcess_USB.DP_FlashPara_Init();
        }
        #endregion

        public void InitUSBPort()
        {
            // The native result is discarded. If Load_Function has not run, all three callbacks
            // passed here are null.
            int error = CT24_inita(tdealcallback, tlogcallback, tConnectcallback);
        }

        /// <summary>
        /// Reads only when the configured port type is USB; otherwise the call does nothing.
        /// </summary>
        public void DealCallback()//数据返回
        {
            string receiveStr = null;
            if (xmlHID.e_PortType == XmlDal.DalPortType.USB)
            {
                // At most 128 bytes per call, so a longer frame finishes on a later callback.
                int length1 = CT24_ReadMess(Dealdata, 128);
                byte[] bindata = new byte[length1];
                Marshal.Copy(Dealdata, bindata, 0, length1);

                for (int i = 0; i < length1; i++)
                {
                    // Example: "+AD" moves to RcvData ('+' gives index 1, 'A' gives 2, 'D' at
                    // index 2). "+AB?" moves to RcvCmd ('B' is not 'D', so it lands at index 2 and
                    // raises the index to 3, and the next byte switches state). An 'L' anywhere in
                    // StartReady switches to Log, because that test comes before the index-3 test.
                    switch (CurrentRcvState)
                    {
                        case Cmn_ReceiveState.Reset:
                            // Bytes that arrive before a '+' are dropped.
                            if (bindata[i] == '+')
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CurrentRcvState = Cmn_ReceiveState.StartReady;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            break;
                        case Cmn_ReceiveState.StartReady:
                            // A second '+' restarts the frame but stays in StartReady.
                            if (bindata[i] == '+')
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else if (bindata[i] == 'D' && InBufferIndex == 2)
                            {
                                CurrentRcvState = Cmn_ReceiveState.RcvData;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else if (bindata[i] == 'L')           // 输出LOG日志
                            {
                                CurrentRcvState = Cmn_ReceiveState.Log;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else if (InBufferIndex == 3)
                            {
                                CurrentRcvState = Cmn_ReceiveState.RcvCmd;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            break;
                        case Cmn_ReceiveState.RcvCmd:
                            // A '+' inside a command drops the partial command and starts a new
                            // frame, so command text cannot contain '+'.
                            if (bindata[i] == '+')
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CurrentRcvState = Cmn_ReceiveState.StartReady;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else if (bindata[i] == '\n')
                            {
                                // The newline is stored without advancing the index. GetString
                                // decodes the whole 256-byte buffer, so the string also holds the
                                // zero bytes left by Array.Clear after the newline.
                                CommInBuffer[InBufferIndex] = bindata[i];
                                receiveStr = Encoding.Default.GetString(CommInBuffer);
                                cmn_Common.DebugOutput(string.Format("USB.ReceiveData:" + receiveStr));

                                DataProcess_USB.ReceiveData(receiveStr);
                                CurrentRcvState = Cmn_ReceiveState.Reset;
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex++] = bindata[i];
                                // Wraps the index instead of overrunning. After writing at 255 the
                                // index becomes 256, and 256 & 0xFF gives 0.
                                InBufferIndex &= 0xFF;
                            }
                            break;

                        case Cmn_ReceiveState.RcvData:
                            // A data block is fixed length. Bytes fill indices up to 124, and the
                            // byte at index 125 completes the block, giving 126 bytes in total
                            // with "+AD" at the front.
                            if (InBufferIndex < 125)
                            {
                                // In this state '+' and '\n' are ordinary payload bytes, because
                                // only the count ends the block.
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex] = bindata[i];

                                // The shared CommInBuffer array itself is passed on, and its
                                // contents remain until the next '+' clears it.
                                DataProcess_USB.ReceiveData_byte(CommInBuffer);

                                CurrentRcvState = Cmn_ReceiveState.Reset;
                            }
                            break;
                        case Cmn_ReceiveState.Log:
                            if (bindata[i] == '+')
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CurrentRcvState = Cmn_ReceiveState.StartReady;
                                CommInBuffer[InBufferIndex++] = bindata[i];
                            }
                            else if (bindata[i] == '\n')
                            {
                                // Log lines only go to debug output and are not forwarded to
                                // Md_DataProcess.
                                CommInBuffer[InBufferIndex] = bindata[i];
                                receiveStr = Encoding.Default.GetString(CommInBuffer);
                                cmn_Common.DebugOutput(string.Format("LOG:" + receiveStr));
                                CurrentRcvState = Cmn_ReceiveState.Reset;
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex++] = bindata[i];
                                InBufferIndex &= 0xFF;
                            }
                            break;

                    }
                }
            }
        }

        public void LogCallback()//Log返回
        {
            // The returned length is not used, and the log bytes are not decoded here.
            int length = CT24_ReadLog(Logdata, 5000);
        }

        public int ConnectState()//连接状态
        {
            // Passes the native status through unchanged.
            return CT24_ConnectState();
        }


        /// <summary>
        /// CheckSumData builds the outgoing text from str according to xmlHID.isChk. Each char is
        /// cast to byte, so only its low 8 bits are sent. Text of 129 characters or more is only
        /// logged and not sent.
        /// </summary>
        public void HIDSendData(string str)
        {
            string writeStr;
            writeStr = checkSum.CheckSumData(str, xmlHID.isChk);
            if (writeStr.Length < 129)
            {
                for (int i = 0; i < writeStr.Length; i++)
                {
                    xmlHID.RepeatDataBuf[i] = (byte)writeStr[i];
                }
                // Any send through this method marks its text as new repeat data and sets
                // RepeatCnt back to 0.
                xmlHID.RepeatDataLen = writeStr.Length;
                xmlHID.RepeatCnt = 0;

                // The array is 129 bytes, but only writeStr.Length bytes are passed to the native
                // write.
                byte[] writedata = new byte[129];
                for (int i = 0; i < writeStr.Length; i++)
                {
                    writedata[i] = (byte)writeStr[i];
                }
                CT24_write(writedata, writeStr.Length);
                cmn_Common.DebugOutput(string.Format("HIDSendData:" + writeStr));
            }
            else
            {
                cmn_Common.DebugOutput(string.Format("HIDSendData:数据长度超出限制-{0}!", writeStr.Length));
            }
        }

        /// <summary>
        /// Tracks repeats in xmlHID before sending. A length that differs from the last one, or
        /// different bytes, resets RepeatCnt to 0. Identical bytes increase it; sending the same 10
        /// bytes three times gives 0, 1, 2.
        /// </summary>
        public void HIDWritePort(byte[] data, int len)
        {
            byte[] Buff = new byte[64];
            byte[] Buff2 = new byte[64];

            // A different length counts as new data without a byte compare.
            if ((len != xmlHID.RepeatDataLen) && (len < 129))
            {
                for (int i = 0; i < len; i++)
                {
                    xmlHID.RepeatDataBuf[i] = (byte)data[i];
                }
                xmlHID.RepeatDataLen = len;
                xmlHID.RepeatCnt = 0;
            }
            else
            {
                bool repflg = true;
                // Checks every byte with no early exit; any mismatch clears repflg.
                for (int i = 0; i < len; i++)
                {
                    if (xmlHID.RepeatDataBuf[i] != (byte)data[i])
                    {
                        repflg = false;
                    }
                }

                if (repflg == true)
                {
                    xmlHID.RepeatCnt++;
                }
                else
                {
                    for (int i = 0; i < len; i++)
                    {
                        xmlHID.RepeatDataBuf[i] = (byte)data[i];
                    }
                    xmlHID.RepeatDataLen = len;
                    xmlHID.RepeatCnt = 0;
                }
            }

            // Longer data goes out in two writes of at most 64 bytes each. For len 100, the first
            // write sends bytes 0–63 and the second sends 36 bytes starting at 64. Buff2 only fits
            // the remainder when len is 128 or less.
            if (len > 64)
            {
                for (int i = 0; i < 64; i++)    // 分两次发送
                {
                    Buff[i] = (byte)data[i];
                }
                HIDWriteDataBase(Buff, 64);

                for (int i = 0; i < (len - 64); i++)
                {
                    Buff2[i] = (byte)data[64 + i];
                }
                HIDWriteDataBase(Buff2, (len - 64));
            }
            else
            {
                HIDWriteDataBase(data, len);
            }
        }

        public void HIDWriteDataBase(byte[] send, int count)
        {
            // The native return value is discarded.
            CT24_write(send, count);
        }
        #endregion
    }
}
