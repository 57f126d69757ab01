/*
 * Checks and repairs the channel and zone tables held in xmlDalWRProcess, and builds default
 * channel records when a table is unusable. InitPara_DM_ChnGroup loads the channel group through
 * Update_DM_ChnGroup_All. It then either replaces the group with one digital and one analog
 * channel from AddDefaultDigChn and AddDefaultAnaChn, or clamps each channel's fields to the
 * device's band, protocol and dialing rule, and writes the result back with
 * Commit_DM_ChnGroup_All. InitPara_DM_Zone repairs the zone list in place and compares each zone's
 * channel count with the channel group's ChnNum, so its outcome depends on that count as it stands
 * when the method runs. Frequencies are whole hertz, e.g. 410012500 for 410.0125 MHz.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MidaVel
{
    public partial class Dal_WR_Process
    {
        #region [IMod_Dal]
        
        /// <summary>
        /// Caps the zone table at 64 zones split over two groups of at most 32: zones 1-32 sit in
        /// D_DM_ZoneGroup_Structs_1, any beyond that in D_DM_ZoneGroup_Structs_2, and the total
        /// count is kept only in group 1's ZoneNum. Each checked zone has its name cut to
        /// DM_ZONENAME_LEN and its current channel reset to 0. A channel count outside
        /// 1..DM_ZONECHNLISTS_LEN, or above the channel group's ChnNum, is replaced by a one-entry
        /// list holding channel 1. The loops index the zone lists directly, so each list must hold
        /// at least as many entries as ZoneNum assigns to it.
        /// </summary>
        private void InitPara_DM_Zone()
        {
            // A count of 0 or above 64 is treated as corrupt; group 1 is rebuilt with a single
            // zone and group 2 is left as it was.
            if ((xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.ZoneNum > 64) ||
            (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.ZoneNum < 1))
            {
                /// If one of the data become invalid, the zone that will be initial and only one channel will remain in the zone
                xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.ZoneNum = 1;
                // CurrZone is reset together with the count, so it indexes the one rebuilt zone.
                xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.CurrZone = 0;
                xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Clear();
                // The replacement zone lists channel 1 alone, the first channel ID that the reset
                // in InitPara_DM_ChnGroup creates.
                XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct d_dm_zone_struct = new XmlDal.D_DM_ZoneGroup_Struct.D_DM_Zone_Struct();
                d_dm_zone_struct.ZoneName = "区域 1";
                d_dm_zone_struct.ZoneCurChn = 0;
                d_dm_zone_struct.ZoneChnNum = 1;
                d_dm_zone_struct.ZoneChnLists.Add(1);
                xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs.Add(d_dm_zone_struct);
                // Returns at once; the per-zone checks below do not run on the rebuilt zone.
                return;
            }
            else
            { 
                ///<To confirm that all datas in zone have been init right  
                if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.CurrZone > 64)
                {
                    // Values 0..64 are kept as they are; only larger ones fall back to zone 0.
                    xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.CurrZone = 0;
                }

                // Above 32 zones the table spans both groups: for ZoneNum = 40, all 32 zones of
                // group 1 are checked, then indexes 0..7 of group 2.
                if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.ZoneNum > 32)
                {
                    /// First Zone List
                    for (int i = 0; i < 32; i++)
                    {
                        // Remove(n) keeps the first n characters, so a name longer than
                        // DM_ZONENAME_LEN is cut to exactly that length; shorter names are
                        // untouched.
                        if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName.Length > XmlDal.DM_ZONENAME_LEN)
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName =
                                xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName.Remove(XmlDal.DM_ZONENAME_LEN);
                        }

                        // The current channel of every checked zone is reset to 0, whatever it
                        // held.
                        xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneCurChn = 0;

                        // When the count lies outside the list limit, the old list is cleared
                        // before channel 1 is added, so ZoneChnNum = 1 and ZoneChnLists ends with
                        // exactly one entry.
                        if ((xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum > XmlDal.DM_ZONECHNLISTS_LEN) || 
                            (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum < 1))
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                        }
                        else if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum > xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum)
                        {
                            ///<If one of the values which belong to first zone list are  invalid, it will be init.
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                            // A count within the list limit can still exceed the channels that
                            // exist: with ChnNum = 2, a zone claiming 5 channels is cut back to
                            // channel 1 alone.
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                        }
                    }

                    /// Second Zone List
                    for (int i = 0; i < (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.ZoneNum - 32); i++)
                    {
                        // Group 2 zones get the same name, current-channel and count checks as
                        // group 1, measured against the same channel-group ChnNum.
                        if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName.Length > XmlDal.DM_ZONENAME_LEN)
                        {
                             xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName =
                                 xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneName.Remove(XmlDal.DM_ZONENAME_LEN);
                        }

                        xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneCurChn = 0;

                        if ((xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnNum > XmlDal.DM_ZONECHNLISTS_LEN) 
                            || (xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnNum < 1))
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                        }
                        else if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnNum > xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum)
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_2.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                        }
                    }
                    return;
                }
                else
                {
                    /// First Zone List

                    for (int i = 0; i < xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.ZoneNum; i++)
                    {
                        // At 32 zones or fewer only group 1 is checked, with the same rules, and
                        // group 2 is never read.
                        if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName.Length > XmlDal.DM_ZONENAME_LEN)
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName =
                                xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneName.Remove(XmlDal.DM_ZONENAME_LEN);
                        }

                        xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneCurChn = 0;

                        if ((xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum > XmlDal.DM_ZONECHNLISTS_LEN) ||
                            (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum < 1))
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                        }
                        else if (xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum >
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum)
                        {
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnNum = 1;
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Clear();
                            xmlDalWRProcess.D_DM_ZoneGroup_Structs_1.D_DM_Zone_Structs[i].ZoneChnLists.Add(1);
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// Fills one channel record with digital-mode defaults for the given ID, band code and
        /// type. The record is passed by ref, so the assignments reach the caller's variable even
        /// if the record type is a value type. The name is the same literal on every call, whatever
        /// ChnID is.
        /// </summary>
        private void AddDefaultDigChn(ref XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dm_chn_struct, int ChnID, string Freq_Range, string Type)
        { 
            d_dm_chn_struct.ChnName = "数字 1";
            d_dm_chn_struct.ChnID = ChnID;
            d_dm_chn_struct.ChnMode = (byte)XmlDal.DalChnMode.Chn_Dig;

            // The band code picks the base frequency: V gives 155.0125 MHz, U1 and U1H 410.0125
            // MHz, U2 470.0125 MHz. For type R the send frequency sits 10 MHz above receive
            // (410012500 in, 420012500 out); any other type sends and receives on one frequency.
            // Any other band code, U3 included, leaves RcvFreq and SendFreq as the new record held
            // them.
            if (Freq_Range == "V")
            {
                if (Type == "R")
                {
                    d_dm_chn_struct.RcvFreq = 155012500;
                    d_dm_chn_struct.SendFreq = 165012500;
                }
                else
                {
                    d_dm_chn_struct.RcvFreq = 155012500; 
                    d_dm_chn_struct.SendFreq = 155012500;
                }
            }
            else if (Freq_Range == "U1" || Freq_Range == "U1H")
            {
                if (Type == "R")
                {
                    d_dm_chn_struct.RcvFreq = 410012500;
                    d_dm_chn_struct.SendFreq = 420012500;
                }
                else
                {
                    d_dm_chn_struct.RcvFreq = 410012500;
                    d_dm_chn_struct.SendFreq = 410012500;
                }
            }
            else if (Freq_Range == "U2")
            {
                if (Type == "R")
                {
                    d_dm_chn_struct.RcvFreq = 470012500;
                    d_dm_chn_struct.SendFreq = 480012500;
                }
                else
                {
                    d_dm_chn_struct.RcvFreq = 470012500;
                    d_dm_chn_struct.SendFreq = 470012500;
                }
            }

            // Scan priority is shifted into bits 5-7 of BitCtrl, the same field
            // InitPara_DM_ChnGroup reads back with (BitCtrl & 0xE0) >> 5.
            d_dm_chn_struct.BitCtrl = (byte)(((byte)XmlDal.DalScanPriSelect.Common) << 5);

            // Dig_RxCC and Dig_TxCC start at 1, the same value InitPara_DM_ChnGroup falls back to
            // when either exceeds the protocol cap.
            d_dm_chn_struct.Dig_Local_ID = 1;
            d_dm_chn_struct.Dig_Group_ID = 1001;
            d_dm_chn_struct.Dig_RxCC = 1;
            d_dm_chn_struct.Dig_TxCC = 1;

            d_dm_chn_struct.Dig_BitTimeZone = 0;
            d_dm_chn_struct.Dig_isBitCtrl_1 = 0;
            d_dm_chn_struct.Dig_isBitCtrl_2 = 0;
            d_dm_chn_struct.Dig_isBitCtrl_3 = 0;
            d_dm_chn_struct.Dig_isBitCtrl_4 = 0;
            d_dm_chn_struct.Dig_RoamList = 0;
            d_dm_chn_struct.Dig_RcvGroupList = 0;
            d_dm_chn_struct.Dig_CallList = 10;
            d_dm_chn_struct.Dig_GpsJumpChnList = 0;
            d_dm_chn_struct.Dig_RRSJumpChnList = 0;
            d_dm_chn_struct.Dig_AlarmList = 0;
            // Transmit power is shifted into bits 2-3 of Dig_BitTxPara_1, the field
            // InitPara_DM_ChnGroup later checks with mask 0xC.
            d_dm_chn_struct.Dig_BitTxPara_1 = (byte)(((byte)XmlDal.DalDigTxPow.High) << 2);
            d_dm_chn_struct.Dig_BitTxPara_2 = 0;
            d_dm_chn_struct.Dig_BitEncrypt_Base = 0;
            d_dm_chn_struct.Dig_BitEncrypt_Time1 = 0;
            d_dm_chn_struct.Dig_BitEncrypt_Time2 = 0;

            // The analog fields are set even though the mode is digital, so every field this
            // method touches has a defined value.
            d_dm_chn_struct.Ana_BitAnaPara_1 = 0;
            d_dm_chn_struct.Ana_BitCmdType = 0;
            d_dm_chn_struct.Ana_isBitCtrl_1 = 0;
            d_dm_chn_struct.Ana_isBitCtrl_2 = 0;
            d_dm_chn_struct.Ana_BitTRToneType = 0;
            d_dm_chn_struct.Ana_RxToneCTCSS = 0;
            d_dm_chn_struct.Ana_RxToneDCS = 0;
            d_dm_chn_struct.Ana_TxToneDCS = 0;
            d_dm_chn_struct.Ana_TxToneCTCSS = 0;
            d_dm_chn_struct.Ana_BitRcvPara_1 = 0;
            // RcvLimit is stored as a whole byte, not shifted into a bit field.
            d_dm_chn_struct.Ana_BitRcvPara_2 = (byte)(XmlDal.DalRRSLmtMode.RcvLimit);
            d_dm_chn_struct.Ana_RcvAutoResetTime = 0;
            d_dm_chn_struct.Ana_BitTxPara = 0;
            d_dm_chn_struct.Ana_AlarmList = 0;

            d_dm_chn_struct.ScanList = 0;                      
        }

        
        /// <summary>
        /// Builds an analog default channel with the same band and type rules and the same other
        /// field values as AddDefaultDigChn. It differs only in the name literal, in ChnMode
        /// Chn_Ana, and in Ana_BitTRToneType, which depends on the type.
        /// </summary>
        private void AddDefaultAnaChn(ref XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dm_chn_struct, int ChnID, string Freq_Range, string Type)
        {
            d_dm_chn_struct.ChnName = "模拟 1";
            d_dm_chn_struct.ChnID = ChnID;
            d_dm_chn_struct.ChnMode = (byte)XmlDal.DalChnMode.Chn_Ana;

            // As in AddDefaultDigChn, an unmatched band code leaves both frequencies untouched.
            if (Freq_Range == "V")
            {
                if (Type == "R")
                {
                    d_dm_chn_struct.RcvFreq = 155012500; /// 155.0125MHz
                    d_dm_chn_struct.SendFreq = 165012500; /// 165.0125MHz
                }
                else
                {
                    d_dm_chn_struct.RcvFreq = 155012500; /// 155.0125MHz
                    d_dm_chn_struct.SendFreq = 155012500; /// 155.0125MHz
                }
            }
            else if (Freq_Range == "U1" || Freq_Range == "U1H")
            {
                if (Type == "R")
                {
                    d_dm_chn_struct.RcvFreq = 410012500; /// 410.0125MHz
                    d_dm_chn_struct.SendFreq = 420012500; /// 420.0125MHz
                }
                else
                {
                    d_dm_chn_struct.RcvFreq = 410012500; /// 410.0125MHz
                    d_dm_chn_struct.SendFreq = 410012500; /// 410.0125MHz
                }
            }
            else if (Freq_Range == "U2")
            {
                if (Type == "R")
                {
                    d_dm_chn_struct.RcvFreq = 470012500; /// 470.0125MHz
                    d_dm_chn_struct.SendFreq = 480012500; /// 480.0125MHz
                }
                else
                {
                    d_dm_chn_struct.RcvFreq = 470012500; /// 470.0125MHz
                    d_dm_chn_struct.SendFreq = 470012500; /// 470.0125MHz
                }
            }

            d_dm_chn_struct.BitCtrl = (byte)(((byte)XmlDal.DalScanPriSelect.Common) << 5);

            // The digital fields get the same defaults as in AddDefaultDigChn even though this
            // channel is analog.
            d_dm_chn_struct.Dig_Local_ID = 1;
            d_dm_chn_struct.Dig_Group_ID = 1001;
            d_dm_chn_struct.Dig_RxCC = 1;
            d_dm_chn_struct.Dig_TxCC = 1;

            d_dm_chn_struct.Dig_BitTimeZone = 0;
            d_dm_chn_struct.Dig_isBitCtrl_1 = 0;
            d_dm_chn_struct.Dig_isBitCtrl_2 = 0;
            d_dm_chn_struct.Dig_isBitCtrl_3 = 0;
            d_dm_chn_struct.Dig_isBitCtrl_4 = 0;
            d_dm_chn_struct.Dig_RoamList = 0;
            d_dm_chn_struct.Dig_RcvGroupList = 0;
            d_dm_chn_struct.Dig_CallList = 10;
            d_dm_chn_struct.Dig_GpsJumpChnList = 0;
            d_dm_chn_struct.Dig_RRSJumpChnList = 0;
            d_dm_chn_struct.Dig_AlarmList = 0;
            d_dm_chn_struct.Dig_BitTxPara_1 = (byte)(((byte)XmlDal.DalDigTxPow.High) << 2);
            d_dm_chn_struct.Dig_BitTxPara_2 = 0;
            d_dm_chn_struct.Dig_BitEncrypt_Base = 0;
            d_dm_chn_struct.Dig_BitEncrypt_Time1 = 0;
            d_dm_chn_struct.Dig_BitEncrypt_Time2 = 0;

            d_dm_chn_struct.Ana_BitAnaPara_1 = 0;
            d_dm_chn_struct.Ana_BitCmdType = 0;
            d_dm_chn_struct.Ana_isBitCtrl_1 = 0;
            d_dm_chn_struct.Ana_isBitCtrl_2 = 0;
                        
            // Tone type depends on the device type alone: 17 for type R, 0 for anything else.
            if (Type == "R")
            { 
                d_dm_chn_struct.Ana_BitTRToneType = 17;
            }
            else
            {
                d_dm_chn_struct.Ana_BitTRToneType = 0;
            }
            d_dm_chn_struct.Ana_RxToneCTCSS = 0;
            d_dm_chn_struct.Ana_RxToneDCS = 0;
            d_dm_chn_struct.Ana_TxToneDCS = 0;
            d_dm_chn_struct.Ana_TxToneCTCSS = 0;
            d_dm_chn_struct.Ana_BitRcvPara_1 = 0;
            d_dm_chn_struct.Ana_BitRcvPara_2 = (byte)(XmlDal.DalRRSLmtMode.RcvLimit);
            d_dm_chn_struct.Ana_RcvAutoResetTime = 0;
            d_dm_chn_struct.Ana_BitTxPara = 0;
            d_dm_chn_struct.Ana_AlarmList = 0;

            d_dm_chn_struct.ScanList = 0; 
        }        

        
        /// <summary>
        /// Loads the channel group and rejects it as a whole when its count is 0 or above the
        /// memory-dependent limit. Otherwise it repairs each channel field by field; in both cases
        /// the group is committed back at the end. The repair loops index D_DM_Chn_Structs from 0
        /// to ChnNum - 1, so the loaded list must hold at least ChnNum entries.
        /// </summary>
        private void InitPara_DM_ChnGroup()
        {
            // Channel capacity limit, chosen below from the flash flag.
            int DM_CHN_MAX_NUM;

            /// load values from database into data manager level
            Update_DM_ChnGroup_All();

            // Logged before any validation, so the log shows the count as loaded.
            DebugOutput($"InitPara_DM_ChnGroup: ChnNum = {xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum}");

            // External flash allows four times as many channels: 40 blocks of DM_SINGLE_CHN_LEN
            // instead of 10.
            if (xmlDalWRProcess.D_Dal_MEIDetail_Structs.isExFlash)
            {
                DM_CHN_MAX_NUM = XmlDal.DM_SINGLE_CHN_LEN * 40;
            }
            else
            {
                DM_CHN_MAX_NUM = XmlDal.DM_SINGLE_CHN_LEN * 10;
            }

            // An empty group and an oversized count both lead to a full reset; a count exactly at
            // the limit is accepted.
            if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum > DM_CHN_MAX_NUM || xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum == 0)
            {
                /// If one of the data become invalid, the Chn will be initial and two channels will occur in the config
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Clear();

                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum = 0;
                
                // ChnNum is incremented before each default channel is built, so it doubles as
                // that channel's ID: the digital channel gets ID 1, the analog one ID 2, and
                // ChnNum ends at 2.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum++;
                /// Add one digital channel to channel collection
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dm_chn_struct = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                AddDefaultDigChn(ref d_dm_chn_struct, xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum, 
                                xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range,
                                xmlDalWRProcess.D_Dev_MEI_Structs.s_Type);
                // The record is added only after the ref call returns, so the list receives the
                // filled values even if the type is a value type.
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(d_dm_chn_struct);

                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum++;
                /// Add one analogy channel to channel collection
                XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct d_dm_chn_struct2 = new XmlDal.D_DM_ChnGroup_Struct.D_DM_Chn_Struct();
                AddDefaultAnaChn(ref d_dm_chn_struct2, xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum,
                                xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range,
                                xmlDalWRProcess.D_Dev_MEI_Structs.s_Type);
                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs.Add(d_dm_chn_struct2);
            }
            else
            {
                // Every channel name is passed through FindIsEqualName together with its mode and
                // ID, and its result replaces the stored name before any field checks run.
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    /// If the current channel group name is same to database, than combine with current id
                    xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName =
                                FindIsEqualName(
                                        1,
                                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnName,
                                        (XmlDal.DalChnMode)xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnMode,
                                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].ChnID
                                    );
                }

                // Each bad field is replaced on its own; the channel's other fields are kept.
                for (int i = 0; i < xmlDalWRProcess.D_DM_ChnGroup_Structs_0.ChnNum; i++)
                {
                    // Bits 5-7 hold the scan priority written with << 5 by the default builders;
                    // the field can read 0..7, and 4..7 count as invalid.
                    if (((xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].BitCtrl & 0xE0) >> 5) > 3)
                    {
                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].BitCtrl = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].BitCtrl & 0x1F);
                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].BitCtrl = (byte)(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].BitCtrl | 0x3F);
                    }

                    /// For DigChn, verify local, receverlimit with frequency mode

                    /// Local Limitation
                    if (isLocalNumberValid(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_Local_ID,
                        xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType,
                        xmlDalWRProcess.D_Dev_MEI_Structs.s_Ptl_Mode
                        ) == false)
                    {
                        // The fallback for an invalid local ID depends only on the dialing rule:
                        // the Eleven rule gets 10411001, every other rule gets 1001.
                        if (xmlDalWRProcess.D_Dev_GroupBuf_Structs.D_Dev_BasePara.DailingRuleType == (byte)(XmlDal.DalDialingRule.Eleven))
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_Local_ID = 10411001;
                        }
                        else
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_Local_ID = 1001;
                        }
                    }

                    /// Receive Frequency Limitation
                    if (isFreqValid(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].RcvFreq,
                        xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range, 
                        xmlDalWRProcess.D_Dev_MEI_Structs.BaseType) == false
                        )
                    {
                        // An invalid receive frequency falls back to the band's base frequency.
                        // This list also covers U3 at 370.0125 MHz, and a band code not listed
                        // leaves the value unchanged.
                        if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "V")
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].RcvFreq = 155012500;
                        }
                        else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1" || xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].RcvFreq = 410012500;
                        }
                        else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].RcvFreq = 470012500;
                        }
                        else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].RcvFreq = 370012500;
                        }

                    }

                    /// Send Frequency Limitation
                    if (isFreqValid(xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq, 
                        xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range,
                        xmlDalWRProcess.D_Dev_MEI_Structs.BaseType) == false)
                    {
                        // The send frequency is checked apart from the receive one. If invalid, it
                        // is reset from band and type alone, not from the current receive
                        // frequency: type R gets base + 10 MHz (U3 gives 380012500), other types
                        // get the base itself.
                        if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "V")
                        { 
                            if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Type == "R")
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 165012500;
                            }
                            else
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 155012500;
                            }
                        }
                        else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1" ||
                            xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U1H")
                        {
                            if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Type == "R")
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 420012500;
                            }
                            else
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 410012500;
                            }
                        }
                        else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U2")
                        {
                            if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Type == "R")
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 480012500;
                            }
                            else
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 470012500;
                            }
                        }
                        else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Freq_Range == "U3")
                        {
                            if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Type == "R")
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 380012500;
                            }
                            else
                            {
                                xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].SendFreq = 370012500;
                            }
                        }
                    }

                    /// Receive group limitation
                    if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Ptl_Mode == "N")
                    {
                        
                        // Protocol N accepts receive values up to 63 and protocol D up to 15;
                        // anything higher becomes 1, and any other protocol code skips the check.
                        if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RxCC > 63)
                        { 
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RxCC = 1;
                        }
                    }
                    else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Ptl_Mode == "D")
                    {
                        if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RxCC > 15)
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_RxCC = 1;
                        }
                    }

                    /// Send group limitaion
                    if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Ptl_Mode == "N")
                    {
                        // The transmit value uses the same caps as receive: 63 for N, 15 for D,
                        // reset to 1 above that.
                        if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_TxCC > 63)
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_TxCC = 1;
                        }
                    }
                    else if (xmlDalWRProcess.D_Dev_MEI_Structs.s_Ptl_Mode == "D")
                    {
                        if (xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_TxCC > 15)
                        {
                            xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_TxCC = 1;
                        }
                    }

                    /// TimeZone setting
                    if (((xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_BitTimeZone & 0xC) >> 2) > 1)
                    {
                        // The two-bit field in bits 2-3 may hold 0 or 1; a 2 or 3 clears both bits
                        // and keeps the rest, e.g. 0x0B has field 2 and becomes 0x03.
                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_BitTimeZone &= 0xF3;
                    }

                    /// TxPower setting
                    if (((xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_BitTxPara_1 & 0xC) >> 2) > 1)
                    {
                        // The same two-bit check is applied to the transmit power field, which the
                        // default builders fill by shifting High left by 2.
                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Dig_BitTxPara_1 &= 0xF3;
                    }

                    /// Bandwidth for Analog Channel
                    if (((xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Ana_BitAnaPara_1 & 0xC0) >> 6) > 3)
                    {
                        xmlDalWRProcess.D_DM_ChnGroup_Structs_0.D_DM_Chn_Structs[i].Ana_BitAnaPara_1 &= 0x3F;
                    }
                }
            }   
                      
            /// update into database
            Commit_DM_ChnGroup_All();
        }
    
        #endregion
    }
}
