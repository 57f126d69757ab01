namespace com.PelviLio.iDasProtocol
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public interface iDasServerDel_ : Ice.ObjectDel_
    {
        // Methods
        bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasHeartbeatRegist(string ClientGuid, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasUnLockChannel(string ClientGuid, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasKillDevice(string ClientGuid, int DeviceID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasRevivalDevice(string ClientGuid, int DeviceID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, System.Collections.Generic.Dictionary<string, string> context__);

        void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> context__);

        int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, System.Collections.Generic.Dictionary<string, string> context__);

        string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, System.Collections.Generic.Dictionary<string, string> context__);

        bool iDasStopVideo(string ClientGuid, string VideoSession, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> context__);

        com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(System.Collections.Generic.Dictionary<string, string> context__);
    }
}
