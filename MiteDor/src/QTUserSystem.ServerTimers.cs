/*
 * Builds the two station zones from the site and channel lists the server service returns, and
 * drives the UI timeouts for reading, writing and cloning device parameters. It also polls the
 * completion flags that the rest of the form raises. The three elapsed-event handlers count ticks
 * and either resend the block query or give up and restore the UI. CommonTimer_Tick checks a fixed
 * series of flags on every tick and handles each one that is set, in order. ServerWorkFlg together
 * with ServerWorkCnt steps the server sync through its stages; the site stage advances the counter
 * itself. CommitParaProcess hands the shared xmlDal to every parameter page and to the read/write
 * processor.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using MiteDor.Common;
using MiteDor.UserControls;
using MidaVel;
using com.PelviLio.iDasDataType;
using com.jalvovan.iham;

namespace MiteDor
{
    public partial class QTUserSystem : Form
    {
        /// <summary>
        /// Converts the server's sites into NXDN stations. It splits them across two zones of at
        /// most 125 stations each, saves the result to the current parameter file and advances the
        /// server sync by one stage.
        /// </summary>
        private void service_OnGetSiteList(iDasSiteInfo[] siteList, string serververify)
        {
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of sites：{0}", siteList.Length));
            }
            else
            {
                AddLogs(string.Format("获取站点数：{0}个", siteList.Length));
            }

            // The full channel list is fetched once and scanned again for each station. A channel
            // belongs to a station when its Sitename equals the station's SiteName exactly.
            iDasChannelInfo[] channelList = service.GetChannelList();
            // 124 sites or fewer fill only zone 1, and zone 2 is left as it was. At exactly 125
            // sites zone 1 gets all of them and zone 2 is cleared with a count of 0.
            if (siteList.Length < 125)
            {
                // The count is below 125 here, so the byte cast cannot wrap.
                xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum = (byte)siteList.Length;
                // The list is cleared before it is rebuilt, so a repeated sync replaces the
                // stations rather than appending to them.
                xmlDal.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs.Clear();
                for (int i = 0; i < xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum; i++)
                {
                    XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct Station = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                    Station.StationID = (byte)siteList[i].SiteID;
                    Station.StationName = siteList[i].SiteName;
                    // Channel numbers are kept in the order the channel list gives them. Each one
                    // is cast to byte, so a channel number above 255 keeps only its low 8 bits.
                    foreach (iDasChannelInfo CurrChn in channelList)
                    {
                        if (Station.StationName == CurrChn.Sitename)
                        {
                            Station.ChnLists.Add((byte)CurrChn.ChannelNum);
                        }
                    }
                    // ChnNum is taken from the matched count. It is 0 when no channel carries this
                    // site's name.
                    Station.ChnNum = (byte)Station.ChnLists.Count;
                    // A station with no channels gets 0 for both the current and the next channel.
                    // Otherwise both start on the first matched channel.
                    if (Station.ChnNum == 0)
                    {
                        Station.CurrChn = 0;
                        Station.NextChn = 0;
                    }
                    else
                    {
                        Station.CurrChn = Station.ChnLists[0];
                        Station.NextChn = Station.ChnLists[0];
                    }
                    // The roam count, hold time and hold RSSI come straight from the site's scan
                    // settings, each truncated to a byte.
                    Station.RoamJudgeCount = (byte)siteList[i].ScanCount;
                    // VoteRSSI is set to 110 for every station, whatever the site reports.
                    Station.VoteRSSI = 110;
                    Station.HoldSigMarkTime = (byte)siteList[i].ScanLosttimer;
                    Station.HoldSigMarkRSSI = (byte)siteList[i].ScanRSSI;
                    xmlDal.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs.Add(Station);
                }
            }
            else
            {
                // Zone_01
                xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum = 125;
                // Zone 1 always takes sites 0 to 124 in this branch.
                xmlDal.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs.Clear();
                for (int i = 0; i < xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum; i++)
                {
                    XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct Station = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                    Station.StationID = (byte)siteList[i].SiteID;
                    Station.StationName = siteList[i].SiteName;
                    foreach (iDasChannelInfo CurrChn in channelList)
                    {
                        if (Station.StationName == CurrChn.Sitename)
                        {
                            Station.ChnLists.Add((byte)CurrChn.ChannelNum);
                        }
                    }
                    Station.ChnNum = (byte)Station.ChnLists.Count;
                    if (Station.ChnNum == 0)
                    {
                        Station.CurrChn = 0;
                        Station.NextChn = 0;
                    }
                    else
                    {
                        Station.CurrChn = Station.ChnLists[0];
                        Station.NextChn = Station.ChnLists[0];
                    }
                    Station.RoamJudgeCount = (byte)siteList[i].ScanCount;
                    Station.VoteRSSI = 110;
                    Station.HoldSigMarkTime = (byte)siteList[i].ScanLosttimer;
                    Station.HoldSigMarkRSSI = (byte)siteList[i].ScanRSSI;
                    xmlDal.D_TM_NXDN_StationGroup_Structs_1.D_TM_NXDN_Station_Structs.Add(Station);
                }

                // Zone_02
                xmlDal.D_TM_NXDN_StationGroup_Structs_2.StationNum = (byte)(siteList.Length - 125);
                // For example, 300 sites give 175 here, which is capped to 125. Zone 2 then holds
                // sites 125 to 249, and sites 250 to 299 are not stored in either zone.
                if(xmlDal.D_TM_NXDN_StationGroup_Structs_2.StationNum > 125)
                {
                    xmlDal.D_TM_NXDN_StationGroup_Structs_2.StationNum = 125;
                }
                xmlDal.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs.Clear();
                // The index starts at zone 1's count of 125, so zone 2 continues from the first
                // site zone 1 did not take.
                for (int i = xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum; i < xmlDal.D_TM_NXDN_StationGroup_Structs_1.StationNum + xmlDal.D_TM_NXDN_StationGroup_Structs_2.StationNum; i++)
                {
                    XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct Station = new XmlDal.D_TM_NXDN_StationGroup_Struct.D_TM_NXDN_Station_Struct();
                    Station.StationID = (byte)siteList[i].SiteID;
                    Station.StationName = siteList[i].SiteName;
                    foreach (iDasChannelInfo CurrChn in channelList)
                    {
                        if (Station.StationName == CurrChn.Sitename)
                        {
                            Station.ChnLists.Add((byte)CurrChn.ChannelNum);
                        }
                    }
                    Station.ChnNum = (byte)Station.ChnLists.Count;
                    if (Station.ChnNum == 0)
                    {
                        Station.CurrChn = 0;
                        Station.NextChn = 0;
                    }
                    else
                    {
                        Station.CurrChn = Station.ChnLists[0];
                        Station.NextChn = Station.ChnLists[0];
                    }
                    Station.RoamJudgeCount = (byte)siteList[i].ScanCount;
                    Station.VoteRSSI = 110;
                    Station.HoldSigMarkTime = (byte)siteList[i].ScanLosttimer;
                    Station.HoldSigMarkRSSI = (byte)siteList[i].ScanRSSI;
                    xmlDal.D_TM_NXDN_StationGroup_Structs_2.D_TM_NXDN_Station_Structs.Add(Station);
                }
            }
            // The zone page is updated from the rebuilt station lists first, and then the
            // parameters are written to the current file.
            tm_N_StaZone_UI.UpdateToXmlTMStaZone();
            this.WriteParaToXml(this.CurrentFilePath, true);
            // Raising the flag and incrementing the counter makes the next CommonTimer tick run
            // the following sync stage, the user ID mapper request.
            ServerWorkFlg = true; ServerWorkCnt++;
        }

        /// <summary>
        /// Logs the group count in the current UI language. The groups themselves are not stored.
        /// </summary>
        private void service_OnGetGroupList(iDasGroupInfo[] groups, string serververify)
        {
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of groups：{0}", groups.Length));
            }
            else
            {
                AddLogs(string.Format("获取分组数：{0}个", groups.Length));
            }
        }
        /// <summary>
        /// Logs how many groups the server returned for one department.
        /// </summary>
        private void service_OnGetGroupByDepartment(iDasGroupInfo[] groups, int departmentID, string serververify)
        {
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of groups with department ID: {0}: {1}", departmentID, groups.Length));
            }
            else
            {
                AddLogs(string.Format("获取部门ID为：{0} 的分组数：{1}个", departmentID, groups.Length));
            }
        }

        /// <summary>
        /// Logs the channel count only. The channels are read again from the service while the
        /// stations are built.
        /// </summary>
        private void service_OnGetChannelList(iDasChannelInfo[] channelList, string siteName, string serververify)
        {
            if (xmlDal.e_LangType == XmlDal.DalLangType.english)
            {
                AddLogs(string.Format("Get the number of channels：{0}", channelList.Length));
            }
            else
            {
                AddLogs(string.Format("获取信道数：{0}个", channelList.Length));
            }
        }

        /// <summary>
        /// Logs every init message. The sync is started only once initialisation has finished and
        /// succeeded.
        /// </summary>
        private void service_OnInitCallback(InitEvnetArgs args)
        {
            AddLogs(args.Message);
            if (args.IsFinished && args.InitResult)
            {
                iDasDeviceInfo[] deviceList = service.GetDeviceList();
                iDasGroupInfo[] groupList = service.GetGroupList();
                iDasUserIDMapper[] userList = service.GetUserIDMapperList();
                // Setting this flag lets CommonTimer_Tick begin the sync at whichever stage
                // ServerWorkCnt currently holds.
                ServerWorkFlg = true;
            }

        }

        /// <summary>
        /// Counts elapsed events during a write. After WriteTO_Count_MAX events without the count
        /// being reset, the write is abandoned at once; unlike a read, it is not retried.
        /// </summary>
        private void Write1024Timer_Handler(object sender, ElapsedEventArgs e)
        {
            WriteTO_Count++;
            if (WriteTO_Count >= WriteTO_Count_MAX)
            {
                WriteTO_Count = 0;
                // The timer is stopped before the blocking message box, so no further elapsed
                // events add to the count while the user reads the box.
                Write1024Timer.Stop();
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Writting timeout!");
                }
                else
                {
                    MessageBox.Show("写频超时!");
                }
                ReadOrWriteUIState_Resume();
            }
        }

        /// <summary>
        /// Counts elapsed events while a block is being read. At the limit it resends the current
        /// block query up to REPEAT_RW_CNT_SIZE times before reporting a timeout.
        /// </summary>
        private void Read1024Timer_Handler(object sender, ElapsedEventArgs e)
        {
            ReadTO_Count++;
            if (ReadTO_Count >= ReadTO_Count_MAX)
            {
                if (xmlDal.RepeatRWCnt < XmlDal.REPEAT_RW_CNT_SIZE)
                {
                    cmn_Common.DebugOutput("读频超时，重新读取当前块!");
                    // The count restarts so that each retry gets the full ReadTO_Count_MAX window.
                    ReadTO_Count = 0;
                    xmlDal.RepeatRWCnt++;
                    // The config type is appended as its decimal byte value. For example, a value
                    // of 3 makes the command end in "?3".
                    string strSendSer = "AT+SW_QNDP_H?" + (byte)xmlDal.e_CfgType;
                    CommonSendData(strSendSer);
                }
                else
                {
                    ReadTO_Count = 0;
                    // RepeatRWCnt is reset so that the next read starts with its full number of
                    // retries.
                    xmlDal.RepeatRWCnt = 0;
                    Read1024Timer.Stop();
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Reading timeout!");
                    }
                    else
                    {
                        MessageBox.Show("读频超时!");
                    }
                    ReadOrWriteUIState_Resume();
                }
            }
        }

        /// <summary>
        /// Handles clone timeouts like read timeouts, but it retries only while the clone is in its
        /// reading phase. Outside that phase it reports a timeout at the first expiry.
        /// </summary>
        private void Clone1024Timer_Handler(object sender, ElapsedEventArgs e)
        {
            CloneTO_Count++;
            if (CloneTO_Count >= CloneTO_Count_MAX)
            {
                if (xmlDal.isCloneReading && xmlDal.RepeatRWCnt < XmlDal.REPEAT_RW_CNT_SIZE)
                {
                    cmn_Common.DebugOutput("读频超时，重新读取当前块!");
                    CloneTO_Count = 0;
                    xmlDal.RepeatRWCnt++;
                    string strSendSer = "AT+SW_QNDP_H?" + (byte)xmlDal.e_CfgType;
                    CommonSendData(strSendSer);
                }
                else
                {
                    CloneTO_Count = 0;
                    xmlDal.RepeatRWCnt = 0;
                    Clone1024Timer.Stop();
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Cloning timeout!");
                    }
                    else
                    {
                        MessageBox.Show("克隆超时!");
                    }
                    ReadOrWriteUIState_Resume();
                }
            }
        }

        /// <summary>
        /// Polls the flags that other code raises and acts on them on this timer. It also handles
        /// the device identity request, which is resent up to three times before the current read,
        /// write or clone is abandoned.
        /// </summary>
        private void CommonTimer_Tick(object sender, EventArgs e)
        {
            // This branch runs only while the counter is between 1 and 3. A counter of 0 leaves it
            // idle.
            if ((RWDevMEITOCnt >= 1) && (RWDevMEITOCnt <= 3))
            {
                // The post-increment makes the send happen when the value reaches 101, on the
                // 102nd tick after a reset. Counts 1, 2 and 3 each send once, so the counter ends
                // at 4 after three sends.
                if (RWDevMEITO++ > 100)
                {
                    RWDevMEITO = 0;
                    RWDevMEITOCnt++;

                    CommonSendData("AT+SW_IPCM");
                }
            }
            else if (RWDevMEITOCnt >= 3)
            {
                // This branch is reached only at a count of 4 or more, because 3 is caught above.
                // The counter is reset so the timeout is handled once.
                RWDevMEITOCnt = 0;

                // Only one operation is ended, chosen in the order read, write, clone. Its flag,
                // tick count and timer are cleared before the message box.
                if (isReadPara)
                {
                    isReadPara = false;
                    ReadTO_Count = 0;
                    Read1024Timer.Stop();
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Reading timeout!");
                    }
                    else
                    {
                        MessageBox.Show("读频超时!");
                    }
                    ReadOrWriteUIState_Resume();
                }
                else if (isWritePara)
                {
                    isWritePara = false;
                    WriteTO_Count = 0;
                    Write1024Timer.Stop();
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Writting timeout!");
                    }
                    else
                    {
                        MessageBox.Show("写频超时!");
                    }
                    ReadOrWriteUIState_Resume();
                }
                else if (isClonePara)
                {
                    isClonePara = false;
                    CloneTO_Count = 0;
                    Clone1024Timer.Stop();
                    if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                    {
                        MessageBox.Show("Cloning timeout!");
                    }
                    else
                    {
                        MessageBox.Show("克隆超时!");
                    }
                    ReadOrWriteUIState_Resume();
                }
            }

            // The window is disabled before a device reply is acted on, so a job refused in this
            // tick leaves it enabled (Mono does not run this tick again while its message box is open).
            if (UIConfigFlg == true)
            {
                UIConfigFlg = false;
                this.ReadOrWriteUIState_Config();
            }
            if (isRWParaFlg == true)
            {
                isRWParaFlg = false;
                // Logs which operation the flag is about to start before ReadOrWriteProcess runs.
                string strMess = string.Format("CommonTimer_Tick:isRWParaFlg, isReadPara = {0}, isWritePara = {1}", isReadPara, isWritePara);
                cmn_Common.DebugOutput(strMess);
                ReadOrWriteProcess();
            }
            if (UIResumeFlg == true)
            {
                UIResumeFlg = false;
                // All three block timers are stopped before the UI is restored and before the
                // result box below waits for the user, so a late timeout cannot fire for a
                // finished operation (on Mono this tick does not run again during the box).
                this.Read1024Timer.Stop();
                this.Write1024Timer.Stop();
                this.Clone1024Timer.Stop();
                this.ReadOrWriteUIState_Resume();
            }

            // Each success flag is cleared before its message box, because the box blocks until
            // the user closes it.
            if (ShowReadOKFlg == true)
            {
                ShowReadOKFlg = false;
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Read device successful!");
                    statusSp_Log.Text = "Read device successful!";
                }
                else
                {
                    MessageBox.Show("设备参数读取完成!");
                    statusSp_Log.Text = "设备参数读取完成!";
                }
            }
            if (ShowWriteOKFlg == true)
            {
                ShowWriteOKFlg = false;
                // When automatic ID increment is on, each successful write advances Local_ID ready
                // for the next device.
                if (xmlDal.isIDAutoAdd_T_TM == 1)
                {
                    xmlDal.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID++;
                    // IDs with last three digits from 900 to 999 jump to the next thousand. For
                    // example, 1899 becomes 1900, which gives (1 + 1) × 1000 = 2000, while 2051 is
                    // kept as it is.
                    if(xmlDal.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID % 1000 >= 900)
                    {
                        xmlDal.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID = (xmlDal.D_TM_PDT_Base_Structs.D_TM_Dial.Local_ID / 1000 + 1) * 1000;
                    }
                    // The base page is reloaded only if it is the page currently selected, so the
                    // new ID shows on screen.
                    if (treeView.SelectedNode != null)
                    {
                        string strTag = Convert.ToString(treeView.SelectedNode.Tag);
                        if (strTag == "UI_TM_T_Base")
                        {
                            tm_T_Base_UI.Init_TM_T_Base();
                        }
                    }
                }
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Write device successful!");
                    statusSp_Log.Text = "Write device successful!";
                }
                else
                {
                    MessageBox.Show("设备参数写入完成!");
                    statusSp_Log.Text = "设备参数写入完成!";
                }
            }
            if (ShowUpdateBaseOKFlg == true)
            {
                ShowUpdateBaseOKFlg = false;
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Update base successful!");
                    statusSp_Log.Text = "Update base successful!";
                }
                else
                {
                    MessageBox.Show("设备更新基础数据完成!");
                    statusSp_Log.Text = "设备更新基础数据完成!";
                }
            }
            if (ShowCloneOKFlg == true)
            {
                ShowCloneOKFlg = false;
                if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                {
                    MessageBox.Show("Clone device successful!");
                    statusSp_Log.Text = "Clone device successful!";
                }
                else
                {
                    MessageBox.Show("设备参数克隆完成!");
                    statusSp_Log.Text = "设备参数克隆完成!";
                }
            }
            // The pages receive the current xmlDal before they are reinitialised and the tree is
            // rebuilt, and the status bar is filled last.
            if (TreeRefreshFlg == true)
            {
                TreeRefreshFlg = false;
                this.CommitParaProcess();
                this.InitUserControl();
                this.InitTreeNode(true);
                this.StatusSp_Fill();
            }
            // Each tick runs at most one sync stage, selected by ServerWorkCnt. A stage runs only
            // after the flag has been raised again.
            if (ServerWorkFlg == true)
            {
                ServerWorkFlg = false;
                switch (ServerWorkCnt)
                {
                    // Stages 0, 1 and 3 only send requests to the server. Their replies are
                    // handled outside this method.
                    case 0:
                        service.GetDepartmentListFromServer("");
                        break;
                    case 1:
                        service.GetFrequencyListFromServer();
                        break;
                    case 2:
                        // The site stage reads the list synchronously and calls its own handler,
                        // which raises the flag and moves the counter on to stage 3.
                        iDasSiteInfo[] siteList = service.GetSiteList();
                        service_OnGetSiteList(siteList, "");
                        break;
                    case 3:
                        service.GetUserIDMapperFromServer();
                        break;
                    case 4:
                        // The counter returns to 0 so that a later sync starts again from the
                        // department stage.
                        ServerWorkCnt = 0;
                        if (xmlDal.e_LangType == XmlDal.DalLangType.english)
                        {
                            MessageBox.Show("Data synchronization completed!");
                        }
                        else
                        {
                            MessageBox.Show("数据同步完成!");
                        }
                        RefreshDepData();
                        break;
                }
            }
        }

        /// <summary>
        /// Asks a fixed set of the parameter pages to refresh their own controls.
        /// </summary>
        private void RefreshControl()
        {
            this.dev_Encrypt_UI.RefreshControl();
            this.dm_D_LinkMan_UI.RefreshControl();
            this.dm_D_PreMess_UI.RefreshControl();
            this.dm_D_RcvGID_1_UI.RefreshControl();
            this.dm_D_StateMess_UI.RefreshControl();
            this.dm_N_LinkMan_UI.RefreshControl();
            this.dm_N_PreMess_UI.RefreshControl();
            this.dm_N_StateMess_UI.RefreshControl();
            this.tm_D_Base_UI.RefreshControl();
            this.tm_D_LinkMan_UI.RefreshControl();
            this.tm_D_PreMess_UI.RefreshControl();
            this.tm_D_RcvGID_UI.RefreshControl();
            this.tm_D_StateMess_UI.RefreshControl();
            this.tm_N_Base_UI.RefreshControl();
            this.tm_N_LinkMan_UI.RefreshControl();
            this.tm_N_PreMess_UI.RefreshControl();
            this.tm_T_LinkMan_UI.RefreshControl();
            this.tm_T_PreMess_UI.RefreshControl();
            this.tm_T_RcvGID_UI.RefreshControl();
            this.tm_T_ScanFixChn_UI.RefreshControl();
            this.tm_T_StateMess_UI.RefreshControl();
            this.tm_T_RailMark_UI.RefreshControl();
        }

        /// <summary>
        /// Passes the same xmlDal object to each device, DM and TM parameter page, grouped as the
        /// section comments show.
        /// </summary>
        private void CommitParaProcess()
        {
            //Device
            this.dev_Para_UI.SetDevPara(xmlDal);
            this.dev_Para_RD_UI.SetDevPara_DMR(xmlDal);
            this.dev_MIC_RD_UI.SetDevMIC_RD(xmlDal);

            //DM_Chn
            this.dm_Zone_UI.SetDMZonePara(xmlDal);
            this.dm_CWID_UI.SetDMCWID(xmlDal);
            this.dm_DTMF_UI.SetDMDtmf(xmlDal);
            //DM_Chn_Dig
            this.dm_D_Base_UI.SetDMDBase(xmlDal);
            this.dm_D_Base_PD_UI.SetDMDBase_PD(xmlDal);
            this.dm_D_LinkMan_UI.SetDMLinkManPara(xmlDal);
            this.dm_D_ManDown_UI.SetDMDManDown(xmlDal);
            this.dm_D_RcvGID_UI.SetDMDRcvGIDPara(xmlDal);
            this.dm_D_RcvGID_1_UI.SetDMDRcvGIDPara_1(xmlDal);
            this.dm_D_ScanList_UI.SetDMScanListPara(xmlDal);
            this.dm_D_StateMess_UI.SetDMStateMessPara(xmlDal);
            this.dm_D_PreMess_UI.SetDMPreMessPara(xmlDal);
            //DM_Chn_Ana
            this.dm_N_Base_UI.SetDMNBase(xmlDal);
            this.dm_N_LinkMan_UI.SetDMLinkManPara(xmlDal);
            this.dm_N_StateMess_UI.SetDMStateMessPara(xmlDal);
            this.dm_N_PreMess_UI.SetDMPreMessPara(xmlDal);
            //DM_Group
            this.dm_ChnGroup_Ana_UI.SetDMChnGroupAna(xmlDal);
            this.dm_ChnGroup_Dig_UI.SetDMChnGroupDig(xmlDal);

            //TM_Chn_Dig
            this.tm_D_Base_UI.SetTMBasePara(xmlDal);
            this.tm_D_LinkMan_UI.SetTMLinkManPara(xmlDal);
            this.tm_D_ManDown_UI.SetTMDManDown(xmlDal);
            this.tm_D_PreMess_UI.SetTMPreMessPara(xmlDal);
            this.tm_D_StateMess_UI.SetTMStateMessPara(xmlDal);
            this.tm_D_RcvGID_UI.SetTMDRcvGIDPara(xmlDal);
            this.tm_D_RcvGIDLists_UI.SetTMDRcvGIDListPara(xmlDal);
            //TM_Chn_DigTS
            this.tm_N_Base_UI.SetTMBasePara(xmlDal);
            this.tm_N_DataSyn_UI.SetTMNDataSynPara(xmlDal);
            this.tm_N_StaZone_UI.SetTMStaZonePara(xmlDal);
            this.tm_N_LinkMan_UI.SetTMLinkManPara(xmlDal);
            this.tm_N_PreMess_UI.SetTMPreMessPara(xmlDal);
            //TM_Chn_Ana
            this.tm_T_Base_UI.SetTMTBasePara(xmlDal);
            this.tm_T_LinkMan_UI.SetTMLinkManPara(xmlDal);
            this.tm_T_Security_UI.SetTMTSecurity(xmlDal);
            this.tm_T_PreMess_UI.SetTMPreMessPara(xmlDal);
            this.tm_T_StateMess_UI.SetTMStateMessPara(xmlDal);
            this.tm_T_RcvGID_UI.SetTMTRcvGIDPara(xmlDal);
            this.tm_T_RcvGIDLists_UI.SetTMTRcvGIDListPara(xmlDal);
            this.tm_T_ScanSet_UI.SetTMTScanSetPara(xmlDal);
            this.tm_T_ScanFixChn_UI.SetTMTScanFixChn(xmlDal);
            this.tm_T_ScanSegChnLists_UI.SetTMTScanSegChnListPara(xmlDal);
            this.tm_T_RailMark_UI.SetTMRailMarkPara(xmlDal);
            
            // The read/write processor receives xmlDal after all of the pages have received it.
            this.dalWRProcess.SetDalWRPara(xmlDal);
        }
    }
}
