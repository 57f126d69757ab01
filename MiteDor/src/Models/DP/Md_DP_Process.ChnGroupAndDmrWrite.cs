/*
 * Writes radio configuration blocks one at a time. There are two chains: regular-mode channel
 * groups 1 to 40 followed by a scan list, and trunking-mode DMR receive group lists and groups
 * followed by a base group buffer. Each method scans forward from a starting enum value and steps
 * progress with H_SetProgressStep as it goes. At the first block that is due, it initialises that
 * block's buffer in MdDPWriteData, passes the block's type to H_WriteMessageProcess and then
 * stops. Whether a block is due is read from the counts in xmlMdDPProcess. A block is due when it
 * has entries, or, for most blocks after the first, when the block before it holds exactly the
 * full length. If nothing in the range is due, the last case writes the trailing block instead.
 */
using MiteDor.Common;
using MidaVel;
using System.IO.Ports;

namespace MiteDor.Models.DP
{
    partial class Md_DP_Process
    {
        #region 信道组写入过程
        /// <summary>
        /// 信道组写入过程
        /// </summary>
        private void ChnGroupWriteProcess(byte chnNum)
        {
            // flag turns true as soon as one block is handed to H_WriteMessageProcess. It is the
            // only way the loop ends early, so a call that reaches a write writes at most one
            // channel group or the scan list.
            bool flag = false;
            // The loop walks the enum values from chnNum up to Chn40 and relies on DM_Chn1 to
            // DM_Chn40 being consecutive integers in order. If chnNum is above Chn40 the loop does
            // not run and nothing is written. Any value in the range with no case below is passed
            // over without calling H_SetProgressStep.
            for (int i = (int)chnNum; i <= (int)XmlDal.DalCfgType.Flash_DM_Chn_40; i++)
            {
                // The check sits at the top of the next pass rather than right after the write, so
                // i has already moved past the written group when the method returns. If the write
                // happened in the Chn40 case, the loop ends by its own bound instead and this
                // return is not reached.
                if (flag == true)
                    return;

                // Each case calls H_SetProgressStep once before its check, whether its block is written or
                // skipped. Starting at Chn1 with every group empty therefore gives 40 calls to H_SetProgressStep,
                // plus one more in the Chn40 fallback.
                switch (i)
                {
                    // Group 1 has no earlier group to look back on, so only its own ChnNum
                    // decides: 0 skips it and any other value writes it.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_1:
                        H_SetProgressStep(PROGRESS_STEP);
                        // ChnNum is the only field read from each group struct here. Its value
                        // alone, together with the previous group's ChnNum in later cases, decides
                        // between writing and skipping.
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_1.ChnNum != 0)
                        {
                            flag = true;
                            // The Flash init for a group always runs just before H_WriteMessageProcess is called with
                            // that group's type, so the buffer for the block is set up before H_WriteMessageProcess
                            // gets its type.
                            MdDPWriteData.Flash_DM_ChnGroup_1_Init();
                            // Nothing after this call in the method depends on its outcome. flag
                            // is already set, so the next pass returns whatever
                            // H_WriteMessageProcess did.
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_1);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组1参数,写下一块参数!");
                        // break leaves only the switch, not the for loop. The loop then increments
                        // i, and the flag check at the top decides whether the next group is
                        // looked at.
                        break;
                    // From group 2 on, a group is written when it has channels of its own or when
                    // the group before it holds exactly DM_SINGLE_CHN_LEN channels. A full group 1
                    // therefore makes group 2 be written even with ChnNum 0.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_2:
                        H_SetProgressStep(PROGRESS_STEP);
                        // Example: with group 1 ChnNum equal to DM_SINGLE_CHN_LEN and group 2
                        // ChnNum 0, a call starting at Chn2 writes group 2 here. With group 1 one
                        // below that length, group 2 is skipped and the loop moves on to group 3.
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_2.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_1.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_2_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_2);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组2参数,写下一块参数!");
                        break;
                    // The look-back for group 3 reads group 2 only, never group 1, so each case
                    // compares just the immediately previous group's count against the full
                    // length.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_3:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_3.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_2.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_3_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_3);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组3参数,写下一块参数!");
                        break;
                    // Each case names its own struct, init method and enum value. When adding or
                    // renumbering a group, all three must match the case label, and the look-back
                    // struct must be the group just before it.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_4:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_4.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_3.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_4_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_4);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组4参数,写下一块参数!");
                        break;
                    // Cases 2 to 10 and 12 to 40 all follow the same two-part test with the
                    // numbers shifted by one each time. Only the group 11 case adds a further
                    // condition.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_5:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_5.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_4.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_5_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_5);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组5参数,写下一块参数!");
                        break;
                    // The look-back test uses ==, so only a previous group holding exactly
                    // DM_SINGLE_CHN_LEN channels forces this group to be written. Any other count
                    // leaves the decision to this group's own ChnNum.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_6:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_6.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_5.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_6_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_6);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组6参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_7:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_7.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_6.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_7_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_7);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组7参数,写下一块参数!");
                        break;
                    // A group skipped here is not revisited later in the same call, because the
                    // loop only moves forward from chnNum.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_8:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_8.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_7.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_8_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_8);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组8参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_9:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_9.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_8.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_9_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_9);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组9参数,写下一块参数!");
                        break;
                    // Group 10's ChnNum also feeds the group 11 case, where group 10 being full is
                    // not enough on its own to force a write.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_10:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_10.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_9.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_10_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_10);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组10参数,写下一块参数!");
                        break;
                    // Group 11 is the only channel group whose look-back has an extra term. Group
                    // 10 being full forces a write only when isExFlash in D_Dal_MEIDetail_Structs
                    // is true, while a nonzero ChnNum of its own still writes group 11 either way.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_11:
                        H_SetProgressStep(PROGRESS_STEP);
                        // Example: with group 10 full, group 11 ChnNum 0 and isExFlash false, the
                        // whole condition is false. The skip is logged and the loop goes on to
                        // group 12.
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_11.ChnNum != 0 ||
                            (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_10.ChnNum == XmlDal.DM_SINGLE_CHN_LEN &&
                             xmlMdDPProcess.D_Dal_MEIDetail_Structs.isExFlash == true))
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_11_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_11);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组11参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_12:
                        H_SetProgressStep(PROGRESS_STEP);
                        // Group 12 goes back to the plain rule with no isExFlash term, so a full
                        // group 11 forces group 12 to be written whatever isExFlash holds.
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_12.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_11.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_12_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_12);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组12参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_13:
                        H_SetProgressStep(PROGRESS_STEP);
                        // The look-back only changes the outcome when this group is empty. A group
                        // with channels is written on its own count whatever the group before it
                        // holds.
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_13.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_12.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_13_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_13);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组13参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_14:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_14.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_13.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_14_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_14);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组14参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_15:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_15.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_14.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_15_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_15);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组15参数,写下一块参数!");
                        break;
                    // Because the loop stops after one write, a call starting at Chn16 with group
                    // 16 non-empty writes group 16 only. Groups 17 to 40 and the scan list are not
                    // looked at in that call.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_16:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_16.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_15.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_16_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_16);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组16参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_17:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_17.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_16.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_17_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_17);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组17参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_18:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_18.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_17.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_18_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_18);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组18参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_19:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_19.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_18.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_19_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_19);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组19参数,写下一块参数!");
                        break;
                    // Progress example: start at Chn17 with groups 16 to 19 each under the full
                    // length, groups 17 to 19 empty and group 20 non-empty. Cases 17, 18 and 19
                    // each step once and skip, then this case steps once more and writes group 20,
                    // giving four steps in that call.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_20:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_20.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_19.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_20_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_20);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组20参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_21:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_21.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_20.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_21_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_21);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组21参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_22:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_22.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_21.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_22_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_22);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组22参数,写下一块参数!");
                        break;
                    // In the else branch, the debug log is the only effect of a skip, besides the
                    // progress step already made at the top of the case.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_23:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_23.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_22.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_23_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_23);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组23参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_24:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_24.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_23.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_24_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_24);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组24参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_25:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_25.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_24.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_25_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_25);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组25参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_26:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_26.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_25.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_26_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_26);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组26参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_27:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_27.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_26.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_27_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_27);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组27参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_28:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_28.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_27.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_28_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_28);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组28参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_29:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_29.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_28.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_29_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_29);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组29参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_30:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_30.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_29.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_30_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_30);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组30参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_31:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_31.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_30.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_31_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_31);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组31参数,写下一块参数!");
                        break;
                    // The debug message text differs from case to case only in the group number
                    // and has no effect on the flow.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_32:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_32.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_31.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_32_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_32);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组32参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_33:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_33.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_32.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_33_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_33);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组33参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_34:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_34.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_33.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_34_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_34);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组34参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_35:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_35.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_34.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_35_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_35);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组35参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_36:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_36.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_35.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_36_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_36);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组36参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_37:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_37.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_36.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_37_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_37);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组37参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_38:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_38.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_37.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_38_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_38);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组38参数,写下一块参数!");
                        break;
                    // Group 39 is the last group that can force its successor. A full group 39
                    // makes group 40 be written, and that keeps the scan list out of this call.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_39:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_39.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_38.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_39_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_39);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入常规模式信道组39参数,写下一块参数!");
                        break;
                    // The Chn40 case is the only channel case with work in its else branch. When
                    // the loop reaches it without an earlier write and group 40 is not due, the
                    // scan list block is written instead.
                    case (int)XmlDal.DalCfgType.Flash_DM_Chn_40:
                        H_SetProgressStep(PROGRESS_STEP);
                        if (this.xmlMdDPProcess.D_DM_ChnGroup_Structs_40.ChnNum != 0 ||
                            this.xmlMdDPProcess.D_DM_ChnGroup_Structs_39.ChnNum == XmlDal.DM_SINGLE_CHN_LEN)
                        {
                            // After this write, i passes Flash_DM_Chn_40 and the loop ends by its
                            // bound, so flag has no later pass to stop. The scan list is not
                            // written in this call.
                            flag = true;
                            MdDPWriteData.Flash_DM_ChnGroup_40_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_Chn_40);
                        }
                        else
                        {
                            // Reached only when group 40 has ChnNum 0 and group 39 does not hold
                            // exactly DM_SINGLE_CHN_LEN channels.
                            cmn_Common.DebugOutput("不用写入常规模式信道组40参数,写下一块参数!");

                            // A second call to H_SetProgressStep here, on top of the one at the start of this
                            // case, covers the scan list block that is written in place of group
                            // 40.
                            H_SetProgressStep(PROGRESS_STEP);
                            // The scan list buffer is initialised before H_WriteMessageProcess is called with the scan
                            // list type, in the same init-then-H_WriteMessageProcess order as the channel groups.
                            MdDPWriteData.Flash_DM_ScanListGroup_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DM_ScanList);
                        }
                        // flag is not set on the scan list path. The loop still ends here because
                        // Flash_DM_Chn_40 is its upper bound.
                        break;
                }
            }
        }
        #endregion

        #region 集群模式DMR服务组群列表、组参数写入过程
        /// <summary>
        /// 集群模式DMR服务组群列表、组参数写入过程
        /// </summary>
        private void TM_DMR_RcvGID_RcvGIDList_WriteProcess(byte index)
        {
            // As in the channel group loop, flag marks that one block was handed to
            // H_WriteMessageProcess, and the next pass returns. A call that reaches a write
            // therefore writes one list block, one group block or the base block.
            bool flag = false;
            // The loop walks enum values from index up to Flash_TM_DMR_GID_3 in numeric order, so
            // the cases are visited in that order whatever their order in the switch. An index
            // above Flash_TM_DMR_GID_3 writes nothing and makes no progress step.
            for (int i = (int)index; i <= (int)XmlDal.DalCfgType.Flash_TM_DMR_GID_3; i++)
            {
                // The return comes before H_SetProgressStep, so the pass after a write adds no
                // progress step of its own.
                if (flag == true)
                    return;

                // Unlike the channel group loop, H_SetProgressStep is called here before the switch, once for
                // every enum value visited. That includes any value in the range that has no case.
                H_SetProgressStep(PROGRESS_STEP);

                switch(i)
                {
                    // The first list block depends only on its own GIDListNum, with no look-back.
                    case (int)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1:
                        if(this.xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum != 0)
                        {
                            flag = true;
                            MdDPWriteData.Flash_TM_DMR_RcvGIDListGroup_1_Init();
                            // As with the channel groups, the block's init on MdDPWriteData comes
                            // right before H_WriteMessageProcess with the matching type.
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入集群模式DMR服务组群列表第一块参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_2:
                        // List blocks 2 and 3 are due when they hold entries or when the block
                        // before holds exactly TM_DMR_RCVGID_LIST_LEN entries. For example, list 1
                        // at that length and list 2 at 0 still writes list 2.
                        if (this.xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum != 0 ||
                            this.xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum == XmlDal.TM_DMR_RCVGID_LIST_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_TM_DMR_RcvGIDListGroup_2_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GIDList_2);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入集群模式DMR服务组群列表第二块参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_TM_DMR_GIDList_3:
                        // The look-back for list 3 reads list 2 only, so a full list 1 has no
                        // effect on this decision.
                        if (this.xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_3.GIDListNum != 0 ||
                            this.xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum == XmlDal.TM_DMR_RCVGID_LIST_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_TM_DMR_RcvGIDListGroup_3_Init();
                            // After list 3 is written, the next pass returns, so group 1 is not
                            // looked at in that call even if it holds entries.
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GIDList_3);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入集群模式DMR服务组群列表第三块参数,写下一块参数!");
                        break;
                    // The first group block looks only at its own GIDNum, so a full list 3 does
                    // not carry over. The list chain is measured against TM_DMR_RCVGID_LIST_LEN
                    // and the group chain against TM_DMR_RCVGID_LEN.
                    case (int)XmlDal.DalCfgType.Flash_TM_DMR_GID_1:
                        if(this.xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum != 0)
                        {
                            flag = true;
                            MdDPWriteData.Flash_TM_DMR_RcvGIDGroup_1_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GID_1);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入集群模式DMR服务组参数第一块参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_TM_DMR_GID_2:
                        // Example: with group 1 GIDNum equal to TM_DMR_RCVGID_LEN and group 2 at
                        // 0, group 2 is still written. With group 1 below that length and group 2
                        // at 0, it is skipped.
                        if (this.xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum != 0 ||
                            this.xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum == XmlDal.TM_DMR_RCVGID_LEN)
                        {
                            flag = true;
                            MdDPWriteData.Flash_TM_DMR_RcvGIDGroup_2_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GID_2);
                        }
                        else
                            cmn_Common.DebugOutput("不用写入集群模式DMR服务组参数第二块参数,写下一块参数!");
                        break;
                    case (int)XmlDal.DalCfgType.Flash_TM_DMR_GID_3:
                        // As in the Chn40 case, the last case in range carries the fallback. If
                        // group 3 is not due, the base group buffer is written instead.
                        if (this.xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_3.GIDNum != 0 ||
                            this.xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum == XmlDal.TM_DMR_RCVGID_LEN)
                        {
                            // After this write, i moves past Flash_TM_DMR_GID_3 and the loop ends
                            // by its bound, so the base buffer is not written in this call.
                            flag = true;
                            MdDPWriteData.Flash_TM_DMR_RcvGIDGroup_3_Init();
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_DMR_GID_3);
                        }
                        else
                        {
                            // Reached only when group 3 has GIDNum 0 and group 2 does not hold
                            // exactly TM_DMR_RCVGID_LEN entries.
                            cmn_Common.DebugOutput("不用写入集群模式DMR服务组参数第三块参数,写下一块参数!");

                            // An extra call to H_SetProgressStep here covers the base group buffer block, on top
                            // of the call made at the top of this pass.
                            H_SetProgressStep(PROGRESS_STEP);
                            // The base group buffer is initialised before H_WriteMessageProcess is called with its
                            // type, in the same order as the other blocks.
                            MdDPWriteData.Flash_TM_BaseGroupBuf_Init();
                            // Progress example: a call starting at Flash_TM_DMR_GIDList_1 with
                            // none of the six blocks due, and no other enum values between them,
                            // steps once per visited value and once more here. That makes seven
                            // steps, and the call ends with only the base buffer written.
                            H_WriteMessageProcess(XmlDal.DalCfgType.Flash_TM_Base);
                        }
                        // flag is not set on the base buffer path. The loop ends after this break
                        // because i has reached Flash_TM_DMR_GID_3, its upper bound.
                        break;
                }
            }
        }
        #endregion
    }


}
