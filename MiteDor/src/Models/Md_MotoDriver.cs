/*
 * Bridges a native motor-driver library to the parameter-processing class Md_DataProcess.
 * Load_Function passes the processing class's UI, XML and protection events through to this
 * class's events, and routes its outgoing sends to MDriverSendData and MDriverWritePort, which
 * hand bytes to MDriver_write. After Load_Function has built the callback delegates,
 * InitMDriverPort registers them with the native library. DealCallback reads incoming bytes and
 * runs a state machine that frames them into either text command lines or fixed-length binary
 * blocks, then passes each frame back to Md_DataProcess. The same XmlDal instance is shared with
 * Md_DataProcess and holds the last-sent frame and its repeat count.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MidaVel;

using MiteDor.Common;

namespace MiteDor.Models
{
    class Md_MotoDriver
    {
        Cmn_Common cmn_Common;

        /// <summary>
        /// Holds the protocol logic; it is built in the constructor with the same XmlDal and write
        /// process, and its events are connected in Load_Function.
        /// </summary>
        Md_DataProcess DataProcess_MDriver;

        // xmlデータ
        XmlDal xmlMDriver = new XmlDal();

        // 通信端口接收数据相关
        byte[] CommInBuffer = new byte[256];    // buffer 
        /// <summary>
        /// The parser state, CommInBuffer and InBufferIndex persist between DealCallback calls, so
        /// a frame split across several native reads resumes where it stopped.
        /// </summary>
        Cmn_ReceiveState CurrentRcvState = Cmn_ReceiveState.Reset;         // 接收状态
        /// <summary>
        /// Next write position in CommInBuffer; it is reset to 0 whenever byte 43 starts a new
        /// frame.
        /// </summary>
        int InBufferIndex = 0;
        Cmn_ChkSum checkSum = new Cmn_ChkSum();

        public delegate void MDriver_OperationProc_W_Handler(int WFTimeOut, bool isShowWriteOK, bool isUIResume);        // ファンクションクラス UI変化
        public delegate void MDriver_OperationProc_R_Handler(int RFTimeOut, bool isShowReadOK);                           // ファンクションクラス UI変化
        public delegate void MDriver_OperationProc_C_Handler(int CTimeOut, bool isShowCloneOK, bool isUIResume);         // ファンクションクラス UI変化
        public delegate void MDriver_SetProgressStepHandler(int stepIndex);                                               // ファンクションクラス UI変化
        public delegate void MDriver_WriteParaToXmlHandler(string FilePath, bool isUseDefaultFile);                      // Xml書き出し

        public delegate void MDriver_PreRWParaPrcHandler(int rwdevmeitocnt, bool isrwparaflg);                           // 読み書き前処理

        public delegate void MDriver_EncryptCheckPrcHandler(int CheckRet);                                                // 保護検査
        public delegate void MDriver_EncryptSetPrcHandler(int SetRet);                                                    // 保護設定
        public delegate void MDriver_PasswordEnPrcHandler(int EnRet);                                                     // 保護設定
        public delegate void MDriver_SoftVersionPrcHandler(int EnRet);                                                    // 読取软件版本

        /// <summary>
        /// Events raised toward the UI; Md_DataProcess reaches them through the delegates built in
        /// Load_Function.
        /// </summary>
        public event MDriver_OperationProc_W_Handler H_MDriver_OperationProc_W;                                        // ファンクションクラス UI変化
        public event MDriver_OperationProc_R_Handler H_MDriver_OperationProc_R;                                        // ファンクションクラス UI変化
        public event MDriver_OperationProc_C_Handler H_MDriver_OperationProc_C;                                        // ファンクションクラス UI変化
        public event MDriver_SetProgressStepHandler H_MDriver_SetProgressStep;                                        // ファンクションクラス UI変化    
        public event MDriver_WriteParaToXmlHandler H_MDriver_WriteParaToXml;                                           // Xml書き出し

        public event MDriver_PreRWParaPrcHandler H_MDriver_PreRWParaPrc;                                               // 読み書き前処理

        public event MDriver_EncryptCheckPrcHandler H_MDriver_EncryptCheckPrc;                                         // 保護検査
        public event MDriver_EncryptSetPrcHandler H_MDriver_EncryptSetPrc;                                             // 保護設定
        public event MDriver_PasswordEnPrcHandler H_MDriver_PasswordEn;                                                  // 保護設定
        public event MDriver_SoftVersionPrcHandler H_MDriver_SoftVersionPrc;                                              // 读取软件版本

        /// <summary>
        /// Parameterless callbacks given to MDriver_inita; each handler fetches its own bytes with
        /// the read imports.
        /// </summary>
        public delegate void TDealCallback();
        public delegate void TLogCallback();
        public delegate void TConnectCallback();
        /// <summary>
        /// Kept in fields so the delegates stay reachable while native code holds pointers to them;
        /// a delegate passed only as a temporary could be garbage collected.
        /// </summary>
        public TDealCallback tdealcallback;
        public TLogCallback tlogcallback;
        public TConnectCallback tConnectcallback;

        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_inita(TDealCallback DealCallback, TLogCallback LogCallback, TConnectCallback ConnectCallback);

        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_connect();

        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_disconnect();

        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_write(byte[] pData,int size);

        /// <summary>
        /// DealCallback treats the return value of these reads as the number of bytes written into
        /// pData.
        /// </summary>
        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_ReadLog(IntPtr pData, int Maxbyte);

        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_ReadMess(IntPtr pData, int Maxbyte);

        [DllImport("MotoDriverDll.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MDriver_ReadConnecState();

        /// <summary>
        /// Unmanaged 5000-byte buffers for the native reads; DealCallback asks for at most 4100
        /// bytes and LogCallback for 5000, both within this size.
        /// </summary>
        IntPtr Logdata = Marshal.AllocHGlobal(5000);
        IntPtr Dealdata = Marshal.AllocHGlobal(5000);
        public delegate void MDriver_ConnectCallBackHandler();
        /// <summary>
        /// Handed to the native library through tConnectcallback, which Load_Function builds from
        /// this event.
        /// </summary>
        public event MDriver_ConnectCallBackHandler H_MDriver_ConnectCallBack;

        public Md_MotoDriver(XmlDal xmlDal, Dal_WR_Process dalWRProcess)
        {
            // Replaces the instance from the field initializer, so this class and Md_DataProcess
            // share one XmlDal, including the port type and the repeat-send state.
            xmlMDriver = xmlDal;
            cmn_Common = new Cmn_Common();

            // ファンクションクラス
            DataProcess_MDriver = new Md_DataProcess(xmlDal, dalWRProcess);
        }

        // ファンクション初期化
        public void Load_Function()
        {
            // Each wrapper binds to the handlers subscribed to this class's event at this moment,
            // so callers subscribe before Load_Function; handlers added later are not reached from
            // Md_DataProcess.
            DataProcess_MDriver.H_DP_OperationProc_W += new Md_DataProcess.DP_OperationProc_W_Handler(H_MDriver_OperationProc_W);        // ファンクションクラス UI変化
            DataProcess_MDriver.H_DP_OperationProc_R += new Md_DataProcess.DP_OperationProc_R_Handler(H_MDriver_OperationProc_R);        // ファンクションクラス UI変化
            DataProcess_MDriver.H_DP_OperationProc_C += new Md_DataProcess.DP_OperationProc_C_Handler(H_MDriver_OperationProc_C);        // ファンクションクラス UI変化
            DataProcess_MDriver.H_DP_SetProgressStep += new Md_DataProcess.DP_SetProgressStepHandler(H_MDriver_SetProgressStep);        // ファンクションクラス UI変化
            DataProcess_MDriver.H_DP_WriteParaToXml += new Md_DataProcess.DP_WriteParaToXmlHandler(H_MDriver_WriteParaToXml);           // Xml書き出し

            DataProcess_MDriver.H_DP_PreRWParaPrc += new Md_DataProcess.DP_PreRWParaPrcHandler(H_MDriver_PreRWParaPrc);                 // 読み書き前処理

            // Outgoing traffic from the processing class comes back here: text commands go through
            // MDriverSendData, raw byte frames through MDriverWritePort.
            DataProcess_MDriver.H_DP_CommonSendData += new Md_DataProcess.DP_CommonSendDataHandler(MDriverSendData);
            DataProcess_MDriver.H_DP_CommonWritePort += new Md_DataProcess.DP_CommonWritePortHandler(MDriverWritePort);

            DataProcess_MDriver.H_DP_EncryptCheckPrc += new Md_DataProcess.DP_EncryptCheckPrcHandler(H_MDriver_EncryptCheckPrc);          // 保護検査
            DataProcess_MDriver.H_DP_EncryptSetPrc += new Md_DataProcess.DP_EncryptSetPrcHandler(H_MDriver_EncryptSetPrc);              // 保護設定
            DataProcess_MDriver.H_DP_PasswordEn += new Md_DataProcess.DP_PasswordEnPrcHandler(H_MDriver_PasswordEn);                      // 保護設定
            DataProcess_MDriver.H_DP_SoftVersionPrc += new Md_DataProcess.DP_SoftVersionPrcHandler(H_MDriver_SoftVersionPrc);              // 读取软件版本
            DataProcess_MDriver.Load_Function();

            // These must exist before InitMDriverPort, which passes them to MDriver_inita; calling
            // it first would register null callbacks.
            tdealcallback = new TDealCallback(DealCallback);
            tlogcallback = new TLogCallback(LogCallback);
            tConnectcallback = new TConnectCallback(H_MDriver_ConnectCallBack);
        }

        // パラメータ初期化
        public void MDriver_FlashParaInit()
        {
            DataProcess_MDriver.DP_FlashPara_Init();
        }

        // ComPort開く
        public void InitMDriverPort()
        {
            MDriver_inita(tdealcallback, tlogcallback, tConnectcallback);
        }
        public int MDriverConnect()
        {
            return MDriver_connect();
        }
        public int MDriverDisconnect()
        {
            return MDriver_disconnect();
        }
        /// <summary>
        /// Reads the pending bytes from the native buffer and feeds them one at a time through the
        /// receive state machine, delivering each completed frame to Md_DataProcess.
        /// </summary>
        public void DealCallback()
        {
            string ReceiveString = null;

            // Incoming bytes are fetched and parsed only while the configured port type is
            // MDriver.
            if (xmlMDriver.e_PortType == XmlDal.DalPortType.MDriver)
            {
                // 4100 is the read limit given to the native call; the returned count sizes the
                // managed copy.
                int num = MDriver_ReadMess(Dealdata, 4100);

                byte[] readBuf = new byte[num];
                Marshal.Copy(Dealdata, readBuf, 0, num);

                // 数据解析
                for (int i = 0; i < num; i++)
                {
                    switch (CurrentRcvState)
                    {
                        // Idle: bytes are dropped until byte 43 arrives, which clears the buffer
                        // and becomes position 0.
                        case Cmn_ReceiveState.Reset:
                            if (readBuf[i] == 43)
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CurrentRcvState = Cmn_ReceiveState.StartReady;
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            break;

                        // Byte 43 restarts the frame at any point here. Position 2 decides the
                        // frame type: byte 68 there selects a binary block, and any other byte
                        // fills position 2, after which the byte at position 3 switches to a text
                        // command. Example: 43, x, 68 enters RcvData after the 68; 43, x, y, z
                        // enters RcvCmd after z.
                        case Cmn_ReceiveState.StartReady:
                            if (readBuf[i] == 43)
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            else if ((readBuf[i] == 68) && (InBufferIndex == 2))
                            {
                                CurrentRcvState = Cmn_ReceiveState.RcvData;
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            else if (InBufferIndex == 3)
                            {
                                CurrentRcvState = Cmn_ReceiveState.RcvCmd;
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            break;

                        // A text command ends at byte 10; byte 43 abandons it and starts a new
                        // frame.
                        case Cmn_ReceiveState.RcvCmd:
                            if (readBuf[i] == 43)
                            {
                                Array.Clear(CommInBuffer, 0, CommInBuffer.Length);
                                InBufferIndex = 0;
                                CurrentRcvState = Cmn_ReceiveState.StartReady;
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            else if (readBuf[i] == 10)
                            {
                                // The terminator is stored without advancing the index; GetString
                                // decodes all 256 bytes of the buffer, so the zeroed bytes after
                                // the terminator become part of the string passed on.
                                CommInBuffer[InBufferIndex] = readBuf[i];
                                ReceiveString = System.Text.Encoding.Default.GetString(CommInBuffer);

                                // 收到数据执行（上位机消息处理功能）
                                cmn_Common.DebugOutput(string.Format("MDriver.ReceiveData:" + ReceiveString));
                                DataProcess_MDriver.ReceiveData(ReceiveString);

                                // Back to idle; the buffer is cleared only when the next byte 43
                                // arrives.
                                CurrentRcvState = Cmn_ReceiveState.Reset;
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex++] = readBuf[i];

                                // The mask keeps the index inside the 256-byte buffer: after
                                // position 255 is written, the index wraps from 256 to 0 and later
                                // bytes overwrite from the start.
                                InBufferIndex &= 0xFF;
                            }
                            break;

                        // Binary blocks have a fixed size and are not checked for byte 43 or 10,
                        // so those values can appear as data. Bytes fill positions up to 124; the
                        // byte at position 125 completes a 126-byte block, which is passed along
                        // with the rest of the 256-byte buffer.
                        case Cmn_ReceiveState.RcvData:
                            if (InBufferIndex < 125)
                            {
                                CommInBuffer[InBufferIndex++] = readBuf[i];
                            }
                            else
                            {
                                CommInBuffer[InBufferIndex] = readBuf[i];

                                // 收到数据执行（上位机消息处理功能）
                                DataProcess_MDriver.ReceiveData_byte(CommInBuffer);

                                CurrentRcvState = Cmn_ReceiveState.Reset;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies pending native log data into Logdata, up to its full 5000 bytes.
        /// </summary>
        public void LogCallback(){
            int num = MDriver_ReadLog(Logdata,5000);
        }

        /// <summary>
        /// Returns the native connection state code as is.
        /// </summary>
        public int ConnectState()
        {
            return MDriver_ReadConnecState();
        }

        // デバイスにデータを送信
        public void MDriverSendData(string str)
        {
            // CheckSumData builds the frame from str, with xmlMDriver.isChk passed as its option;
            // the length limit below applies to this result.
            string output = checkSum.CheckSumData(str, xmlMDriver.isChk);
            
            // Frames of up to 128 characters are sent; longer ones are only logged and nothing is
            // written.
            if (output.Length < 129)
            {
                for (int i = 0; i < output.Length; ++i)
                {
                    // Each char is cast to a byte, keeping only its low 8 bits.
                    xmlMDriver.RepeatDataBuf[i] = (byte)output[i];
                }
                // Records this frame as the last one sent and restarts its repeat count, so a
                // later MDriverWritePort call with the same bytes counts as a repeat.
                xmlMDriver.RepeatDataLen = output.Length;
                xmlMDriver.RepeatCnt = 0;

                // Only the first output.Length bytes of this 129-byte array are written.
                byte[] order = new byte[129];
                for (int i = 0; i < output.Length; ++i)
                {
                    order[i] = (byte)output[i];
                }

                MDriver_write(order, output.Length);
                // ログデータ作成
                cmn_Common.DebugOutput(string.Format("MDriver.SendData:" + output));
            }
            else
            {
                // ログデータ作成
                cmn_Common.DebugOutput(string.Format("MDriver.SendData:数据长度超出限制-{0}!", output.Length));
            }
        }
        /// <summary>
        /// Counts how often the same raw frame is sent in a row, then writes it. A frame whose
        /// length differs from the stored one and is under 129 replaces it with a count of 0.
        /// Otherwise the bytes are compared, and an exact match increments RepeatCnt. Example:
        /// sending a new 8-byte frame three times leaves RepeatCnt at 2.
        /// </summary>
        public void MDriverWritePort(byte[] data, int len)
        {
            if ((len != xmlMDriver.RepeatDataLen) && (len < 129))
            {
                for (int i = 0; i < len; ++i)
                {
                    xmlMDriver.RepeatDataBuf[i] = data[i];
                }
                xmlMDriver.RepeatDataLen = len;
                xmlMDriver.RepeatCnt = 0;
            }
            else
            {
                // Every byte is compared; any difference makes it a new frame that replaces the
                // stored one.
                bool isSame = true;
                for (int i = 0; i < len; ++i)
                {
                    if (xmlMDriver.RepeatDataBuf[i] != data[i])
                    {
                        isSame = false;
                    }
                }
                if (isSame)
                {
                    xmlMDriver.RepeatCnt++;
                }
                else
                {
                    for (int i = 0; i < len; ++i)
                    {
                        xmlMDriver.RepeatDataBuf[i] = data[i];
                    }
                    xmlMDriver.RepeatDataLen = len;
                    xmlMDriver.RepeatCnt = 0;
                }
            }

            // The write happens whichever branch ran.
            MDriver_write(data, len);
        }
        /// <summary>
        /// Writes raw bytes without touching the repeat-send state in xmlMDriver.
        /// </summary>
        public void MDriverWriteDataBase(byte[] send, int count)
        {
            MDriver_write(send, count);
        }
    }
}
