/*
 * Declares shared progress-step values and the delegate types for Md_DP_Process's data-processing
 * events. It also answers a read-data request: it raises the read-operation callback, then passes
 * the request to the ACK handling.
 */
using System.Windows.Forms;

using MiteDor.Common;
using MidaVel;

namespace MiteDor.Models.DP
{
    internal partial class Md_DP_Process
    {
        /// <summary>
        /// Static and not readonly, so these two values are shared by every instance and can be
        /// reassigned from anywhere in the class.
        /// </summary>
        private static int PROGRESS_STEP = 1;
        private static int PROGRESS_STEP_MAX = 105;

        /*------------------------------------------------------------------------*/
        //数据处理过程
        public delegate void OperationProc_W_Handler(int WFTimeOut, bool isShowWriteOK, bool isUIResume);
        public delegate void OperationProc_R_Handler(int RFTimeOut, bool isShowReadOK);
        public delegate void OperationProc_C_Handler(int CTimeOut, bool isShowCloneOK, bool isUIResume);
        public delegate void SetProgressStepHandler(int stepIndex);
        public delegate void WriteParaToXmlHandler(string FilePath, bool isUseDefaultFile);
        public delegate void ConfigFunctionHandler(int packIndex);

        public delegate void ReadMessageProcessHandler(XmlDal.DalCfgType configtype);
        public delegate void WriteMessageProcessHandler(XmlDal.DalCfgType configtype);

        public delegate void CommonSendDataHandler(string cmd);
        public delegate void CommonWritePortHandler(byte[] data, int len);
        public delegate void EndMessageProcessHandler();


        /// <summary>
        /// Calls H_OperationProc_R(0, false) before the ACK handling, so that runs first on every read request.
        /// </summary>
        public void DP_ReadData_Process(XmlDal.DalReadDataType ReadDataType)
        {
            // A zero timeout and false for the read-OK flag go to every subscriber of the
            // read-operation event.
            this.H_OperationProc_R(0, false);
            // The config type comes from the shared xmlMdDPProcess state, not from the caller;
            // only the read-data type is supplied per request.
            ReadData_ACK_Process(xmlMdDPProcess.e_CfgType, ReadDataType);
        }
    }
}
