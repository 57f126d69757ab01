namespace com.PelviLio.iDasProtocol
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public interface iDasServerOperations_
    {
        // Methods
        bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, Ice.Current current__);

        bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Ice.Current current__);

        bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.Current current__);

        void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Ice.Current current__);

        void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Ice.Current current__);

        void iDasHeartbeatRegist(string ClientGuid, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, Ice.Current current__);

        bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.Current current__);

        void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Ice.Current current__);

        void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.Current current__);

        void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Ice.Current current__);

        void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.Current current__);

        void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Ice.Current current__);

        bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.Current current__);

        bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Ice.Current current__);

        bool iDasUnLockChannel(string ClientGuid, int ChannelID, Ice.Current current__);

        bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Ice.Current current__);

        bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.Current current__);

        bool iDasKillDevice(string ClientGuid, int DeviceID, Ice.Current current__);

        bool iDasRevivalDevice(string ClientGuid, int DeviceID, Ice.Current current__);

        bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.Current current__);

        bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.Current current__);

        bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Ice.Current current__);

        void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Ice.Current current__);

        bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Ice.Current current__);

        bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Ice.Current current__);

        bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Ice.Current current__);

        bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Ice.Current current__);

        int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.Current current__);

        bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.Current current__);

        bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, Ice.Current current__);

        string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Ice.Current current__);

        bool iDasStopVideo(string ClientGuid, string VideoSession, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Ice.Current current__);

        com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(Ice.Current current__);

        com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(Ice.Current current__);
    }
}
