/*
 * Checks and repairs configuration values held in the shared xmlDalWRProcess object: counts, name
 * lengths, numeric ranges and index lists that fall outside their limits are replaced with fixed
 * defaults, or whole groups are rebuilt as a single default entry. Several checks depend on other
 * structures in that object, such as the channel count of D_DM_ChnGroup_Structs_0, the device
 * frequency range code and the encrypt group's list count. The trunked receive-ID methods do their
 * checks between an Update_..._All call and a matching Commit_..._All call. The receive-ID list
 * methods read GIDNum and the IDBitCtrl type bits of the matching ID group, so their result
 * depends on the state that group is in when they run.
 */
namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        /// <summary>
        /// Repairs the direct-mode scan lists. Channel references are checked against ChnNum of
        /// D_DM_ChnGroup_Structs_0 and treated as 1-based: 0 is invalid and ChnNum itself is the
        /// last valid channel.
        /// </summary>
        void InitPara_DM_ScanListGroup()
        {
            // The valid list count is 1 to 32; any other count discards every existing list and
            // leaves one default list with no channels.
            if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.ScanListNum > 32) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.ScanListNum < 1))
            {
                this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.ScanListNum = 1;
                this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.Clear();
                XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct mD_DM_ScanList_Struct = new XmlDal.D_DM_ScanListGroup_Struct.D_DM_ScanList_Struct();
                mD_DM_ScanList_Struct.Name = "扫描列表 1";
                mD_DM_ScanList_Struct.CurChn = 0;
                mD_DM_ScanList_Struct.ChnNum = 0;
                mD_DM_ScanList_Struct.BitScanMode = 0x00;
                mD_DM_ScanList_Struct.AppointChn = 1;
                mD_DM_ScanList_Struct.PrioChn_1 = 0;
                mD_DM_ScanList_Struct.PrioChn_2 = 0;
                mD_DM_ScanList_Struct.ScanTimeOut = 7;
                mD_DM_ScanList_Struct.HoldTime = 3;
                mD_DM_ScanList_Struct.FastVoteRSSI = 105;
                mD_DM_ScanList_Struct.ChnLists.Clear();
                this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs.Add(mD_DM_ScanList_Struct);
            }
            else
            {
                // The loop trusts ScanListNum as the number of lists present, so each index up to
                // it is read directly from D_DM_ScanList_Structs.
                for (int i = 0; i < this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.ScanListNum; i++)
                {
                    // Remove(n) keeps the first n characters, so an over-long name is cut to
                    // exactly DM_SCANLISTNAME_LEN characters.
                    if (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name.Length > XmlDal.DM_SCANLISTNAME_LEN)
                    {
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name = this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].Name.Remove(XmlDal.DM_SCANLISTNAME_LEN);
                    }
                    if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn > this.xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn == 0))
                    {
                        // OR-ing 0x1C sets bits 2 to 4 and keeps the other bits; for example a
                        // BitScanMode of 0x01 becomes 0x1D. AppointChn then points at channel 1.
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].BitScanMode |= 0x1C;
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].AppointChn = 1;
                    }
                    // 65535 is kept as a special value even though it exceeds any channel count;
                    // only other out-of-range priority channels are cleared to 0.
                    if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 > this.xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum) && (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 != 65535))
                    {
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_1 = 0;
                    }
                    if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 > this.xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum) && (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 != 65535))
                    {
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].PrioChn_2 = 0;
                    }
                    // The valid scan timeout range is 4 to 30, and anything outside it falls back
                    // to 7.
                    if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ScanTimeOut > 30) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ScanTimeOut < 4))
                    {
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ScanTimeOut = 7;
                    }
                    // The valid hold time depends on isRoam: with 0x01 it is 10 to 250 with a
                    // fallback of 30; with any other value it is 1 to 10 with a fallback of 3.
                    if (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].isRoam == 0x01)//漫游
                    {
                        if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].HoldTime > 250) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].HoldTime < 10))
                        {
                            this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].HoldTime = 30;
                        }
                    }
                    else
                    {
                        if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].HoldTime > 10) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].HoldTime < 1))
                        {
                            this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].HoldTime = 3;
                        }
                    }
                    // The valid FastVoteRSSI range is 70 to 120, with 105 as the fallback.
                    if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].FastVoteRSSI > 120) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].FastVoteRSSI < 70))
                    {
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].FastVoteRSSI = 105;
                    }
                    // CurChn is cleared for every list, whatever its stored value.
                    this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].CurChn = 0;
                    // A channel count above the list capacity, or above the number of channels
                    // defined, empties the list completely instead of trimming it.
                    if (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum > XmlDal.DM_SCANLISTGROUP_LEN)
                    {
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum = 0;
                        this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists.Clear();
                    }
                    else
                    {
                        if (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum > this.xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum)
                        {
                            this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum = 0;
                            this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists.Clear();
                        }
                        else
                        {
                            // Compacts the list in place. j only advances when an entry is kept,
                            // because RemoveAt moves the next entry into slot j. Example: with 10
                            // channels, ChnNum 4 and ChnLists [3,0,12,5], the loop keeps 3,
                            // removes 0 and then 12, and keeps 5, which gives [3,5] with clist 2.
                            byte clist = this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum;
                            for (int j = 0; j < clist; )
                            {
                                if ((this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] > this.xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum) || (this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists[j] == 0))
                                {
                                    this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnLists.RemoveAt(j);
                                    clist--;
                                }
                                else
                                {
                                    j++;
                                }
                            }
                            // ChnNum is rewritten with the count that survived, so it matches the
                            // compacted part of ChnLists.
                            this.xmlDalWRProcess.D_DM_ScanListGroup_Structs.D_DM_ScanList_Structs[i].ChnNum = clist;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the scan lists, a count of 0 is accepted here, and an over-limit count leaves the
        /// group empty instead of adding a default list.
        /// </summary>
        void InitPara_DM_RoamListGroup()
        {
            if ((this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.RoamListNum > 32))
            {
                this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.RoamListNum = 0;
                this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs.Clear();
            }
            else
            {
                for (int i = 0; i < this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.RoamListNum; i++)
                {
                    // Names longer than 16 characters are cut to their first 16 characters.
                    // Nothing else in a roam list is checked.
                    if (this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs[i].Name.Length > 16)
                    {
                        this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs[i].Name = this.xmlDalWRProcess.D_DM_RoamListGroup_Structs.D_DM_RoamList_Structs[i].Name.Remove(16);
                    }
                }
            }            
        }

        /// <summary>
        /// Corrects the direct-mode SOS ID and GPS report frequency.
        /// </summary>
        void InitPara_DM_N_Base()
        {
            // SOS_ID must lie from 1 to 65519; anything else becomes 9999.
            if ((this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.SOS_ID < 1) || (this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.SOS_ID > 65519))
            {
                this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.SOS_ID = 9999;
            }
            // isFreqValid judges the frequency against the device's range code and BaseType. When
            // the frequency is rejected, a fixed fallback is chosen by the range code alone.
            if (isFreqValid(this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.GpsReportFreq, this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range, this.xmlDalWRProcess.D_Dev_MEI_Structs.BaseType) == false)
            {
                // If the range code matches none of these branches, the rejected frequency is left
                // as it is.
                if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.GpsReportFreq = 159012500;
                }
                else if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1" || this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.GpsReportFreq = 415012500;
                }
                else if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.GpsReportFreq = 475012500;
                }
                else if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    this.xmlDalWRProcess.D_DM_NXDN_Base_Structs.GpsReportFreq = 375012500;
                }
            }
        }

        /// <summary>
        /// Each key timing or option outside its range is reset to a fixed value.
        /// </summary>
        void InitPara_TM_Base()
        {
            // Both long-press times must lie from 1 to 5, with 2 as the fallback.
            // DefaultKeyRespond may be 0 to 2 and OptionKnob 0 or 1; otherwise each is reset to 0.
            if ((this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.LongPressTime > 5) || (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.LongPressTime < 1))
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.LongPressTime = 2;
            }
            if ((this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.EmQuitLongPressTime > 5) || (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.EmQuitLongPressTime < 1))
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.EmQuitLongPressTime = 2;
            }
            if (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.DefaultKeyRespond > 2)
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.DefaultKeyRespond = 0;
            }
            if (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.OptionKnob > 1)
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_Keys.OptionKnob = 0;
            }
        }
        void InitPara_TM_N_Base()
        {
            // Applies the same frequency check and the same fallback table as InitPara_DM_N_Base,
            // but to the trunked NXDN structure.
            if (isFreqValid(this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportFreq, this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range, this.xmlDalWRProcess.D_Dev_MEI_Structs.BaseType) == false)
            {
                if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "V")
                {
                    this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportFreq = 159012500;
                }
                else if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1" || this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                {
                    this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportFreq = 415012500;
                }
                else if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                {
                    this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportFreq = 475012500;
                }
                else if (this.xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                {
                    this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportFreq = 375012500;
                }
            }
            // GpsPopTime is corrected first, to the range 1 to 240 with a fallback of 120, because
            // the serial check below subtracts 1 from it. Since GpsPopTime is at least 1 by then,
            // that subtraction cannot wrap below 0.
            if ((this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsPopTime > 240) || (this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsPopTime < 1))
            {
                this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsPopTime = 120;
            }
            // After these checks GpsReportSerial is always below GpsPopTime. Example: with
            // GpsPopTime 60, a serial of 75 becomes 59, and a serial of 240 or more becomes 0.
            if (this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportSerial > 239)
            {
                this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportSerial = 0;
            }
            else
            {
                if (this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportSerial >= this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsPopTime)
                {
                    this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsReportSerial = (byte)(this.xmlDalWRProcess.D_TM_NXDN_Base_Structs.GpsPopTime - 1);
                }
            }
        }

        /// <summary>
        /// Only the list count is checked. When the count is valid, the existing lists and their
        /// contents are left untouched.
        /// </summary>
        void InitPara_DM_DMR_RcvGIDListGroup()
        {
            // An invalid list count sets the count to 1 and replaces the old entries with a default
            // list holding ID 7001.
            if (this.xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum == 0 || this.xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum > 32)
            {
                this.xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.GIDListNum = 1;
                this.xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.Clear();

                XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct mD_DM_DMR_RcvGIDList_Struct = new XmlDal.D_DM_DMR_RcvGIDListGroup_Struct.D_DM_DMR_RcvGIDList_Struct();
                mD_DM_DMR_RcvGIDList_Struct.Name = "组群列表 1";
                mD_DM_DMR_RcvGIDList_Struct.ListNum = 1;
                mD_DM_DMR_RcvGIDList_Struct.ListData.Add(7001);
                this.xmlDalWRProcess.D_DM_DMR_RcvGIDListGroup_Structs.D_DM_DMR_RcvGIDList_Structs.Add(mD_DM_DMR_RcvGIDList_Struct);
            }
        }
        /// <summary>
        /// Ensures the DMR receive-ID group has a valid count, convertible IDs, and at least one
        /// entry of type 0 or 1.
        /// </summary>
        void InitPara_TM_DMR_RcvGID()
        {
            // The corrections below are made to D_TM_DMR_RcvGIDGroup_Struct_0 between this call
            // and Commit_TM_DMR_RcvGID_All at the end.
            Update_TM_DMR_RcvGID_All();

            // A count of 0 or above 540 resets the group to the one default ID.
            if (this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum == 0 || this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum > 540)
            {
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum = 1;
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Clear();

                XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct mD_TM_DMR_RcvGID_Struct= new XmlDal.D_TM_DMR_RcvGIDGroup_Struct.D_TM_DMR_RcvGID_Struct();
                mD_TM_DMR_RcvGID_Struct.Name = "组1";
                mD_TM_DMR_RcvGID_Struct.ID = 729698;
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs.Add(mD_TM_DMR_RcvGID_Struct);
            }
            // The buffer only receives the converted text, which is not used afterwards. Only the
            // return value matters: 0 replaces the ID with the same default used on reset.
            byte[] buffer = new byte[100];
            byte returnValue;

            for (int i = 0; i < this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                returnValue = DailingRule_IDR_Hex_Str_Dll(this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].ID, 2, buffer); // 将ID数字转换为字符串
                if (returnValue == 0)
                {
                    this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].ID = 729698;
                }
            }
            bool isNormalListMode = false;
            for (int i = 0; i < this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                // The type is the top two bits of IDBitCtrl, in the range 0 to 3. Example: 0xC5 >>
                // 6 is 3, so that entry is type 3.
                int bitType = (this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[i].IDBitCtrl >> 6) & 0x03;
                if (bitType == 0x00 || bitType == 0x01)
                {
                    isNormalListMode = true;
                    // 如果ID列表中有0或者1，认为是正常列表，不做任何动作
                    break;
                }
            }
            if (isNormalListMode == false)
            {
                // ID列表中没有0或者1，认为是隔发列表，此时不能允许有超长ID即ID2类型
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[0].IDBitCtrl &= 0x3F; // 将超长属性修改为标准ID
            }
            Commit_TM_DMR_RcvGID_All();
        }
        /// <summary>
        /// Repairs the DMR receive-ID lists. Each list holds 0-based indices into
        /// D_TM_DMR_RcvGIDGroup_Struct_0, so the ID group's count and type bits decide the outcome.
        /// </summary>
        void InitPara_TM_DMR_RcvGIDListGroup()
        {
            // As with the ID group, the edits fall between this call and
            // Commit_TM_DMR_RcvGIDLists_All.
            Update_TM_DMR_RcvGIDLists_All();

            // On reset the single new list holds every index whose type is 0 or 1, and ListNum
            // counts them.
            if (this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum == 0 || this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum > 90)
            {
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum = 1;
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Clear();

                XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct mD_TM_DMR_RcvGIDList_Struct = new XmlDal.D_TM_DMR_RcvGIDListGroup_Struct.D_TM_DMR_RcvGIDList_Struct();
                mD_TM_DMR_RcvGIDList_Struct.Name = "组列表 1";
                // The rebuilt list gathers the index of every ID whose type is 0 or 1, in
                // ascending order.
                for (int j = 0; j < this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    int bitType = (this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j].IDBitCtrl >> 6) & 0x03;
                    if (bitType == 0x00 || bitType == 0x01)
                    {
                        mD_TM_DMR_RcvGIDList_Struct.Lists.Add(j);
                    }
                }
                mD_TM_DMR_RcvGIDList_Struct.ListNum = (byte)mD_TM_DMR_RcvGIDList_Struct.Lists.Count;
                this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs.Add(mD_TM_DMR_RcvGIDList_Struct);
            }
            // Each list must reference at least one ID of type 0 or 1. The entries of each list
            // are used directly as indices into the ID group.
            for (int i = 0; i < this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.GIDListNum; i++)
            {
                bool isNormalListMode = false;
                for (int j = 0; j < this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].ListNum; j++)
                {
                    int GIDNO = this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].Lists[j];
                    int bitType = (this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[GIDNO].IDBitCtrl >> 6) & 0x03;
                    if (bitType == 0x00 || bitType == 0x01)
                    {
                        isNormalListMode = true;
                        // 如果ID列表中有0或者1(正常或者自动回复)，认为是正常列表，不做任何动作
                        break;
                    }
                }
                // Appends the index of the first type-0 or type-1 ID in the group. Example: a list
                // [2,5] whose IDs are both type 2, in a group where entry 0 is type 0, becomes
                // [2,5,0] with ListNum 3. If the group has no such ID, the list is left unchanged.
                if (isNormalListMode == false)
                {
                    // ID列表中没有0或者1，认为是隔发列表，
                    for (int j = 0; j < this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.GIDNum; j++)
                    {
                        int bitType = (this.xmlDalWRProcess.D_TM_DMR_RcvGIDGroup_Struct_0.D_TM_DMR_RcvGID_Structs[j].IDBitCtrl >> 6) & 0x03;
                        if (bitType == 0x00 || bitType == 0x01)
                        {
                            // ListNum and Lists grow together, which keeps the count equal to the
                            // number of entries.
                            this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].ListNum++;
                            this.xmlDalWRProcess.D_TM_DMR_RcvGIDListGroup_Structs_0.D_TM_DMR_RcvGIDList_Structs[i].Lists.Add(j);
                            break;
                        }
                    }
                }
            }
            Commit_TM_DMR_RcvGIDLists_All();
        }
        /// <summary>
        /// isEncrypt may be 0 to 3 and EncryptType 0 to 2; any other value becomes 0.
        /// </summary>
        void InitPara_TM_PDT_Base()
        {
            if (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt > 3)
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.isEncrypt = 0;
            }
            // EncryptList may be at most the list count of the expanded encrypt group; a larger
            // value becomes 0.
            if (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList > this.xmlDalWRProcess.D_Dev_Expand_Structs.D_Dev_EP_EncryptGroup.ListNum)
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptList = 0;
            }
            if (this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType > 2)
            {
                this.xmlDalWRProcess.D_TM_BaseGroupBuf_Structs.D_TM_BasePara.EncryptType = 0;
            }
        }

        /// <summary>
        /// Mirrors InitPara_TM_DMR_RcvGID for the PDT receive-ID group. It uses its own conversion
        /// call with 3 as the second argument, its own default ID and its own Update/Commit pair.
        /// </summary>
        void InitPara_TM_PDT_RcvGID()
        {
            Update_TM_PDT_RcvGID_All();

            if (this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum == 0 || this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum > 540)
            {
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum = 1;
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Clear();

                XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct mD_TM_PDT_RcvGID_Struct = new XmlDal.D_TM_PDT_RcvGIDGroup_Struct.D_TM_PDT_RcvGID_Struct();
                mD_TM_PDT_RcvGID_Struct.Name = "组1";
                mD_TM_PDT_RcvGID_Struct.ID = 10454393;
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs.Add(mD_TM_PDT_RcvGID_Struct);
            }
            byte[] buffer = new byte[100];
            byte returnValue;

            for (int i = 0; i < this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                // A return value of 0 replaces the ID with the same default used when the group is
                // reset.
                returnValue = DailingRule_PDT_Hex_Str_Dll(this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].ID, 3, buffer); // 将ID数字转换为字符串
                if (returnValue == 0)
                {
                    this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].ID = 10454393;
                }
            }
            bool PDT_isNormalListMode = false;
            for (int i = 0; i < this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; i++)
            {
                int bitType = (this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[i].IDBitCtrl >> 6) & 0x03;
                if (bitType == 0x00 || bitType == 0x01)
                {
                    PDT_isNormalListMode = true;
                    // 如果ID列表中有0或者1，认为是正常列表，不做任何动作
                    break;
                }
            }
            // Clearing the top two bits of entry 0 makes it type 0, so the group ends up with at
            // least one entry of type 0 or 1.
            if (PDT_isNormalListMode == false)
            {
                // ID列表中没有0或者1，认为是隔发列表，此时不能允许有超长ID即ID2类型
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[0].IDBitCtrl &= 0x3F; // 将超长属性修改为标准ID
            }
            Commit_TM_PDT_RcvGID_All();
        }
        /// <summary>
        /// Repairs the PDT receive-ID lists in three passes on each list: remove out-of-range
        /// indices, remove duplicates, then make sure the list references at least one ID of type 0
        /// or 1.
        /// </summary>
        void InitPara_TM_PDT_RcvGIDListGroup()
        {
            Update_TM_PDT_RcvGIDLists_All();

            if (this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum == 0 || this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum > 90)
            {
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum = 1;
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Clear();

                XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct mD_TM_PDT_RcvGIDList_Struct = new XmlDal.D_TM_PDT_RcvGIDListGroup_Struct.D_TM_PDT_RcvGIDList_Struct();
                mD_TM_PDT_RcvGIDList_Struct.Name = "组列表 1";
                // This ListNum of 1 does not last: the pass below sets ListNum from Lists.Count
                // for every list.
                mD_TM_PDT_RcvGIDList_Struct.ListNum = 1;
                for (int j = 0; j < this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                {
                    int bitType = (this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j].IDBitCtrl >> 6) & 0x03;
                    if (bitType == 0x00 || bitType == 0x01)
                    {
                        mD_TM_PDT_RcvGIDList_Struct.Lists.Add(j);
                    }
                }
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs.Add(mD_TM_PDT_RcvGIDList_Struct);
            }

            // Valid indices run from 0 to GIDNum-1. Example: with GIDNum 3, the list [0,4,2,3]
            // becomes [0,2] and ListNum becomes 2. This pass also keeps the type lookup further
            // down within the group.
            for (int i = 0; i < this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
            {
                for (int j = 0; j < this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.Count; )
                {
                    if (this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists[j] >= this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum)
                    {
                        this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.RemoveAt(j);
                    }
                    else
                    {
                        j++;
                    }
                }
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].ListNum = (byte)this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.Count;
            }

            // Keeps the first occurrence of each index and removes later copies; k only advances
            // when nothing is removed. Example: [1,3,1,2,3] becomes [1,3,2,3] and then [1,3,2].
            for (int i = 0; i < this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.GIDListNum; i++)
            {
                for (int j = 0; j < this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.Count; j++)
                {
                    int c = this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists[j];
                    for (int k = j + 1; k < this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.Count; )
                    {
                        if (c == this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists[k])
                        {
                            this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.RemoveAt(k);
                        }
                        else
                        {
                            k++;
                        }
                    }
                }
                this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].ListNum = (byte)this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.Count;
                // 检查是否包含至少一个正常ID
                bool isNormalListMode = false;
                // Scans only the entries counted by ListNum, which was just set from Lists.Count,
                // so every index read here is present and in range.
                for (int j = 0; j < this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].ListNum; j++)
                {
                    int GIDNO = this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists[j];
                    int bitType = (this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[GIDNO].IDBitCtrl >> 6) & 0x03;
                    if (bitType == 0x00 || bitType == 0x01)
                    {
                        isNormalListMode = true;
                        // 如果ID列表中有0或者1(正常或者自动回复)，认为是正常列表，不做任何动作
                        break;
                    }
                }
                if (isNormalListMode == false)
                {
                    // ID列表中没有0或者1，认为是隔发列表，
                    for (int j = 0; j < this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.GIDNum; j++)
                    {
                        int bitType = (this.xmlDalWRProcess.D_TM_PDT_RcvGIDGroup_Struct_0.D_TM_PDT_RcvGID_Structs[j].IDBitCtrl >> 6) & 0x03;
                        if (bitType == 0x00 || bitType == 0x01)
                        {
                            this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].ListNum++;
                            this.xmlDalWRProcess.D_TM_PDT_RcvGIDListGroup_Structs_0.D_TM_PDT_RcvGIDList_Structs[i].Lists.Add(j);
                            break;
                        }
                    }
                }
            }
            Commit_TM_PDT_RcvGIDLists_All();
        }

        /// <summary>
        /// Only an empty group is repaired. A nonzero FixChnListNum is accepted without further
        /// checks.
        /// </summary>
        void InitPara_TM_PDT_ScanFixChn()
        {
            if (this.xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.FixChnListNum == 0)
            {
                this.xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.FixChnListNum = 1;
                this.xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs.Clear();

                XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct mD_TM_PDT_ScanFixChn_List_Struct = new XmlDal.D_TM_PDT_ScanFixChn_Struct.D_TM_PDT_ScanFixChn_List_Struct();
                // Formatting with "{0}" returns the argument unchanged, so the site name is the
                // literal shown.
                mD_TM_PDT_ScanFixChn_List_Struct.StaName = string.Format("{0}", "站点1");
                mD_TM_PDT_ScanFixChn_List_Struct.StaNum = 1;
                mD_TM_PDT_ScanFixChn_List_Struct.ChnNum = 1;
                this.xmlDalWRProcess.D_TM_PDT_ScanFixChn_Structs.D_TM_PDT_ScanFixChn_List_Structs.Add(mD_TM_PDT_ScanFixChn_List_Struct);
            }
        }
    }
}
