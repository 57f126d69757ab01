/*
 * Handles each acknowledgement of a block read from the radio. On failure it retries the same
 * block. Otherwise it parses the shared ReadDataBuf into the xmlMdDPProcess structures through
 * MdDPReadData and asks for the following block through H_ReadMessageProcess. The state shared
 * between calls lives on xmlMdDPProcess: the retry counter, the two clone flags and the group
 * counts that decide whether more channel or GID blocks follow. Each call requests at most one
 * block, so the chain advances only as replies arrive. At its end it either starts the clone's
 * write chain or writes the read data out and finishes the read.
 */
using MidaVel;

namespace MiteDor.Models.DP
{
    partial class Md_DP_Process
    {
        /***********************************************************************************/
        /*参数:   dalCfgType -- 参数表格ID;  ReadDataType -- SUCCESS：读成功  NONE：设备不支持(跳过)  FAIL：读失败
        /*功能:  单板读取应答处理
        *************************************************************************************/
        //
        // 读参数应答处理
        //
        // The read chain, mirror of WriteData_ACK_Process: a block read is parsed into the XmlDal
        // and the next block is asked for in the write order. Channel groups and DMR receive-group
        // lists/groups go on to the next one only while the one read is full, as they are written.
        // A block the radio refuses is skipped; a failed block is asked for again up to
        // REPEAT_RW_CNT_SIZE times, after that the read timer ends the job. A clone reads only the
        // blocks with a _Clone parser (DevPara, DM base, TM NXDN base, TM DMR base) and then starts
        // the write chain with the _Init_Clone buffers.
        private void ReadData_ACK_Process(XmlDal.DalCfgType dalCfgType, XmlDal.DalReadDataType ReadDataType)
        {
            // FAIL neither parses nor advances: the same block is asked for again while the count
            // allows, and after that the method only logs and returns, so nothing further is
            // requested from this method.
            if (ReadDataType == XmlDal.DalReadDataType.FAIL)
            {
                // Worked example: if REPEAT_RW_CNT_SIZE were 3, repeated failures of one block
                // raise RepeatRWCnt 0→1→2→3 with three resends. The fourth failure finds 3 < 3
                // false and goes to the else branch.
                if (xmlMdDPProcess.RepeatRWCnt < XmlDal.REPEAT_RW_CNT_SIZE)
                {
                    xmlMdDPProcess.RepeatRWCnt++;
                    cmn_Common.DebugOutput(string.Format("参数读取失败-(第{0}块),重新读取!", (int)dalCfgType));
                    // The block just failed is asked for again, not next. No progress step is
                    // taken for a retry, so the bar does not run ahead of the blocks actually
                    // read.
                    H_ReadMessageProcess(dalCfgType);
                }
                else
                {
                    cmn_Common.DebugOutput(string.Format("参数读取失败-(第{0}块)!", (int)dalCfgType));
                }
                return;
            }
            // Any non-FAIL reply clears the counter, so the retry limit applies to each block on
            // its own rather than to the whole read.
            xmlMdDPProcess.RepeatRWCnt = 0;

            // FAIL has already returned, so a false isOK here is another reply, such as NONE. The
            // case below then skips its parser but still chooses next, so the chain moves past a
            // block the radio refuses.
            bool isOK = (ReadDataType == XmlDal.DalReadDataType.SUCCESS);
            // Both flags must be set. isCloneReading is cleared below once the clone's read part
            // ends, before the write chain starts.
            bool isClone = xmlMdDPProcess.isCloneProcess && xmlMdDPProcess.isCloneReading;
            // Set true only at the end of a chain: at RailMark, at TM_DMR_Base in a clone, or for
            // a block type with no case. It decides between requesting next and finishing.
            bool isEnd = false;
            // Parsers read straight from the shared ReadDataBuf as filled for this reply; only the
            // reference is taken here, and the bytes are not copied.
            byte[] buf = xmlMdDPProcess.ReadDataBuf;
            // Every case that leaves isEnd false assigns next, so this starting value is never
            // sent as a request.
            XmlDal.DalCfgType next = XmlDal.DalCfgType.Flash_DevPara;

            // Both log lines give the block as the numeric value of its DalCfgType.
            if (isOK)
            {
                cmn_Common.DebugOutput(string.Format("参数读取成功-(第{0}块)!", (int)dalCfgType));
            }
            else
            {
                cmn_Common.DebugOutput(string.Format("不支持读取参数-(第{0}块),读下一块参数!", (int)dalCfgType));
            }

            // Each case names the block just acknowledged. It parses buf into that block's
            // structure when isOK, then sets next, the block to ask for. The cases are listed in
            // the order the blocks are requested.
            switch (dalCfgType)
            {
                case XmlDal.DalCfgType.Flash_DevPara:
                    // Both modes start here. A clone uses the _Clone parser variant on the same
                    // buffer.
                    if (isOK) { if (isClone) MdDPReadData.UpdateFlash_DevPara_Info_Clone(buf); else MdDPReadData.UpdateFlash_DevPara_Info(buf); }
                    // DevPara is followed by DM_Base in a read and a clone alike.
                    next = XmlDal.DalCfgType.Flash_DM_Base;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Base:
                    if (isOK) { if (isClone) MdDPReadData.UpdateFlash_DM_BasePara_Info_Clone(buf); else MdDPReadData.UpdateFlash_DM_BasePara_Info(buf); }
                    // Clone trace: DevPara → DM_Base → TM_NXDN_Base → TM_DMR_Base, where isEnd is
                    // set. A normal read instead goes on to the two DM zone blocks.
                    next = isClone ? XmlDal.DalCfgType.Flash_TM_NXDN_Base : XmlDal.DalCfgType.Flash_DM_Zone;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Zone:
                    // The two zone blocks are read one after the other with no count check, unlike
                    // the channel groups that follow.
                    if (isOK) MdDPReadData.UpdateFlash_DM_ZoneGroup_1_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_Zone_2;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Zone_2:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ZoneGroup_2_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_Chn_1;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_1:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_1_Info(buf);
                    // ChnNum is read from the group structure after parsing. Example: if group 1
                    // is full (ChnNum equals DM_SINGLE_CHN_LEN) and group 2 is not, the requests
                    // go Chn_1 → Chn_2 → ScanList, and groups 3 to 40 are never asked for. After a
                    // refused block, ChnNum is whatever the structure held before this reply.
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_1.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_2 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_2:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_2_Info(buf);
                    // The same rule holds for every group up to 39: a full group leads to the next
                    // number, and a short one ends the channel blocks at ScanList.
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_2.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_3 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_3:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_3_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_3.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_4 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_4:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_4_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_4.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_5 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_5:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_5_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_5.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_6 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_6:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_6_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_6.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_7 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_7:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_7_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_7.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_8 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_8:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_8_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_8.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_9 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_9:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_9_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_9.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_10 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_10:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_10_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_10.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_11 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_11:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_11_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_11.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_12 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_12:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_12_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_12.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_13 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_13:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_13_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_13.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_14 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_14:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_14_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_14.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_15 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_15:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_15_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_15.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_16 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_16:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_16_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_16.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_17 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_17:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_17_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_17.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_18 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_18:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_18_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_18.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_19 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_19:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_19_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_19.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_20 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_20:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_20_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_20.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_21 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_21:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_21_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_21.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_22 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_22:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_22_Info(buf);
                    // As above, each group structure is checked separately, so a short group
                    // anywhere ends the channel blocks, even if later groups held data earlier.
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_22.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_23 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_23:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_23_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_23.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_24 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_24:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_24_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_24.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_25 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_25:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_25_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_25.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_26 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_26:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_26_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_26.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_27 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_27:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_27_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_27.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_28 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_28:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_28_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_28.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_29 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_29:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_29_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_29.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_30 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_30:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_30_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_30.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_31 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_31:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_31_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_31.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_32 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_32:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_32_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_32.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_33 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_33:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_33_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_33.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_34 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_34:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_34_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_34.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_35 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_35:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_35_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_35.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_36 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_36:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_36_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_36.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_37 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_37:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_37_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_37.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_38 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_38:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_38_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_38.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_39 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_39:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_39_Info(buf);
                    next = (xmlMdDPProcess.D_DM_ChnGroup_Structs_39.ChnNum == XmlDal.DM_SINGLE_CHN_LEN) ? XmlDal.DalCfgType.Flash_DM_Chn_40 : XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Chn_40:
                    if (isOK) MdDPReadData.UpdateFlash_DM_ChnGroup_40_Info(buf);
                    // Group 40 is the last channel block, so it leads to the scan list whatever
                    // its count.
                    next = XmlDal.DalCfgType.Flash_DM_ScanList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_ScanList:
                    // From here the DM blocks run in a fixed sequence with no skipping, each
                    // parsed only when isOK.
                    if (isOK) MdDPReadData.UpdateFlash_DM_ScanListGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_RoamList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_RoamList:
                    if (isOK) MdDPReadData.UpdateFlash_DM_RoamListGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_Alarm;
                    break;
                case XmlDal.DalCfgType.Flash_DM_Alarm:
                    if (isOK) MdDPReadData.UpdateFlash_DM_AlarmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_PhoneCall;
                    break;
                case XmlDal.DalCfgType.Flash_DM_PhoneCall:
                    if (isOK) MdDPReadData.UpdateFlash_DM_PhoneCall_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_HDC1200;
                    break;
                case XmlDal.DalCfgType.Flash_DM_HDC1200:
                    if (isOK) MdDPReadData.UpdateFlash_DM_HDC1200_Info(buf);
                    // The DM DMR blocks follow HDC1200: base, encrypt, receive-group list, ID and
                    // the two message blocks.
                    next = XmlDal.DalCfgType.Flash_DM_DMR_Base;
                    break;
                case XmlDal.DalCfgType.Flash_DM_DMR_Base:
                    if (isOK) MdDPReadData.UpdateFlash_DM_DMR_Base_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_DMR_Encrypt;
                    break;
                case XmlDal.DalCfgType.Flash_DM_DMR_Encrypt:
                    if (isOK) MdDPReadData.UpdateFlash_DM_DMR_EncryptGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_DMR_RcvGIDList;
                    break;
                case XmlDal.DalCfgType.Flash_DM_DMR_RcvGIDList:
                    if (isOK) MdDPReadData.UpdateFlash_DM_DMR_RcvGIDListGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_DMR_ID;
                    break;
                case XmlDal.DalCfgType.Flash_DM_DMR_ID:
                    if (isOK) MdDPReadData.UpdateFlash_DM_DMR_IDGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_DMR_StateSm;
                    break;
                case XmlDal.DalCfgType.Flash_DM_DMR_StateSm:
                    if (isOK) MdDPReadData.UpdateFlash_DM_DMR_StateSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_DMR_PreSm;
                    break;
                case XmlDal.DalCfgType.Flash_DM_DMR_PreSm:
                    if (isOK) MdDPReadData.UpdateFlash_DM_DMR_PreSmGroup_Info(buf);
                    // The DMR blocks hand over to the DM NXDN blocks in the same fixed order of
                    // base, ID and the two message blocks.
                    next = XmlDal.DalCfgType.Flash_DM_NXDN_Base;
                    break;
                case XmlDal.DalCfgType.Flash_DM_NXDN_Base:
                    if (isOK) MdDPReadData.UpdateFlash_DM_NXDN_Base_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_NXDN_ID;
                    break;
                case XmlDal.DalCfgType.Flash_DM_NXDN_ID:
                    if (isOK) MdDPReadData.UpdateFlash_DM_NXDN_IDGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_NXDN_StateSm;
                    break;
                case XmlDal.DalCfgType.Flash_DM_NXDN_StateSm:
                    if (isOK) MdDPReadData.UpdateFlash_DM_NXDN_StateSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_NXDN_PreSm;
                    break;
                case XmlDal.DalCfgType.Flash_DM_NXDN_PreSm:
                    if (isOK) MdDPReadData.UpdateFlash_DM_NXDN_PreSmGroup_Info(buf);
                    // A normal read also passes through TM_NXDN_Base, where isClone is false and
                    // the chain goes on with DepID_1.
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_Base;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_Base:
                    if (isOK) { if (isClone) MdDPReadData.UpdateFlash_TM_NXDN_Base_Info_Clone(buf); else MdDPReadData.UpdateFlash_TM_NXDN_Base_Info(buf); }
                    // In a clone this block leads straight to TM_DMR_Base, the last clone block.
                    // Otherwise it leads to the two NXDN department ID blocks.
                    next = isClone ? XmlDal.DalCfgType.Flash_TM_DMR_Base : XmlDal.DalCfgType.Flash_TM_NXDN_DepID_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_DepID_1:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_DepID_One_Info(buf);
                    // The two department ID blocks and the two station blocks below are always
                    // read as pairs, with no count check between them.
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_DepID_2;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_DepID_2:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_DepID_Two_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_Chn;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_Chn:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_ChnGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_Station_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_Station_1:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_StationOne_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_Station_2;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_Station_2:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_StationTwo_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_StaZone;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_StaZone:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_StaZone_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_ID;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_ID:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_IDGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_StateSm;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_StateSm:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_StateSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_NXDN_PreSm;
                    break;
                case XmlDal.DalCfgType.Flash_TM_NXDN_PreSm:
                    if (isOK) MdDPReadData.UpdateFlash_TM_NXDN_PreSmGroup_Info(buf);
                    // In a normal read the logo block sits between the TM NXDN blocks and
                    // TM_DMR_Base.
                    next = XmlDal.DalCfgType.Flash_Para_Type_Dev_LOGO;
                    break;
                case XmlDal.DalCfgType.Flash_Para_Type_Dev_LOGO:
                    if (isOK) MdDPReadData.UpdateFlash_Para_Type_Dev_LOGO_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_DMR_Base;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_Base:
                    if (isOK) { if (isClone) MdDPReadData.UpdateFlash_TM_DMR_Base_Info_Clone(buf); else MdDPReadData.UpdateFlash_TM_DMR_Base_Info(buf); }
                    // isEnd is set only for a clone, which stops here. next is still set, so a
                    // normal read goes on to TM_DMR_ID.
                    isEnd = isClone;
                    next = XmlDal.DalCfgType.Flash_TM_DMR_ID;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_ID:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_IDGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_DMR_StateSm;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_StateSm:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_StateSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_DMR_PreSm;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_PreSm:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_PreSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_1;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_1:
                    // All eight CWID blocks share one parser. Each passes its own target structure
                    // by ref, so the case alone decides where the data lands.
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_1);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_2;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_2:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_2);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_3;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_3:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_3);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_4;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_4:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_4);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_5;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_5:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_5);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_6;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_6:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_6);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_7;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_7:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_7);
                    next = XmlDal.DalCfgType.Flash_DM_CWID_Data_8;
                    break;
                case XmlDal.DalCfgType.Flash_DM_CWID_Data_8:
                    if (isOK) MdDPReadData.UpdateFlash_DM_CWID_VoiceData_Info(buf, ref xmlMdDPProcess.D_DM_CWID_VoiceData_Structs_8);
                    // After the eighth CWID block the chain moves to the TM DMR GID zone block.
                    next = XmlDal.DalCfgType.Flash_TM_DMR_GIDZone;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDZone:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_GIDZoneGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDList_1:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_RcvGIDListGroup_1_Info(buf);
                    // Up to three list blocks are read, each only if the one before was full.
                    // Example: list 1 full (GIDListNum equals TM_DMR_RCVGID_LIST_LEN) and list 2
                    // short gives GIDList_1 → GIDList_2 → GID_1, so list 3 is skipped.
                    next = (xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_1.GIDListNum == XmlDal.TM_DMR_RCVGID_LIST_LEN) ? XmlDal.DalCfgType.Flash_TM_DMR_GIDList_2 : XmlDal.DalCfgType.Flash_TM_DMR_GID_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDList_2:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_RcvGIDListGroup_2_Info(buf);
                    next = (xmlMdDPProcess.D_TM_DMR_RcvGIDListGroup_Structs_2.GIDListNum == XmlDal.TM_DMR_RCVGID_LIST_LEN) ? XmlDal.DalCfgType.Flash_TM_DMR_GIDList_3 : XmlDal.DalCfgType.Flash_TM_DMR_GID_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GIDList_3:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_RcvGIDListGroup_3_Info(buf);
                    // List 3 is the last list, so it leads to GID_1 whatever its count.
                    next = XmlDal.DalCfgType.Flash_TM_DMR_GID_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GID_1:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_RcvGIDGroup_1_Info(buf);
                    // The receive-group blocks follow the same full-means-more rule against
                    // TM_DMR_RCVGID_LEN and lead to TM_Base; group 3 always leads there.
                    next = (xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_1.GIDNum == XmlDal.TM_DMR_RCVGID_LEN) ? XmlDal.DalCfgType.Flash_TM_DMR_GID_2 : XmlDal.DalCfgType.Flash_TM_Base;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GID_2:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_RcvGIDGroup_2_Info(buf);
                    next = (xmlMdDPProcess.D_TM_DMR_RcvGIDGroup_Struct_2.GIDNum == XmlDal.TM_DMR_RCVGID_LEN) ? XmlDal.DalCfgType.Flash_TM_DMR_GID_3 : XmlDal.DalCfgType.Flash_TM_Base;
                    break;
                case XmlDal.DalCfgType.Flash_TM_DMR_GID_3:
                    if (isOK) MdDPReadData.UpdateFlash_TM_DMR_RcvGIDGroup_3_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_Base;
                    break;
                case XmlDal.DalCfgType.Flash_TM_Base:
                    if (isOK) MdDPReadData.UpdateFlash_TM_BasePara_Info(buf);
                    // TM_Base is followed by Dev_Expand and then the PDT blocks, whichever branch
                    // the GID blocks took.
                    next = XmlDal.DalCfgType.Flash_Dev_Expand;
                    break;
                case XmlDal.DalCfgType.Flash_Dev_Expand:
                    if (isOK) MdDPReadData.UpdateFlash_Dev_ExpandPara_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_Base;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_Base:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_Base_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_Scan_FixChn;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_Scan_FixChn:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_ScanFixChn_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_Scan_FlexChn;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_Scan_FlexChn:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_ScanFlexChn_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_Scan_Team;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_Scan_Team:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_ScanTeam_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_ID;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_ID:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_IDGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_StateSm;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_StateSm:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_StateSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_PreSm;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_PreSm:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_PreSmGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GIDZone;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDZone:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_GIDZoneGroup_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDList_1:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RcvGIDListGroup_1_Info(buf);
                    // Unlike the TM DMR lists and groups, all three PDT list blocks and all three
                    // PDT group blocks are requested in turn, with no count check.
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GIDList_2;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDList_2:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RcvGIDListGroup_2_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GIDList_3;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GIDList_3:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RcvGIDListGroup_3_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GID_1;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GID_1:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RcvGIDGroup_1_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GID_2;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GID_2:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RcvGIDGroup_2_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_GID_3;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_GID_3:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RcvGIDGroup_3_Info(buf);
                    next = XmlDal.DalCfgType.Flash_TM_PDT_RailMark;
                    break;
                case XmlDal.DalCfgType.Flash_TM_PDT_RailMark:
                    if (isOK) MdDPReadData.UpdateFlash_TM_PDT_RailMark_Info(buf);
                    // RailMark is the last block of a normal read. next keeps its value from
                    // before the switch and is not used.
                    isEnd = true;
                    break;
                default:
                    // A block type with no case ends the chain at once, finishing as a clone or as
                    // a read according to isClone.
                    isEnd = true;
                    break;
            }

            // Each requested block advances the bar by PROGRESS_STEP. Skipped channel and GID
            // groups take no step, so a normal read ends by setting PROGRESS_STEP_MAX instead of
            // relying on the steps adding up.
            if (!isEnd)
            {
                //进度条前进
                H_SetProgressStep(PROGRESS_STEP);
                // One request per acknowledgement; this method runs again when that block's reply
                // arrives.
                H_ReadMessageProcess(next);
            }
            else if (isClone)
            {
                //克隆：读完后写入
                xmlMdDPProcess.isCloneReading = false;
                // The clone's last read block also advances the bar before the write part begins.
                H_SetProgressStep(PROGRESS_STEP);
                // Runs before the write request below, which sends DevPara, the first block of the
                // write chain.
                MdDPWriteData.Flash_DevPara_Init_Clone();
                H_WriteMessageProcess(XmlDal.DalCfgType.Flash_DevPara);
            }
            else
            {
                //读取完成
                H_SetProgressStep(PROGRESS_STEP_MAX);
                // As at the end of a write: the document is built from what was read, which
                // OperationProc_R then loads and saves.
                H_WriteParaToXml("", true);
                // Reached only at the end of a normal read. A clone's read never gets here,
                // because its end is handled in the branch above.
                H_OperationProc_R(0, true);
            }
        }
    }
}
