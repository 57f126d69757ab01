/*
 * Runs one device-parameter process on an XmlDal state object and a read/write process object that
 * the constructor receives. It also builds read and write helpers on that same XmlDal. Results go
 * out through events for port writes, progress, messages and operation outcomes. The retry step
 * resends the buffered frame while the shared repeat counter is below its limit, and reports
 * failure once the limit is reached.
 */
using System.Windows.Forms;

using MidaVel;
using MiteDor.Common;

namespace MiteDor.Models.DP
{
    internal partial class Md_DP_Process
    {
        #region Locals
        private Dal_WR_Process dalMdDPWRProcess;
        
        private Md_DP_ReadData MdDPReadData;
        private Md_DP_WriteData MdDPWriteData;

        private Cmn_Common cmn_Common = new Cmn_Common();
        /// <summary>
        /// Replaced by the constructor argument, so this class shares one XmlDal instance with its
        /// helpers.
        /// </summary>
        private XmlDal xmlMdDPProcess = new XmlDal();
        private Cmn_ChkSum checkSum = new Cmn_ChkSum();
        #endregion

        #region Events
        public event OperationProc_W_Handler H_OperationProc_W;
        public event OperationProc_R_Handler H_OperationProc_R;
        public event OperationProc_C_Handler H_OperationProc_C;

        public event SetProgressStepHandler H_SetProgressStep;
        public event CommonSendDataHandler H_CommonSendData;
        public event CommonWritePortHandler H_CommonWritePort;
        public event WriteParaToXmlHandler H_WriteParaToXml;
        public event ConfigFunctionHandler H_ConfigFunction;

        public event WriteMessageProcessHandler H_WriteMessageProcess;
        public event ReadMessageProcessHandler H_ReadMessageProcess;
        public event EndMessageProcessHandler H_EndMessageProcess;
        #endregion

        #region Constructor
        public Md_DP_Process(XmlDal xmlDal, Dal_WR_Process dalWRProcess)
        {
            xmlMdDPProcess = xmlDal;
            dalMdDPWRProcess = dalWRProcess;

            // Both helpers get the same XmlDal instance that this class uses.
            MdDPReadData = new Md_DP_ReadData(xmlDal);
            MdDPWriteData = new Md_DP_WriteData(xmlDal);
        }
        #endregion

        #region Init Function
        public void FlashPara_Init()
        {
            MdDPWriteData.Flash_DevPara_Init();
        }
        #endregion

        #region Common Fucntion
        private void RepeatSendDataProcess(string debugString)
        {
            // The counter is never advanced here. With a limit of 3, counts 0 to 2 resend and a
            // count of 3 gives up.
            if ( xmlMdDPProcess.RepeatCnt < XmlDal.REPEAT_CNT_SIZE )
            {
                H_CommonWritePort(xmlMdDPProcess.RepeatDataBuf, xmlMdDPProcess.RepeatDataLen);
            }
            else
            {
                // The clone flag decides which operation handler receives the failure report.
                if ( xmlMdDPProcess.isCloneProcess == true )
                {
                    H_OperationProc_C(0, false, true);
                }
                else 
                {
                    H_OperationProc_W(0, false, true);
                }
                
                // Reset so the next operation starts its retries from zero.
                xmlMdDPProcess.RepeatCnt = 0;

                cmn_Common.DebugOutput(debugString);
            }
        }
        #endregion
    }
}
