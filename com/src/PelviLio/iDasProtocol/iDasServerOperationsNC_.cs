namespace com.PelviLio.iDasProtocol
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public interface iDasServerOperationsNC_
    {
        bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo);

        bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter);

        bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter);

        void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback);

        void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID);

        void iDasHeartbeatRegist(string ClientGuid);

        com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName);

        com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType);

        com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify);

        com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid);

        com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify);

        com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID);

        com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify);

        com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify);

        bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator);

        bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);

        void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo);

        void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo);

        void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo);

        void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue);

        void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator);

        bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte);

        bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length);

        bool iDasUnLockChannel(string ClientGuid, int ChannelID);

        bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID);

        bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum);

        bool iDasKillDevice(string ClientGuid, int DeviceID);

        bool iDasRevivalDevice(string ClientGuid, int DeviceID);

        bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName);

        bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);

        bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length);

        void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator);

        bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex);

        bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime);

        com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType);

        bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID);

        bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID);

        int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);

        bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID);

        bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info);

        com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName);

        string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting);

        bool iDasStopVideo(string ClientGuid, string VideoSession);

        com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate);

        com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper();

        com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList();
    }
}
