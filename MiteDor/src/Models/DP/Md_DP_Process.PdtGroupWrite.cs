/*
 * Writes the receive group ID list blocks and the group ID blocks to the device, at most one block
 * per call. Starting at the given config-type value, it steps up to Flash_TM_PDT_GID_3 and skips
 * list blocks that need no write. For the first block that qualifies, it fills MdDPWriteData
 * through the matching Init method and sends it with H_WriteMessageProcess. The counts it checks
 * are read from xmlMdDPProcess.
 */
using System.Windows.Forms;

using MiteDor.Common;
using MidaVel;

namespace MiteDor.Models.DP
{
    /// <summary>
    /// XML文件操作类
    /// </summary>
    partial class Md_DP_Process
    {
        /// <summary>
        /// TM_PDT_RCVGID_LIST (207A-500Ah)服务组群列表
        /// </summary>
        /// <param name="index"></param>
        private void TM_PDT_RcvGID_RcvGIDList_WriteProcess(byte index)
        {
            // Set once a block has been sent; the next iteration then leaves the loop, so only one
            // write message goes out per call.
            bool Flag = false;

            // The byte counter is compared with the cast enum value, so an index above
            // Flash_TM_PDT_GID_3 runs no iteration and writes nothing; values in range without a
            // case fall to default and the scan moves on.
            for (byte i = index; i <= (byte)MidaVel.XmlDal.DalCfgType.Flash_TM_PDT_GID_3; i++)
            {
                if (false == Flag)
                {
                    // Progress advances once for each block examined, skipped blocks included, so
                    // the bar still moves past blocks that need no write.
                    H_SetProgressStep(PROGRESS_STEP);
                    switch (i)
                    {
                        case (byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1:
                            if (0 != xmlMdDPProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum)
                            {
                                Flag = true;
                                MdDPWriteData.Flash_TM_PDT_RcvGIDListGroup_1_Init();
                                H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1);
                            }
                            else
                            {
                                cmn_Common.DebugOutput("不用写入集群模式PDT服务组群列表第一块参数,写下一块参数!");
                            }
                            break;

                        case (byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_2:
                            // Block 2 is also written when block 1's count equals
                            // TM_PDT_RCVGID_LIST_LEN, even if block 2 itself counts zero; for
                            // example, block 1 at that length and block 2 at 0 still sends block
                            // 2.
                            if ((0 != xmlMdDPProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum) || (xmlMdDPProcess.D_TM_PDT_RcvGIDListGroup_Structs_1.GIDListNum == XmlDal.TM_PDT_RCVGID_LIST_LEN))
                            {
                                Flag = true;
                                MdDPWriteData.Flash_TM_PDT_RcvGIDListGroup_2_Init();
                                H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GIDList_2);
                            }
                            else
                            {
                                cmn_Common.DebugOutput("不用写入集群模式PDT服务组群列表第二块参数,写下一块参数!");
                            }
                            break;

                        case (byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_3:
                            // Same rule one block on: written if it has entries or if block 2's
                            // count equals TM_PDT_RCVGID_LIST_LEN.
                            if ((0 != xmlMdDPProcess.D_TM_PDT_RcvGIDListGroup_Structs_3.GIDListNum) || (xmlMdDPProcess.D_TM_PDT_RcvGIDListGroup_Structs_2.GIDListNum == XmlDal.TM_PDT_RCVGID_LIST_LEN))
                            {
                                Flag = true;
                                MdDPWriteData.Flash_TM_PDT_RcvGIDListGroup_3_Init();
                                H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GIDList_3);
                            }
                            else
                            {
                                cmn_Common.DebugOutput("不用写入集群模式PDT服务组群列表第三块参数,写下一块参数!");
                            }
                            break;

                        #region 把服务组群号对应码位索引写入设备（中心台或中继台使用）

                        // The GID blocks have no count check, so reaching any of them always sends
                        // a write.
                        case (byte)XmlDal.DalCfgType.Flash_TM_PDT_GID_1:
                            Flag = true;
                            MdDPWriteData.Flash_TM_PDT_RcvGIDGroup_1_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GID_1);
                            break;

                        case (byte)XmlDal.DalCfgType.Flash_TM_PDT_GID_2:
                            Flag = true;
                            MdDPWriteData.Flash_TM_PDT_RcvGIDGroup_2_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GID_2);
                            break;

                        case (byte)XmlDal.DalCfgType.Flash_TM_PDT_GID_3:
                            Flag = true;
                            MdDPWriteData.Flash_TM_PDT_RcvGIDGroup_3_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GID_3);
                            break;

                        #endregion

                        default:
                            break;
                    }
                }
                else
                {
                    // Reached only on the iteration after a write, ending the scan.
                    break;
                }
            }//end //服务组群列表
        }

    }
}
