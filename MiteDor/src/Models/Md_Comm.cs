/*
 * Drives one serial link. Outgoing commands pass through SendCmd and WritePort. Incoming bytes are
 * read in Comm_DataReceived and framed by a byte-by-byte state machine before going to
 * Md_DataProcess. Md_DataProcess reaches the port through those same two send methods, and
 * Load_Function forwards its status events to this class's H_COMM_ events. Both send paths record
 * the last outgoing bytes and a repeat count in the XmlDal that is shared with Md_DataProcess.
 * Handlers must be attached before Load_Function, and the port settings and initCommPort must be
 * applied before Open.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiteDor.Common;
using MidaVel;

namespace MiteDor.Models
{
    public class Md_Comm
    {
        /// <summary>
        /// Built in the constructor with the same XmlDal; it receives every framed message and is
        /// the source of the forwarded events.
        /// </summary>
        private Md_DataProcess DataProcess_COMM;

        /// <summary>
        /// The initializer's instance is replaced in the constructor; the live object supplies
        /// isUpdateBase, e_PortType, isChk and the repeat buffer.
        /// </summary>
        private XmlDal xmlCOMM = new XmlDal();

        private SerialPort serialPort;
        private Cmn_Common cmn_Common;

        //处理状态
        public delegate void COMM_OperationProc_W_Handler(int WFTimeOut, bool isShowWriteOK, bool isUIResume);
        /// <summary>
        /// Load_Function wraps each H_COMM_ delegate as it stands at that moment. Delegates are
        /// immutable, so only handlers already attached are forwarded, and later additions are not.
        /// </summary>
        public event COMM_OperationProc_W_Handler H_COMM_OperationProc_W;
        public delegate void COMM_OperationProc_R_Handler(int RFTimeOut, bool isShowReadOK);
        public event COMM_OperationProc_R_Handler H_COMM_OperationProc_R;
        public delegate void COMM_OperationProc_C_Handler(int CTimeOut, bool isShowCloneOK, bool isUIResume);
        public event COMM_OperationProc_C_Handler H_COMM_OperationProc_C;
        public delegate void COMM_SetProgressStepHandler(int stepIndex);
        public event COMM_SetProgressStepHandler H_COMM_SetProgressStep;
        public delegate void COMM_WriteParaToXmlHandler(string FilePath, bool isUseDefaultFile);
        public event COMM_WriteParaToXmlHandler H_COMM_WriteParaToXml;
        public delegate void COMM_PreRWParaPrcHandler(int rwdevmeitocnt,bool isrwparaflg);
        public event COMM_PreRWParaPrcHandler H_COMM_PreRWParaPrc;
        public delegate void COMM_EncryptCheckPrcHandler(int CheckRet);
        public event COMM_EncryptCheckPrcHandler H_COMM_EncryptCheckPrc;
        public delegate void COMM_EncryptSetPrcHandler(int SetRet);
        public event COMM_EncryptSetPrcHandler H_COMM_EncryptSetPrc;
        public delegate void COMM_PasswordEnPrcHandler(int EnRet);
        public event COMM_PasswordEnPrcHandler H_COMM_PasswordEn;
        public delegate void COMM_SoftVersionPrcHandler(int EnRet);
        public event COMM_SoftVersionPrcHandler H_COMM_SoftVersionPrc;
        public delegate void COMM_UpdateBaseRxPrcHandler(byte[] pData, int Maxbyte);
        /// <summary>
        /// Not forwarded; Comm_DataReceived raises it directly with raw chunks whenever
        /// isUpdateBase is set, so it needs a handler during that mode.
        /// </summary>
        public event COMM_UpdateBaseRxPrcHandler H_COMM_UpdateBaseRx;
        public string PortName
        {
            get { return serialPort.PortName; }
            set { serialPort.PortName = value; }
        }
        public int BaudRate
        {
            get { return serialPort.BaudRate; }
            set { serialPort.BaudRate = value; }
        }
        public bool DtrEnable
        {
            set { serialPort.DtrEnable = value; }
        }
        public bool RtsEnable
        {
            set { serialPort.RtsEnable = value; }
        }

        //接收回应数据缓冲区
        private byte[] CommInBuffer = new byte[256];

        //接收状态
        private Cmn_ReceiveState CurrentRcvState = Cmn_ReceiveState.Reset;
        //接收指针
        private int InBufferIndex = 0;

        /// <summary>
        /// Used by SendCmd to add a checksum when xmlCOMM.isChk asks for one.
        /// </summary>
        private Cmn_ChkSum checkSum = new Cmn_ChkSum();

        public Md_Comm(XmlDal xmlDal, Dal_WR_Process dalWRProcess)
        {
            xmlCOMM = xmlDal;

            // Created with default settings; the port name, baud rate and the DataReceived hookup
            // come later through the properties and initCommPort.
            serialPort = new SerialPort();
            cmn_Common = new Cmn_Common();
            // Mono never raises DataReceived: there a background thread calls its handler while the
            // port is open, one call at a time as the event does.
            if (Type.GetType("Mono.Runtime") != null)
            {
                new Thread(() => { while (true) { if (serialPort.IsOpen) { Comm_DataReceived(serialPort, null); } Thread.Sleep(5); } }) { IsBackground = true }.Start();
            }
            DataProcess_COMM = new Md_DataProcess(xmlDal, dalWRProcess);
        }

        public void Load_Function()
        {
            DataProcess_COMM.H_DP_OperationProc_W += new Md_DataProcess.DP_OperationProc_W_Handler(H_COMM_OperationProc_W);
            DataProcess_COMM.H_DP_OperationProc_R += new Md_DataProcess.DP_OperationProc_R_Handler(H_COMM_OperationProc_R);
            DataProcess_COMM.H_DP_OperationProc_C += new Md_DataProcess.DP_OperationProc_C_Handler(H_COMM_OperationProc_C);
            DataProcess_COMM.H_DP_SetProgressStep += new Md_DataProcess.DP_SetProgressStepHandler(H_COMM_SetProgressStep);
            DataProcess_COMM.H_DP_WriteParaToXml += new Md_DataProcess.DP_WriteParaToXmlHandler(H_COMM_WriteParaToXml);
            DataProcess_COMM.H_DP_PreRWParaPrc += new Md_DataProcess.DP_PreRWParaPrcHandler(H_COMM_PreRWParaPrc);
            // Md_DataProcess sends through these two methods, so its traffic gets the same repeat
            // bookkeeping as direct calls.
            DataProcess_COMM.H_DP_CommonSendData += new Md_DataProcess.DP_CommonSendDataHandler(this.SendCmd);
            DataProcess_COMM.H_DP_CommonWritePort += new Md_DataProcess.DP_CommonWritePortHandler(this.WritePort);
            DataProcess_COMM.H_DP_EncryptCheckPrc += new Md_DataProcess.DP_EncryptCheckPrcHandler(H_COMM_EncryptCheckPrc);
            DataProcess_COMM.H_DP_EncryptSetPrc += new Md_DataProcess.DP_EncryptSetPrcHandler(H_COMM_EncryptSetPrc);
            DataProcess_COMM.H_DP_PasswordEn += new Md_DataProcess.DP_PasswordEnPrcHandler(H_COMM_PasswordEn);
            DataProcess_COMM.H_DP_SoftVersionPrc += new Md_DataProcess.DP_SoftVersionPrcHandler(H_COMM_SoftVersionPrc);

            // Runs after the chaining, so events raised during Md_DataProcess's own setup already
            // reach this class's subscribers.
            DataProcess_COMM.Load_Function();
        }

        public void COMM_FlashParaInit()
        {
            DataProcess_COMM.DP_FlashPara_Init();
        }
        public bool IsOpen()
        {
            return serialPort.IsOpen;
        }
        public void Open()
        {
            // Closing first lets Open be called on a port that is already open. SerialPort.Close
            // does nothing on a closed port, and exceptions from Open reach the caller.
            Close();
			serialPort.Open();
			if (!serialPort.IsOpen)
			{
				cmn_Common.DebugOutput("串口打开失败！");
			}
        }
        public void Close()
        {
            serialPort.Close();
        }
        /// <summary>
        /// 初始化串口
        /// </summary>
        /// <param name="baudrate">波特率</param>
        public void initCommPort(int baudrate)
        {
            serialPort.BaudRate = baudrate;

            // Removed first, so the handler is attached once however often this is called.
            serialPort.DataReceived -= new SerialDataReceivedEventHandler(Comm_DataReceived);
            serialPort.DataReceived += new SerialDataReceivedEventHandler(Comm_DataReceived);

            // SerialPort rejects buffer-size changes while the port is open, so this must run
            // before Open.
            serialPort.ReadBufferSize = 2048;
            serialPort.WriteBufferSize = 2048;

        }
        /// <summary>
        /// 发送数据超对串口该函数处理
        /// </summary>
        private void Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Takes every byte available right now. In update-base mode the raw chunk goes
                // straight to H_COMM_UpdateBaseRx. Otherwise, only a COMM port type feeds the
                // bytes one at a time to the state machine, and other port types drop them. The
                // Mono thread passes null for e, which is not read here.
                int n = serialPort.BytesToRead;
                if (n > 0)
                {
                    byte[] comBuffer = new byte[n];
                    try
                    {
                        serialPort.Read(comBuffer, 0, n);

                        if (xmlCOMM.isUpdateBase)
                        {
                            H_COMM_UpdateBaseRx(comBuffer, n);
                        }
                        else
                        {
                            if (xmlCOMM.e_PortType == MidaVel.XmlDal.DalPortType.COMM)
                            {
                                for (int i = 0; i < n; i++)
                                {
                                    RunRcvStateMachine(comBuffer[i]);
                                }
                            }
                        }
                    }
                    catch (TimeoutException)
                    {

                    }
                }


            }
            catch (Exception ex)
            {
                cmn_Common.DebugOutput(ex.Message);
            }
        }

        /// <summary>
        /// Two frame kinds start with '+'. If the third byte is 'D', it is a fixed 126-byte data
        /// frame. Otherwise it is a command line ending in 0x0A, and its fourth byte switches to
        /// RcvCmd. For example, "+AB1...\n": '+' goes to index 0, 'A' to 1, 'B' to 2 because it is
        /// not 'D', and '1' arrives at index 3 and enters RcvCmd. Bytes that arrive in Reset before
        /// a '+' are ignored.
        /// </summary>
        private void RunRcvStateMachine(byte data)
        {
            string strRecvMsg = null;

            switch (CurrentRcvState)
            {
                case Cmn_ReceiveState.Reset:
                    {
                        if (data == '+')
                        {
                            Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                            InBufferIndex = 0;

                            CurrentRcvState = Cmn_ReceiveState.StartReady;

                            CommInBuffer[InBufferIndex++] = data;
                        }
                    }
                    break;
                case Cmn_ReceiveState.StartReady:
                    {
                        // A second '+' during the header starts the frame over instead of being
                        // stored as content.
                        if (data == '+')
                        {
                            Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                            InBufferIndex = 0;
                            CommInBuffer[InBufferIndex++] = data;
                        }
                        else if ((data == 'D') && (InBufferIndex == 2))
                        {
                            CurrentRcvState = Cmn_ReceiveState.RcvData;
                            CommInBuffer[InBufferIndex++] = data;
                        }
                        else if (InBufferIndex == 3)
                        {
                            CurrentRcvState = Cmn_ReceiveState.RcvCmd;
                            CommInBuffer[InBufferIndex++] = data;
                        }
                        else
                        {
                            CommInBuffer[InBufferIndex++] = data;
                        }
                    }
                    break;
                case Cmn_ReceiveState.RcvCmd:
                    {
                        // A '+' in a command restarts framing, so command text cannot contain '+'.
                        if (data == '+')
                        {
                            Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                            InBufferIndex = 0;
                            CurrentRcvState = Cmn_ReceiveState.StartReady;
                            CommInBuffer[InBufferIndex++] = data;
                        }
                        else if (0x0A == data)
                        {
                            // The newline is stored, but the whole 256-byte buffer is decoded. The
                            // message therefore carries trailing NUL characters from the cleared
                            // bytes.
                            CommInBuffer[InBufferIndex] = data;

                            strRecvMsg = Encoding.Default.GetString(CommInBuffer);
                            cmn_Common.DebugOutput(string.Format("COMM.ReceiveData:" + strRecvMsg));

                            // 接收数据，进行分发处理
                            DataProcess_COMM.ReceiveData(strRecvMsg);
                            CurrentRcvState = Cmn_ReceiveState.Reset;
                        }
                        else
                        {
                            CommInBuffer[InBufferIndex++] = data;

                            // 256 & 0xFF is 0, so a command longer than the buffer writes again
                            // from the start instead of running past it.
                            InBufferIndex &= 0xFF;  /* Clamp pointer to 256 */
                        }
                    }
                    break;

                case Cmn_ReceiveState.RcvData:
                    {
                        // After "+xD", the index is 3. Bytes fill indices 3 through 124, and the
                        // byte at 125 completes the frame: 123 payload bytes, 126 bytes in all. A
                        // '+' here counts as data.
                        if (InBufferIndex < 125)
                        {
                            CommInBuffer[InBufferIndex++] = data;
                        }
                        else
                        {
                            CommInBuffer[InBufferIndex] = data;
                            // Passes the whole 256-byte array itself, not a copy; the next '+'
                            // clears it.
                            DataProcess_COMM.ReceiveData_byte(CommInBuffer);

                            CurrentRcvState = Cmn_ReceiveState.Reset;
                        }

                    }
                    break;
            }

        }

        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="msg"></param>
        public void SendCmd(string msg)
        {
            try
            {
                if (this.serialPort.IsOpen)
                {
                    // Characters are later cast to byte, so only the low 8 bits of each character
                    // are sent.
                    string str2 = checkSum.CheckSumData(msg, xmlCOMM.isChk);
                    // 0x81 is 129, so at most 128 characters, checksum included, are sent. Longer
                    // messages are only logged.
                    if (str2.Length < 0x81)
                    {
                        int index = 0;
                        while (index < str2.Length)
                        {
                            xmlCOMM.RepeatDataBuf[index] = (byte)str2[index];
                            index++;
                        }
                        xmlCOMM.RepeatDataLen = str2.Length;
                        // The send is recorded as new content, so the repeat count starts again at
                        // 0.
                        xmlCOMM.RepeatCnt = 0;
                        byte[] buffer = new byte[0x81];
                        for (index = 0; index < str2.Length; index++)
                        {
                            buffer[index] = (byte)str2[index];
                        }

                        // Exceptions are logged rather than thrown, so callers get no signal that
                        // the send failed.
                        this.serialPort.Write(buffer, 0, str2.Length);
                        cmn_Common.DebugOutput(string.Format("SendCmd:" + str2));
                    }
                    else
                    {
                        cmn_Common.DebugOutput(string.Format("SendCmd:数据长度超出限制-{0}!", str2.Length));
                    }
                }
                else
                {
                    cmn_Common.DebugOutput("请先连接端口！");
                }
            }
            catch (Exception exception)
            {
                cmn_Common.DebugOutput(exception.Message);
            }
        }

        /// <summary>
        /// Sends only while the port is open; otherwise it silently does nothing. It counts
        /// identical consecutive sends. For example, the same 10-byte packet sent three times
        /// leaves RepeatCnt at 0, 1 and then 2, while different bytes of the same length reset it
        /// to 0. count must not exceed send's length.
        /// </summary>
        public void WritePort(byte[] send, int count)
        {
            if (IsOpen())
            {
                if ((count != xmlCOMM.RepeatDataLen) && (count < 129))
                {
                    for (int i = 0; i < count; i++)
                    {
                        xmlCOMM.RepeatDataBuf[i] = send[i];
                    }
                    xmlCOMM.RepeatDataLen = count;
                    xmlCOMM.RepeatCnt = 0;
                }
                else
                {
                    bool flag = true;
                    for (int i = 0; i < count; i++)
                    {
                        if (xmlCOMM.RepeatDataBuf[i] != send[i])
                        {
                            flag = false;
                        }
                    }
                    if (flag)
                    {
                        xmlCOMM.RepeatCnt = xmlCOMM.RepeatCnt + 1;
                    }
                    else
                    {
                        for (int i = 0; i < count; i++)
                        {
                            xmlCOMM.RepeatDataBuf[i] = send[i];
                        }
                        xmlCOMM.RepeatDataLen = count;
                        xmlCOMM.RepeatCnt = 0;
                    }
                }

                // The bookkeeping happens before the write, so RepeatCnt reflects this send even
                // if Write throws.
                serialPort.Write(send, 0, count);
            }
        }

        public void WriteDataBase(byte[] send, int count)
        {
            // Skips the open check and the repeat tracking; SerialPort.Write throws if the port is
            // closed.
            serialPort.Write(send, 0, count);
        }
    }
}
