/*
 * Writes the device's configuration to the board one block at a time, driven by acknowledgements.
 * Each time the board answers the write of one block, WriteData_ACK_Process logs the result and,
 * in most cases, moves the progress bar on. It then has MdDPWriteData fill the buffer for the next
 * block and sends that block with H_WriteMessageProcess. The forty conventional channel groups and
 * the trunked DMR and PDT group lists are handed to their own helpers instead. The order of all
 * blocks is fixed by the switch alone, and a failed or unsupported block never stops the chain.
 * The last block closes the exchange, resets the board unless it is on USB, and finishes through
 * H_WriteParaToXml and a clone- or write-specific operation call.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MidaVel;

namespace MiteDor.Models.DP
{
    partial class Md_DP_Process
    {

        /***********************************************************************************/
        /*参数:   dalCfgType -- 参数表格ID;  
        /*                      
        /*参数:   stringType -- 1：写成功  其他：写失败 
        /*功能:  单板写入应答处理
        /*返回:   无
        *************************************************************************************/
        //
        // 写参数应答处理
        //
        private void WriteData_ACK_Process(uint dalCfgType, int stringType)
        {
            // dalCfgType is the block the board has just answered, read as an XmlDal.DalCfgType.
            // stringType 1 means the write succeeded; every other value (0, 2, -1 and so on) takes
            // the failure branch, which only changes the log text. Each case sends exactly one
            // further block, so the chain advances one step per acknowledgement. Delivering the
            // same acknowledgement twice would send its successor twice. Example: an ack for
            // Flash_DM_Alarm with stringType 0 logs the unsupported message, steps the progress
            // bar, and still sends Flash_DM_PhoneCall.
            switch ((XmlDal.DalCfgType)dalCfgType)
            {
                // Whole-device parameters are the first block this switch handles; every later
                // case is reached only because an earlier one chose it as its successor.
                case XmlDal.DalCfgType.Flash_DevPara:
                    {
                        // Success is tested with == 1, so any other code from the board, including
                        // 0, is reported as unsupported; the code after the if/else runs the same
                        // either way.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("整机参数写入成功!");
                        }
                        else       //写失败
                        {
                            // A failure is logged but not retried, and nothing records which
                            // blocks were skipped; only the debug output shows it.
                            cmn_Common.DebugOutput("不支持写入整机参数,写下一块参数!");
                        }
                        
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式基本参数
                        if (xmlMdDPProcess.isCloneProcess == true)
                        {
                            // In a clone run the conventional base group buffer is filled by the
                            // clone variant of the initialiser; the block type sent afterwards is
                            // the same for both runs.
                            MdDPWriteData.Flash_DM_BaseGroupBuf_Init_Clone();
                        }
                        else
                        {
                            // In a normal write the regular initialiser builds the buffer that the
                            // H_WriteMessageProcess call below sends as Flash_DM_Base.
                            MdDPWriteData.Flash_DM_BaseGroupBuf_Init();
                        }
                        // The next acknowledgement comes back with Flash_DM_Base, which
                        // is handled by the case below.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Base);

                    }
                    // Each case ends with break, so exactly one block is started per call.
                    break;

                // Conventional base parameters answered; the chain moves on to zone 1 whatever
                // stringType says.
                case XmlDal.DalCfgType.Flash_DM_Base:
                    {
                        // Only a result of exactly 1 logs success; any other code gets the message
                        // that the block is unsupported and the next one will be written.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式基本参数写入成功!");
                        }
                        else  //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式基本参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);

                        //写入常规模式区域1参数
                        MdDPWriteData.Flash_DM_ZoneGroup_1_Init();
                        // The buffer for zone group 1 is filled just above, so the Init call has
                        // to come before this send.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Zone);

                    }break;

                // Zone 1 answered; the next step writes zone 2 with the same Init-then-send pair.
                case XmlDal.DalCfgType.Flash_DM_Zone:
                    {
                        // As in every case, success and failure only differ in the text passed to
                        // cmn_Common.DebugOutput.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式区域1参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式区域1参数,写下一块参数!");
                        }
                        
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式区域2参数
                        MdDPWriteData.Flash_DM_ZoneGroup_2_Init();
                        // Zone 2 is the last block before the channel groups, and it still uses
                        // the Init-and-send pair.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Zone_2);
                    }
                    break;

                // Zone 2 answered; from here the progress bar is not stepped again until the
                // channel group 40 acknowledgement.
                case XmlDal.DalCfgType.Flash_DM_Zone_2:
                    {
                        // The result is logged only; the channel group run starts either way.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式区域2参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式区域2参数,写下一块参数!");
                        }

                        // From here through channel group 40, the next block is started by
                        // ChnGroupWriteProcess instead of an Init and H_WriteMessageProcess pair.
                        // These cases do not step the progress bar themselves.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_1);
                      
                    }
                    // After this break the next acknowledgement expected is for channel group 1,
                    // which ChnGroupWriteProcess has just sent.
                    break;

                //*********************开始写40个信道组信息******************************/
                case XmlDal.DalCfgType.Flash_DM_Chn_1:
                    {
                        // Channel group 1 answered. Each channel group case follows one pattern:
                        // log, then pass the next group's type to ChnGroupWriteProcess.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组1参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组1参数,写下一块参数!");
                        }
                        // The enum is narrowed with (byte), which keeps only the low 8 bits, so
                        // each channel group's enum value must fit in 0 to 255 to reach
                        // ChnGroupWriteProcess unchanged.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_2);
                    }
                    break;

                // Channel group 2 answered; group 3 follows. No Init call appears here because
                // preparing the group's data is left to ChnGroupWriteProcess.
                case XmlDal.DalCfgType.Flash_DM_Chn_2:
                    {
                        // A failed group is not written again; the run carries on with the
                        // following group.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组2参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组2参数,写下一块参数!");
                        }
                        // Sending group 3 only after group 2's acknowledgement keeps a single
                        // group in flight at a time.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_3);

                    }

                    break;

                // Channel group 3 answered; group 4 is next in the fixed ascending order.
                case XmlDal.DalCfgType.Flash_DM_Chn_3:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组3参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组3参数,写下一块参数!");
                        }
                        // Sends channel group 4 through the same helper and the same byte cast.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_4);

                    }
                    break;

                // Channel group 4 answered; group 5 follows whatever the result.
                case XmlDal.DalCfgType.Flash_DM_Chn_4:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组4参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组4参数,写下一块参数!");
                        }
                        // Group 5 is the successor. A case that named a wrong group here would
                        // skip or repeat groups, because no other code tracks the position.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_5);

                    }
                    break;

                // Channel group 5 answered; group 6 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_5:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组5参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组5参数,写下一块参数!");
                        }
                        // Hands group 6 to ChnGroupWriteProcess; the progress bar stays where it
                        // was.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_6);
                    }
                    break;

                // Channel group 6 answered; group 7 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_6:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组6参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组6参数,写下一块参数!");
                        }
                        // Starts channel group 7.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_7);

                    }
                    break;

                // Channel group 7 answered; group 8 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_7:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组7参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组7参数,写下一块参数!");
                        }
                        // Starts channel group 8; the result of group 7 has no effect on this
                        // call.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_8);

                    }
                    break;

                // Channel group 8 answered; group 9 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_8:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组8参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组8参数,写下一块参数!");
                        }
                        // Starts channel group 9.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_9);

                    }
                    break;

                // Channel group 9 answered; group 10 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_9:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组9参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组9参数,写下一块参数!");
                        }
                        // Starts channel group 10 through the shared helper.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_10);

                    }
                    break;

                // Channel group 10 answered; group 11 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_10:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组10参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组10参数,写下一块参数!");
                        }
                        // Starts channel group 11.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_11);

                    }
                    break;

                // Channel group 11 answered; group 12 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_11:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组11参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组11参数,写下一块参数!");
                        }
                        
                        // Starts channel group 12.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_12);

                    }
                    break;

                // Channel group 12 answered; group 13 follows regardless of stringType.
                case XmlDal.DalCfgType.Flash_DM_Chn_12:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组12参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组12参数,写下一块参数!");
                        }
                        // Starts channel group 13.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_13);

                    }
                    break;

                // Channel group 13 answered; group 14 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_13:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组13参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组13参数,写下一块参数!");
                        }
                        // Starts channel group 14.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_14);

                    }
                    break;

                // Channel group 14 answered; group 15 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_14:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组14参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组14参数,写下一块参数!");
                        }
                        // Starts channel group 15.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_15);

                    }
                    break;

                // Channel group 15 answered; group 16 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_15:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组15参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组15参数,写下一块参数!");
                        }
                        // Starts channel group 16.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_16);

                    }
                    break;

                // Channel group 16 answered; group 17 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_16:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组16参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组16参数,写下一块参数!");
                        }
                        // Starts channel group 17.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_17);

                    }
                    break;

                // Channel group 17 answered; group 18 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_17:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组17参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组17参数,写下一块参数!");
                        }
                        // Starts channel group 18.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_18);

                    }
                    break;

                // Channel group 18 answered; group 19 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_18:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组18参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组18参数,写下一块参数!");
                        }
                        // Starts channel group 19.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_19);

                    }
                    break;

                // Channel group 19 answered; group 20 is next, the halfway point of the forty.
                case XmlDal.DalCfgType.Flash_DM_Chn_19:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组19参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组19参数,写下一块参数!");
                        }
                        // Starts channel group 20.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_20);

                    }
                    break;

                // Channel group 20 answered; group 21 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_20:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组20参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组20参数,写下一块参数!");
                        }
                        // Starts channel group 21.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_21);

                    }
                    break;

                // Channel group 21 answered; group 22 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_21:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组21参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组21参数,写下一块参数!");
                        }
                        // Starts channel group 22.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_22);

                    }
                    break;

                // Channel group 22 answered; group 23 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_22:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组22参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组22参数,写下一块参数!");
                        }
                        // Starts channel group 23.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_23);

                    }
                    break;

                // Channel group 23 answered; group 24 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_23:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组23参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组23参数,写下一块参数!");
                        }
                        // Starts channel group 24.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_24);

                    }
                    break;

                // Channel group 24 answered; group 25 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_24:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组24参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组24参数,写下一块参数!");
                        }
                        // Starts channel group 25.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_25);

                    }
                    break;

                // Channel group 25 answered; group 26 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_25:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组25参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组25参数,写下一块参数!");
                        }
                        // Starts channel group 26.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_26);

                    }
                    break;

                // Channel group 26 answered; group 27 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_26:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组26参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组26参数,写下一块参数!");
                        }
                        // Starts channel group 27.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_27);

                    }
                    break;

                // Channel group 27 answered; group 28 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_27:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组27参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组27参数,写下一块参数!");
                        }
                        // Starts channel group 28.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_28);

                    }
                    break;

                // Channel group 28 answered; group 29 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_28:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组28参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组28参数,写下一块参数!");
                        }
                        // Starts channel group 29.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_29);

                    }
                    break;

                // Channel group 29 answered; group 30 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_29:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组29参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组29参数,写下一块参数!");
                        }
                        // Starts channel group 30.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_30);

                    }
                    break;

                // Channel group 30 answered; group 31 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_30:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组30参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组30参数,写下一块参数!");
                        }
                        // Starts channel group 31.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_31);

                    }
                    break;

                // Channel group 31 answered; group 32 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_31:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组31参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组31参数,写下一块参数!");
                        }
                        // Starts channel group 32.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_32);

                    }
                    break;

                // Channel group 32 answered; group 33 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_32:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组32参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组32参数,写下一块参数!");
                        }
                        // Starts channel group 33.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_33);

                    }
                    break;

                // Channel group 33 answered; group 34 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_33:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组33参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组33参数,写下一块参数!");
                        }
                        // Starts channel group 34.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_34);

                    }
                    break;

                // Channel group 34 answered; group 35 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_34:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组34参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组34参数,写下一块参数!");
                        }
                        // Starts channel group 35.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_35);

                    }
                    break;

                // Channel group 35 answered; group 36 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_35:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组35参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组35参数,写下一块参数!");
                        }
                        // Starts channel group 36.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_36);

                    }
                    break;

                // Channel group 36 answered; group 37 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_36:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组36参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组36参数,写下一块参数!");
                        }
                        // Starts channel group 37.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_37);

                    }
                    break;

                // Channel group 37 answered; group 38 is next.
                case XmlDal.DalCfgType.Flash_DM_Chn_37:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组37参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组37参数,写下一块参数!");
                        }
                        // Starts channel group 38.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_38);

                    }
                    break;

                // Channel group 38 answered; group 39 follows.
                case XmlDal.DalCfgType.Flash_DM_Chn_38:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组38参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组38参数,写下一块参数!");
                        }
                        // Starts channel group 39.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_39);

                    }
                    break;

                // Channel group 39 answered; the following call starts group 40, the last one sent
                // through ChnGroupWriteProcess.
                case XmlDal.DalCfgType.Flash_DM_Chn_39:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组39参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组39参数,写下一块参数!");
                        }
                        // The last group handled by ChnGroupWriteProcess is 40. Its
                        // acknowledgement goes back to the usual Init and H_WriteMessageProcess
                        // pattern.
                        ChnGroupWriteProcess((byte)XmlDal.DalCfgType.Flash_DM_Chn_40);

                    }
                    break;

                // Channel group 40 answered. The progress step here is the only one covering zone
                // 2 and all forty channel groups, so the bar jumps by a single PROGRESS_STEP for
                // that whole run.
                case XmlDal.DalCfgType.Flash_DM_Chn_40:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式信道组40参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式信道组40参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式扫描列表参数
                        MdDPWriteData.Flash_DM_ScanListGroup_Init();
                        // Goes back to the Init-then-H_WriteMessageProcess pattern, starting with
                        // the scan list buffer filled just above.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_ScanList);
                    }
                    break;
                    //*********************结束写40个信道组信息******************************/

                case XmlDal.DalCfgType.Flash_DM_ScanList:
                    {
                        // Scan list answered; the result is only logged before the roam list is
                        // prepared.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式扫描列表参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式扫描列表参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                       
                        //写入常规模式漫游列表参数
                        MdDPWriteData.Flash_DM_RoamListGroup_Init();
                        // Sends the roam list, whose buffer Flash_DM_RoamListGroup_Init has just
                        // filled.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_RoamList);
                    }
                    break;

                // Roam list answered; alarm parameters follow.
                case XmlDal.DalCfgType.Flash_DM_RoamList:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式漫游列表参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式漫游列表参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式报警参数
                        MdDPWriteData.Flash_DM_AlarmGroup_Init();
                        // Sends the alarm block prepared by the Init call above it.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Alarm);
                    }
                    break;

                // Alarm parameters answered; phone call parameters are next.
                case XmlDal.DalCfgType.Flash_DM_Alarm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式报警参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式报警参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式电话参数
                        MdDPWriteData.Flash_DM_PhoneCallGroup_Init();
                        // Sends the phone call block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_PhoneCall);
                    }
                    break;

                // Phone call parameters answered; the HDC1200 block follows.
                case XmlDal.DalCfgType.Flash_DM_PhoneCall:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式电话参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式电话参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式HDC1200参数
                        MdDPWriteData.Flash_DM_HDC1200Group_Init();
                        // Sends the HDC1200 block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_HDC1200);
                    }
                    break;

                // HDC1200 answered; the conventional DMR service blocks start with their base
                // settings.
                case XmlDal.DalCfgType.Flash_DM_HDC1200:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式HDC1200参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式HDC1200参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务基本配置参数
                        MdDPWriteData.Flash_DM_DMR_Base_Init();
                        // Sends the conventional DMR base block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_DMR_Base);
                    }
                    break;

                // Conventional DMR base answered; encryption parameters are next.
                case XmlDal.DalCfgType.Flash_DM_DMR_Base:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式DMR服务基本设置参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式DMR服务基本设置参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务加密参数
                        MdDPWriteData.Flash_DM_DMR_EncryptGroup_Init();
                        // Sends the DMR encryption block filled just above.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_DMR_Encrypt);
                    }
                    break;

                // DMR encryption answered; the receive group list follows.
                case XmlDal.DalCfgType.Flash_DM_DMR_Encrypt:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式DMR服务加密参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式DMR服务加密参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务接收群列表参数
                        MdDPWriteData.Flash_DM_DMR_RcvGIDListGroup_Init();
                        // Sends the DMR receive group list.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_DMR_RcvGIDList);
                    }
                    break;

                // DMR receive group list answered; the DMR address book is next.
                case XmlDal.DalCfgType.Flash_DM_DMR_RcvGIDList:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式DMR服务组群列表参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式DMR服务组群列表参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务通讯录参数
                        MdDPWriteData.Flash_DM_DMR_IDGroup_Init();
                        // Sends the DMR address book block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_DMR_ID);
                    }
                    break;

                // DMR address book answered; status short messages follow.
                case XmlDal.DalCfgType.Flash_DM_DMR_ID:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式DMR服务通讯录参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式DMR服务通讯录参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务状态短消息参数
                        MdDPWriteData.Flash_DM_DMR_StateSmGroup_Init();
                        // Sends the DMR status message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_DMR_StateSm);
                    }
                    break;

                // DMR status messages answered; preset short messages are next, the last
                // conventional DMR block.
                case XmlDal.DalCfgType.Flash_DM_DMR_StateSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式DMR服务状态短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式DMR服务状态短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务预置短消息参数
                        MdDPWriteData.Flash_DM_DMR_PreSmGroup_Init();
                        // Sends the DMR preset message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_DMR_PreSm);
                    }
                    break;

                // DMR preset messages answered; the conventional NXDN blocks begin with their base
                // settings.
                case XmlDal.DalCfgType.Flash_DM_DMR_PreSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式DMR服务预置短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式DMR服务预置短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字(NXDN)服务基本设置参数
                        MdDPWriteData.Flash_DM_NXDN_Base_Init();
                        // Sends the conventional NXDN base block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_NXDN_Base);
                    }
                    break;

                // Conventional NXDN base answered; the NXDN address book follows.
                case XmlDal.DalCfgType.Flash_DM_NXDN_Base:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式NXDN服务基本设置参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式NXDN服务基本设置参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字(NXDN)服务通讯录参数
                        MdDPWriteData.Flash_DM_NXDN_IDGroup_Init();
                        // Sends the conventional NXDN address book.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_NXDN_ID);
                    }
                    break;

                // NXDN address book answered; status short messages are next.
                case XmlDal.DalCfgType.Flash_DM_NXDN_ID:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式NXDN服务通讯录参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式NXDN服务通讯录参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务状态短消息参数
                        MdDPWriteData.Flash_DM_NXDN_StateSmGroup_Init();
                        // Sends the NXDN status message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_NXDN_StateSm);
                    }
                    break;

                // NXDN status messages answered; preset messages follow, the last conventional
                // block before the trunked NXDN ones.
                case XmlDal.DalCfgType.Flash_DM_NXDN_StateSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式NXDN服务状态短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式NXDN服务状态短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式数字服务预置短消息参数
                        MdDPWriteData.Flash_DM_NXDN_PreSmGroup_Init();
                        // Sends the conventional NXDN preset message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_NXDN_PreSm);
                    }
                    break;

                // Conventional NXDN preset messages answered. The trunked NXDN base block comes
                // next, and its initialiser depends on the run type.
                case XmlDal.DalCfgType.Flash_DM_NXDN_PreSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式NXDN服务预置短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式NXDN服务预置短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //开始写集群模式区

                        //集群模式NXDN服务基本配置参数及扫描参数
                        //写入集群模式数字(NXDN)服务基本配置参数
                        if ((xmlMdDPProcess.isCloneProcess == true) && (xmlMdDPProcess.D_Dev_MEI_Structs.s_Ptl_Mode == "N"))    //克隆且机型为NXDN
                        {
                            // The clone initialiser is used only when both conditions hold: a
                            // clone run and a device protocol mode of exactly "N". A clone of a
                            // device in any other mode uses the regular initialiser.
                            MdDPWriteData.Flash_TM_NXDN_Base_Init_Clone();
                        }
                        else
                        {
                            // Normal writes, and clones of devices whose mode string is not "N",
                            // both reach this branch.
                            MdDPWriteData.Flash_TM_NXDN_Base_Init();
                        }
                        // The same block type is sent whichever initialiser filled the buffer.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_Base);
                    }
                    break;

                // Trunked NXDN base answered; the first department table area follows.
                case XmlDal.DalCfgType.Flash_TM_NXDN_Base:
                    {
                        // The log text here does not change the flow; it only depends on
                        // stringType.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式NXDN服务基本配置参数及扫描参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式NXDN服务基本配置参数及扫描参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务部门参数表参数-第一区
                        MdDPWriteData.Flash_TM_NXDN_DepID_One_Init();
                        // Sends department area 1, prepared by the Init call above it.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_DepID_1);

                    }
                    break;

                // Department area 1 answered; area 2 is next.
                case XmlDal.DalCfgType.Flash_TM_NXDN_DepID_1:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务部门参数表参数-第一区写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务部门参数表参数-第一区,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务部门参数表参数-第二区
                        MdDPWriteData.Flash_TM_NXDN_DepID_Two_Init();
                        // Sends department area 2.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_DepID_2);

                    }
                    break;

                // Department area 2 answered; trunked NXDN channel parameters follow.
                case XmlDal.DalCfgType.Flash_TM_NXDN_DepID_2:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务部门参数表参数-第二区写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务部门参数表参数-第二区,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务信道参数
                        MdDPWriteData.Flash_TM_NXDN_ChnGroup_Init();
                        // Sends the trunked NXDN channel block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_Chn);
                    }
                    break;

                // Trunked NXDN channels answered; station data is written next, in two parts.
                case XmlDal.DalCfgType.Flash_TM_NXDN_Chn:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务信道参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务信道参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务站点参数
                        MdDPWriteData.Flash_TM_NXDN_StationOne_Init();
                        // Sends station area 1.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_Station_1);
                    }
                    break;

                // Station area 1 answered; area 2 follows.
                case XmlDal.DalCfgType.Flash_TM_NXDN_Station_1:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务站点参数-第一区写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务站点参数-第一区,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务站点参数
                        MdDPWriteData.Flash_TM_NXDN_StationTwo_Init();
                        // Sends station area 2.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_Station_2);
                    }
                    break;

                // Station area 2 answered; station zone parameters are next.
                case XmlDal.DalCfgType.Flash_TM_NXDN_Station_2:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务站点参数-第二区写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务站点参数-第二区,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务站点区域参数
                        MdDPWriteData.Flash_TM_NXDN_StaZone_Init();
                        // Sends the station zone block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_StaZone);

                    }
                    break;

                // Station zones answered; the trunked NXDN address book follows.
                case XmlDal.DalCfgType.Flash_TM_NXDN_StaZone:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务站点区域参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务站点区域参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务通讯录参数
                        MdDPWriteData.Flash_TM_NXDN_IDGroup_Init();
                        // Sends the trunked NXDN address book.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_ID);
                    }
                    break;

                // Trunked NXDN address book answered; status messages are next.
                case XmlDal.DalCfgType.Flash_TM_NXDN_ID:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务通讯录参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务通讯录参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务状态短消息参数
                        MdDPWriteData.Flash_TM_NXDN_StateSmGroup_Init();
                        // Sends the trunked NXDN status message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_StateSm);

                    }
                    break;

                // Trunked NXDN status messages answered; preset messages follow.
                case XmlDal.DalCfgType.Flash_TM_NXDN_StateSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务状态短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务状态短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式NXDN服务预置短消息参数
                        MdDPWriteData.Flash_TM_NXDN_PreSmGroup_Init();
                        // Sends the trunked NXDN preset message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_NXDN_PreSm);
                    }
                    break;

                // Trunked NXDN preset messages answered; the device logo block is next.
                case XmlDal.DalCfgType.Flash_TM_NXDN_PreSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式NXDN服务预置短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式NXDN服务预置短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写设备LOGO参数
                        MdDPWriteData.Flash_Para_Type_Dev_LOGO_Init();
                        // Sends the device logo block filled by Flash_Para_Type_Dev_LOGO_Init.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_Para_Type_Dev_LOGO);
                    }
                    break;

                // Logo answered. Unlike most cases, the failure message here does not mention
                // moving on, but the next block is still written.
                case XmlDal.DalCfgType.Flash_Para_Type_Dev_LOGO:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("设备LOGO参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入设备LOGO参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //开始写集群模式区

                        //集群模式数字服务基本设置参数
                        //写入集群模式DMR服务基本设置参数
                        if ((xmlMdDPProcess.isCloneProcess == true) && (xmlMdDPProcess.D_Dev_MEI_Structs.s_Ptl_Mode == "D"))    //克隆且机型为DMR
                        {
                            // Mirrors the NXDN choice: the clone initialiser is used only for a
                            // clone run of a device whose protocol mode is exactly "D".
                            MdDPWriteData.Flash_TM_DMR_Base_Init_Clone();
                        }
                        else
                        {
                            // Normal writes and clones of devices in any other mode fill the
                            // trunked DMR base buffer here.
                            MdDPWriteData.Flash_TM_DMR_Base_Init();
                        }
                        // The same block type is sent whichever initialiser ran.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_Base);
                    }
                    break;

                // Trunked DMR base answered; the trunked DMR address book follows.
                case XmlDal.DalCfgType.Flash_TM_DMR_Base:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务基本设置参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务基本设置参数,写下一块参数!");
                        }
                          
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);

                        //写入集群模式数字服务通讯录参数
                        MdDPWriteData.Flash_TM_DMR_IDGroup_Init();
                        // Sends the trunked DMR address book.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_ID);
                    }
                    break;

                // Trunked DMR address book answered; status messages are next.
                case XmlDal.DalCfgType.Flash_TM_DMR_ID:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务通讯录参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务通讯录参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式数字服务状态短消息参数
                        MdDPWriteData.Flash_TM_DMR_StateSmGroup_Init();
                        // Sends the trunked DMR status message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_StateSm);
                    }
                    break;

                // Trunked DMR status messages answered; preset messages follow.
                case XmlDal.DalCfgType.Flash_TM_DMR_StateSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务状态短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务状态短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式数字服务预置短消息参数
                        MdDPWriteData.Flash_TM_DMR_PreSmGroup_Init();
                        // Sends the trunked DMR preset message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_PreSm);
                    }
                    break;

                // Trunked DMR preset messages answered. The eight conventional CWID voice data
                // blocks are written next, before the trunked DMR group blocks.
                case XmlDal.DalCfgType.Flash_TM_DMR_PreSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务预置短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务预置短消息参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第一块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_1);
                        // One Init method serves all eight CWID blocks, and its ref argument picks
                        // the structure. Structure _1 must go with Flash_DM_CWID_Data_1, and so on
                        // up to 8, or the wrong voice data would be sent under a block's type.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_1);
                    }
                    break;
                // CWID block 1 answered; block 2 is next, using xmlMdDPProcess's second voice data
                // structure.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_1:
                    {
                        // The result only changes the log line; block 2 is written either way.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第一块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第一块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第二块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_2);
                        // Sends CWID block 2 from the buffer just filled from structure _2.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_2);
                    }
                    break;

                // CWID block 2 answered; block 3 follows.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_2:
                    {
                        // Same success test as elsewhere: only 1 counts.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第二块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第二块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第三块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_3);
                        // Sends CWID block 3.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_3);
                    }
                    break;

                // CWID block 3 answered; block 4 is next.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_3:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第三块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第三块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第四块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_4);
                        // Sends CWID block 4.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_4);
                    }
                    break;

                // CWID block 4 answered; block 5 follows.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_4:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第四块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第四块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第五块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_5);
                        // Sends CWID block 5.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_5);
                    }
                    break;

                // CWID block 5 answered; block 6 is next.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_5:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第五块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第五块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第六块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_6);
                        // Sends CWID block 6.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_6);
                    }
                    break;

                // CWID block 6 answered; block 7 follows.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_6:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第六块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第六块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第七块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_7);
                        // Sends CWID block 7.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_7);
                    }
                    break;

                // CWID block 7 answered; block 8, the last CWID block, is next.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_7:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第七块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第七块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入常规模式CWID语音数据-第八块参数
                        MdDPWriteData.Flash_DM_CWID_VoiceData_Init(ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_8);
                        // Sends CWID block 8.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_CWID_Data_8);
                    }
                    break;

                // Last CWID block answered; the trunked DMR group zone block follows, which opens
                // the group run handled by TM_DMR_RcvGID_RcvGIDList_WriteProcess.
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_8:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("常规模式CWID语音数据-第八块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入常规模式CWID语音数据-第八块参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);

                        //写入集群模式DMR服务组群参数
                        MdDPWriteData.Flash_TM_DMR_GIDZoneGroup_Init();
                        // Sends the trunked DMR group zone block through the usual Init-and-send
                        // pair; the blocks after it do not use that pair.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GIDZone);
                    }
                    break;

                // Trunked DMR group zone answered. From here to GID_3 no case steps the progress
                // bar, and each block is started by TM_DMR_RcvGID_RcvGIDList_WriteProcess with its
                // type narrowed to a byte.
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDZone:
                    {
                        if (stringType == 1)     //写成功
                        {
                            // On success the log comes first, then the first group list block is
                            // started.
                            cmn_Common.DebugOutput("集群模式DMR服务组群参数写入成功!");

                            // The first group list block is the successor whether the zone write
                            // succeeded or not.
                            TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1);

                        }
                        else     //写失败
                        {
                            // Failure takes the same path as success apart from this message.
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组群参数,写下一块参数!");
                            // Identical to the call in the success branch, so the result of the
                            // group zone write never changes what is sent next.
                            TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1);
                           
                        }
                    }
                    break;

                // DMR group list block 1 answered; block 2 follows.
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1:
                    {
                        // Only the log text depends on this check.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务组群列表第一块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组群列表第一块参数,写下一块参数!");
                        }
                        // The (byte) cast keeps the low 8 bits, so these group types must have
                        // enum values within 0 to 255 for the helper to receive them intact.
                        TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_2);
                    }
                    break;

                // DMR group list block 2 answered; block 3 is next.
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDList_2:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务组群列表第二块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组群列表第二块参数,写下一块参数!");
                        }
                        // Sends the third and last group list block.
                        TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_3);
                       
                    }
                    break;

                // DMR group list block 3 answered; the three group parameter blocks follow,
                // starting with GID_1.
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDList_3:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务组群列表第三块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组群列表第三块参数,写下一块参数!");
                        }
                        // After the lists, the same helper switches to the group parameter blocks.
                        TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GID_1);
                       
                    }
                    break;

                // DMR group parameter block 1 answered; block 2 follows.
                case XmlDal.DalCfgType.Flash_TM_DMR_GID_1:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务组群参数第一块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组群参数第一块参数,写下一块参数!");
                        }
                        // Sends group parameter block 2 through the shared helper.
                        TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GID_2);
                       
                    }
                    break;

                // DMR group parameter block 2 answered; block 3 is next.
                case XmlDal.DalCfgType.Flash_TM_DMR_GID_2:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务组参数第二块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组参数第二块参数,写下一块参数!");
                        }
                        // Sends the last DMR group parameter block.
                        TM_DMR_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_DMR_GID_3);
                       
                    }
                    break;

                // Last DMR group block answered. The one progress step here covers the whole group
                // zone, list and parameter run, and the flow returns to the Init-and-send pair.
                case XmlDal.DalCfgType.Flash_TM_DMR_GID_3:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式DMR服务组群参数第三块参数写入成功!");
                        }
                        else     //写失败
                        {
                            // As with the logo block, the failure text omits the note about moving
                            // on, but the next block is still sent.
                            cmn_Common.DebugOutput("不支持写入集群模式DMR服务组群参数第三块参数!");
                        }

                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式基本参数
                        MdDPWriteData.Flash_TM_BaseGroupBuf_Init();
                        // Sends the trunked base parameters filled by Flash_TM_BaseGroupBuf_Init.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_Base);

                    }
                    break;

                // Trunked base answered; device extended parameters follow.
                case XmlDal.DalCfgType.Flash_TM_Base:
                    {
                        // Success and failure only change the log line; the extended parameter
                        // block follows either way.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式基本参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式基本参数,写下一块参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //开始设备扩展参数
                        MdDPWriteData.Flash_Dev_ExpandPara_Init();
                        // Sends the device extended parameter block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_Dev_Expand);

                    }
                    break;

                // Extended parameters answered; the trunked PDT service blocks start with their
                // base settings.
                case XmlDal.DalCfgType.Flash_Dev_Expand:
                    {
                        if (stringType == 1)     //写成功
                        {

                            // Only the log line depends on success; the PDT base is prepared
                            // regardless.
                            cmn_Common.DebugOutput("设备扩展参数写入成功!");
                        }
                        else     //写失败
                        {
                            // The board may not support this block; the write still continues to
                            // PDT.
                            cmn_Common.DebugOutput("不支持写入设备扩展参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);

                        //写入集群模式PDT服务基本配置参数
                        MdDPWriteData.Flash_TM_PDT_Base_Init();
                        // Sends the PDT base block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_Base);

                    }
                    break;

                // PDT base answered; fixed-channel scan parameters follow.
                case XmlDal.DalCfgType.Flash_TM_PDT_Base:
                    {
                        // Only the log line depends on stringType; fixed-channel scan parameters
                        // follow either way.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务基本配置参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务基本配置参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务“固定信道”扫描参数
                        MdDPWriteData.Flash_TM_PDT_ScanFixChn_Init();
                        // Sends the fixed-channel scan block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_Scan_FixChn);

                    }
                    break;

                // Fixed-channel scan answered; flexible-channel scan parameters are next.
                case XmlDal.DalCfgType.Flash_TM_PDT_Scan_FixChn:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务固定信道参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务固定信道参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务“灵活信道”扫描参数
                        MdDPWriteData.Flash_TM_PDT_ScanFlexChn_Init();
                        // Sends the flexible-channel scan block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_Scan_FlexChn);
                    }
                    break;

                // Flexible-channel scan answered; the segment list scan block follows.
                case XmlDal.DalCfgType.Flash_TM_PDT_Scan_FlexChn:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务灵活信道参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务灵活信道参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务“段组信道列表”扫描参数
                        MdDPWriteData.Flash_TM_PDT_ScanTeam_Init();
                        // Sends the segment list scan block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_Scan_Team);
                    }
                    break;

                // Segment list scan answered; the PDT address book is next.
                case XmlDal.DalCfgType.Flash_TM_PDT_Scan_Team:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务段信道参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务段信道参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务通讯录参数
                        MdDPWriteData.Flash_TM_PDT_IDGroup_Init();
                        // Sends the PDT address book.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_ID);

                    }
                    break;

                // PDT address book answered; status messages follow.
                case XmlDal.DalCfgType.Flash_TM_PDT_ID:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务通讯录参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务通讯录参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务状态短消息参数
                        MdDPWriteData.Flash_TM_PDT_StateSmGroup_Init();
                        // Sends the PDT status message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_StateSm);

                    }
                    break;

                // PDT status messages answered; preset messages are next.
                case XmlDal.DalCfgType.Flash_TM_PDT_StateSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务状态短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务状态短消息参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务预置短消息参数
                        MdDPWriteData.Flash_TM_PDT_PreSmGroup_Init();
                        // Sends the PDT preset message block.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_PreSm);

                    }
                    break;

                // PDT preset messages answered; the PDT group zone block follows, opening the run
                // handled by TM_PDT_RcvGID_RcvGIDList_WriteProcess.
                case XmlDal.DalCfgType.Flash_TM_PDT_PreSm:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务预置短消息参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务预置短消息参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //集群模式PDT服务组群参数写
                        MdDPWriteData.Flash_TM_PDT_GIDZoneGroup_Init();
                        // Sends the PDT group zone block, the last one before the helper takes
                        // over the group blocks.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_GIDZone);

                    }
                    break;

                // PDT group zone answered. Like the DMR run, no progress step happens again until
                // GID_3, and each block goes through the PDT helper as a byte.
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDZone:
                    {
                        if (stringType == 1)     //写成功
                        {
                            // Success is only logged; the next call is the same in both branches.
                            cmn_Common.DebugOutput("集群模式PDT服务组群参数写入成功!");

                            // The first PDT group list block follows the zone block on success.
                            TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1);

                        }
                        else     //写失败
                        {
                            // Failure only changes this message; the chain continues the same way.
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群参数,写下一块参数!");

                            // Same call as on success, so the zone block's result has no effect on
                            // the path.
                            TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1);
                           
                        }
                    }
                    break;

                // PDT group list block 1 answered; block 2 follows.
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务组群列表第一块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群列表第一块参数,写下一块参数!");
                        }
                        // Sends PDT group list block 2; the byte cast requires the type's value to
                        // fit in 0 to 255.
                        TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_2);
                       
                    }
                    break;

                // PDT group list block 2 answered; block 3 is next.
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDList_2:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务组群列表第二块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群列表第二块参数,写下一块参数!");
                        }
                        // Sends the last PDT group list block.
                        TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GIDList_3);
                       
                    }
                    break;

                // PDT group list block 3 answered; group parameter block 1 follows.
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDList_3:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务组群列表第三块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群列表第三块参数,写下一块参数!");
                        }
                        // After the lists, the PDT helper moves on to the group parameter blocks.
                        TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GID_1);
                       
                    }
                    break;

                // PDT group parameter block 1 answered; block 2 is next.
                case XmlDal.DalCfgType.Flash_TM_PDT_GID_1:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务组群参数第一块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群参数第一块参数,写下一块参数!");
                        }
                        // Sends PDT group parameter block 2.
                        TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GID_2);
                       
                    }
                    break;

                // PDT group parameter block 2 answered; block 3 follows.
                case XmlDal.DalCfgType.Flash_TM_PDT_GID_2:
                    {
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务组群参数第二块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群参数第二块参数,写下一块参数!");
                        }
                        // Sends the last PDT group parameter block.
                        TM_PDT_RcvGID_RcvGIDList_WriteProcess((byte)XmlDal.DalCfgType.Flash_TM_PDT_GID_3);
                       
                    }
                    break;
                // Last PDT group block answered. A single progress step covers the whole PDT group
                // run, then the railway marker block is sent.
                case XmlDal.DalCfgType.Flash_TM_PDT_GID_3:
                    {
                        // The result is only logged; the railway marker block is the next one
                        // either way.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务组群参数第三块参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务组群参数第三块参数,写下一块参数!");
                        }

                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP);
                        //写入集群模式PDT服务铁路公里标参数
                        MdDPWriteData.Flash_TM_PDT_RailMark_Init();
                        // Sends the railway marker block, the last block of the whole write.
                        H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_PDT_RailMark);

                    }
                    break;

                // Final acknowledgement. Nothing else is written; the bar is set with
                // PROGRESS_STEP_MAX, the exchange is closed, and the run finishes.
                case XmlDal.DalCfgType.Flash_TM_PDT_RailMark:
                    {
                        // Only the log line depends on stringType; the closing steps run whether
                        // the last block succeeded or not.
                        if (stringType == 1)     //写成功
                        {
                            cmn_Common.DebugOutput("集群模式PDT服务铁路公里标参数写入成功!");
                        }
                        else     //写失败
                        {
                            cmn_Common.DebugOutput("不支持写入集群模式PDT服务铁路公里标参数!");
                        }
                        //进度条前进
                        this.H_SetProgressStep(PROGRESS_STEP_MAX);
                        // The exchange is ended before the pause and the reset command, so the
                        // reset goes out only after the write sequence is closed.
                        H_EndMessageProcess();
                        // Blocks the thread that delivered this acknowledgement for 1000 ms before
                        // anything else is sent to the board.
                        System.Threading.Thread.Sleep(1000);
                        // The command stays empty when the port is USB, and in that case nothing
                        // is sent.
                        string AT_Cmd = "";

                        //不是USB口才复位单板
                        if (xmlMdDPProcess.e_PortType != XmlDal.DalPortType.USB)
                        {
                            // Only ports other than USB get the reset command, passed to
                            // H_CommonSendData as plain AT text.
                            AT_Cmd = "AT+SM_RESET";
                            H_CommonSendData(AT_Cmd);
                        }
                        

                        //完成后发送查询
                        H_WriteParaToXml("", true);
                        // The same clone flag that chose the clone initialisers at the start now
                        // chooses which operation call ends the run; both get the arguments 0,
                        // true, true.
                        if (xmlMdDPProcess.isCloneProcess == true)
                        {
                            // Clone runs finish through H_OperationProc_C.
                            H_OperationProc_C(0, true, true);

                        }
                        else
                        {
                            // Normal writes finish through H_OperationProc_W with the same
                            // arguments as the clone call.
                            H_OperationProc_W(0, true, true);
                        }
                    }
                    break;

                // Any type not listed here ends the chain without a log line, a progress step or a
                // further write, so an acknowledgement for an unexpected type stops the sequence
                // here.
                default:
                    break;
            }

        }

    }
}
