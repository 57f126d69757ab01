/*
 * Handles reply lines from the device during parameter write and read transfers, choosing a branch
 * by the reply's prefix. Each branch splits the line on colon, comma, asterisk and carriage
 * return, and reads a status from field 1 and a block or packet number from field 2. It then sends
 * the next packet, hands off to WriteData_ACK_Process or ReadData_ACK_Process, or reports failure
 * through H_OperationProc_C, _W or _R. A write advances one packet at a time: a start reply
 * triggers packet 1, and each data reply for packet n triggers packet n+1.
 */
using System;
using System.Windows.Forms;
using MiteDor.Common;
using MidaVel;

namespace MiteDor.Models.DP
{
    partial class Md_DP_Process
    {
        //方法---------------------------------------------------
        public void DP_WriteData_Process(string data)
        {
            string[] args = null;
            if (data.StartsWith("+RW_CHKSUM:"))//回复底层校验
            {
                // Prefixing "0" before conversion makes an empty field parse as 0 and leaves
                // digits unchanged; for example "12" becomes "012", which is 12. A zero status
                // resends through RepeatSendDataProcess.
                args = data.Split(new char[] { ':', ',', '*', '\r' });
                if (Convert.ToUInt32("0" + args[1]) == 0)//底层校验失败
                {
                    RepeatSendDataProcess("底层校验失败!");
                }
            }
            else if (data.StartsWith("+SW_WNDP_H:"))//回复写起始包
            {
                // The clone flag decides whether H_OperationProc_C or H_OperationProc_W receives the status update; every write
                // branch keeps this same pairing.
                if (xmlMdDPProcess.isCloneProcess)
                { H_OperationProc_C(0, false, false); }
                else
                { H_OperationProc_W(0, false, false); }
                
                // Only this branch and the read start branch test the checksum with ReCheckSumData
                // before parsing the fields. If the test fails, the message is resent instead.
                if (checkSum.ReCheckSumData(data, xmlMdDPProcess.isChk))//消息完整
                {
                    args = data.Split(new char[] { ':', ',', '*', '\r' });
                    if (Convert.ToUInt32("0" + args[1]) == 1)
                    {
                        // Status 1 means the device accepts the block named in field 2. Block 39
                        // sends no packets and is acknowledged at once with mode 2; any other
                        // block starts with packet 1.
                        cmn_Common.DebugOutput(string.Format("开始写参数-(第{0}块)!", Convert.ToUInt32("0" + args[2])));//请求发送数据
                        //判断是否为GUI配置界面
                        if (Convert.ToUInt32("0" + args[2]) == 39)
                        {
                            WriteData_ACK_Process(Convert.ToUInt32("0" + args[2]), 2);
                        }
                        else
                        {
                            H_ConfigFunction(1);
                            cmn_Common.DebugOutput(string.Format("包数据正在写入-(第{0}包)!", (UInt16)1));
                        }
                    }
                    else if (Convert.ToUInt32("0" + args[1]) == 2)
                    {
                        // Status 2 acknowledges the block directly with mode 2, the same path that
                        // block 39 takes.
                        WriteData_ACK_Process(Convert.ToUInt32("0" + args[2]), 2);
                    }
                    else//没有请求发送数据
                    {
                        // Any other status, including an empty or zero field, is reported as a
                        // failure by passing true as the third argument.
                        if (xmlMdDPProcess.isCloneProcess)
                        { H_OperationProc_C(0, false, true); }
                        else
                        { H_OperationProc_W(0, false, true); }
                        cmn_Common.DebugOutput(string.Format("参数进入失败-(第{0}块)!", Convert.ToUInt32("0" + args[2])));
                    }
                }
                else
                {
                    RepeatSendDataProcess("参数进入校验失败!");
                }
            }
            else if (data.StartsWith("+SW_WNDP_D:"))//回复写数据包
            {
                if (xmlMdDPProcess.isCloneProcess)
                { H_OperationProc_C(0, false, false); }
                else
                { H_OperationProc_W(0, false, false); }
                args = data.Split(new char[] { ':', ',', '*', '\r' });
                if (Convert.ToUInt32("0" + args[1]) == 1)
                {
                    // Field 2 echoes the packet just written, so the next packet is that number
                    // plus one; a reply for packet 3 sends packet 4.
                    Int32 temp = Convert.ToInt32("0" + args[2]);
                    H_ConfigFunction((UInt16)(temp + 1));
                    cmn_Common.DebugOutput(string.Format("包数据正在写入-(第{0}包)!", temp + 1));
                }
                else//没有请求发送数据
                {
                    if (xmlMdDPProcess.isCloneProcess)
                    { H_OperationProc_C(0, false, true); }
                    else
                    { H_OperationProc_W(0, false, true); }
                    cmn_Common.DebugOutput(string.Format("包数据写入失败-(第{0}包)!", Convert.ToUInt32("0" + args[2])));
                }
            }
            else if (data.StartsWith("+SW_WNDP_F:"))//回复写结束包
            {
                if (xmlMdDPProcess.isCloneProcess)
                { H_OperationProc_C(0, false, false); }
                else
                { H_OperationProc_W(0, false, false); }
                args = data.Split(new char[] { ':', ',', '*', '\r' });
                if (Convert.ToUInt32("0" + args[1]) == 1)
                {
                    // A successful finish reply closes the block with mode 1, unlike the mode 2
                    // used for acknowledgements from the start reply.
                    WriteData_ACK_Process(Convert.ToUInt32("0" + args[2]), 1);
                }
                else//没有请求发送数据
                {
                    if (xmlMdDPProcess.isCloneProcess)
                    { H_OperationProc_C(0, false, true); }
                    else
                    { H_OperationProc_W(0, false, true); }
                    cmn_Common.DebugOutput(string.Format("参数写入失败-(第{0}块)!", Convert.ToUInt32("0" + args[2])));
                }
            }
            else if (data.StartsWith("+SW_QNDP_H:"))//回复读起始包
            {
                // The read status is updated before the checksum test, so this call runs even when
                // the reply is later resent.
                H_OperationProc_R(0, false);
                args = data.Split(new char[] { ':', ',', '*', '\r' });
                if (checkSum.ReCheckSumData(data, xmlMdDPProcess.isChk))//消息完整
                {
                    if (Convert.ToUInt32("0" + args[1]) == 0)
                    {
                        cmn_Common.DebugOutput(string.Format("参数读取失败-(第{0}块)!", xmlMdDPProcess.e_CfgType));
                        if (xmlMdDPProcess.isCloneProcess)
                        { H_OperationProc_C(0, false, true); }
                        else
                        { H_OperationProc_R(0, false); }
                    }
                    else if (Convert.ToUInt32("0" + args[1]) == 2)//判断是否请求发送数据
                    {
                        ReadData_ACK_Process(xmlMdDPProcess.e_CfgType, XmlDal.DalReadDataType.NONE);//发送数据请求处理
                    }
                    else
                    {
                        // For the logo type, as for status 2, the read is handed to
                        // ReadData_ACK_Process at once and no packet loop starts.
                        if (xmlMdDPProcess.e_CfgType == XmlDal.DalCfgType.Flash_Para_Type_Dev_LOGO)
                        {
                            ReadData_ACK_Process(xmlMdDPProcess.e_CfgType, XmlDal.DalReadDataType.NONE);//发送数据请求处理
                        }
                        else
                        {
                            // Field 2 gives the total packet count. The index starts at 1 and the
                            // position at 0, the check flag is set and the retry count is cleared
                            // before the first data request goes out.
                            xmlMdDPProcess.ReadDataPackSum = Convert.ToInt32("0" + args[2]);
                            cmn_Common.DebugOutput(string.Format("DP_WriteData_Process:ReadDataPackSum = {0}\r\n", xmlMdDPProcess.ReadDataPackSum));
                            xmlMdDPProcess.ReadDataPackIndex = 1;
                            xmlMdDPProcess.ReadDataPos = 0;
                            xmlMdDPProcess.isReadDataChkOK = true;
                            xmlMdDPProcess.RepeatCnt = 0;

                            H_CommonSendData("AT+AD_QNDP_D?");
                        }
                    }
                }
                else
                {
                    RepeatSendDataProcess("参数读取校验失败!");
                }
            }
        }//end DP_WriteData_Process
    }
}
