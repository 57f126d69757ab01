namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
            [System.Runtime.InteropServices.ComVisible(false)]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            public abstract class iDasSDKInterfaceDisp_ : Ice.ObjectImpl, iDasSDKInterface
            {
                #region Slice operations
    
                public abstract bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.Current current__);
    
                public bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info)
                {
                    return SDKOTAUpdate(ClientGuid, Info, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKErrorCallback(string ClientGuid, int msgType, string context, Ice.Current current__);
    
                public bool SDKErrorCallback(string ClientGuid, int msgType, string context)
                {
                    return SDKErrorCallback(ClientGuid, msgType, context, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Ice.Current current__);
    
                public bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession)
                {
                    return SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKStopVideo(string ClientGuid, string VideoSession, Ice.Current current__);
    
                public bool SDKStopVideo(string ClientGuid, string VideoSession)
                {
                    return SDKStopVideo(ClientGuid, VideoSession, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Ice.Current current__);
    
                public void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator)
                {
                    SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.Current current__);
    
                public bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID)
                {
                    return SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.Current current__);
    
                public bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName)
                {
                    return SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Ice.Current current__);
    
                public bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length)
                {
                    return SDKSendMessage(DeviceID, DeviceCount, Message, length, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKRequestDeviceGPS(int[] DeviceID, Ice.Current current__);
    
                public bool SDKRequestDeviceGPS(int[] DeviceID)
                {
                    return SDKRequestDeviceGPS(DeviceID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKRestartSite(string SessionID, Ice.Current current__);
    
                public bool SDKRestartSite(string SessionID)
                {
                    return SDKRestartSite(SessionID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.Current current__);
    
                public bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte)
                {
                    return SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract void SDKHeartbeatRegist(string ClientGuid, Ice.Current current__);
    
                public void SDKHeartbeatRegist(string ClientGuid)
                {
                    SDKHeartbeatRegist(ClientGuid, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.Current current__);
    
                public void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo)
                {
                    SDKDeviceUpdate(deviceInfo, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Ice.Current current__);
    
                public void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo)
                {
                    SDKChannelUpdate(deviceInfo, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.Current current__);
    
                public void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue)
                {
                    SDKDeviceStatue(DeviceID, DeviceType, Statue, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKUnLockChannel(int ChannelID, Ice.Current current__);
    
                public bool SDKUnLockChannel(int ChannelID)
                {
                    return SDKUnLockChannel(ChannelID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Ice.Current current__);
    
                public bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID)
                {
                    return SDKLockChannel(ChannelID, LockTime, CallerID, CallID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.Current current__);
    
                public bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum)
                {
                    return SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKKillDevice(int DeviceID, Ice.Current current__);
    
                public bool SDKKillDevice(int DeviceID)
                {
                    return SDKKillDevice(DeviceID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.Current current__);
    
                public int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency)
                {
                    return SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.Current current__);
    
                public bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID)
                {
                    return SDKRemoveDynamicGroup(ClientGuid, GroupID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Ice.Current current__);
    
                public bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig)
                {
                    return SDKLoadSiteConfig(out SiteConfig, out UcfrConfig, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Ice.Current current__);
    
                public bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig)
                {
                    return SDKSaveSiteConfig(SiteConfig, UcfrConfig, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKRevivalDevice(int DeviceID, Ice.Current current__);
    
                public bool SDKRevivalDevice(int DeviceID)
                {
                    return SDKRevivalDevice(DeviceID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Ice.Current current__);
    
                public void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList)
                {
                    SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.Current current__);
    
                public bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType)
                {
                    return SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.Current current__);
    
                public bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType)
                {
                    return SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Ice.Current current__);
    
                public bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID)
                {
                    return SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.Current current__);
    
                public bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter)
                {
                    return SDKCommonParameterTras(ClientGuid, CommandType, Parameter, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Ice.Current current__);
    
                public bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID)
                {
                    return SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, Ice.ObjectImpl.defaultCurrent);
                }
    
                public abstract bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.Current current__);
    
                public bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
                {
                    return SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, Ice.ObjectImpl.defaultCurrent);
                }
    
                #endregion
    
                #region Slice type-related members
    
                public static new readonly string[] ids__ =
                {
                    "::Ice::Object",
                    "::com::PelviLio::iDasProtocol::iDasSDKInterface"
                };
    
                public override bool ice_isA(string s)
                {
                    return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
                }
    
                public override bool ice_isA(string s, Ice.Current current__)
                {
                    return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
                }
    
                public override string[] ice_ids()
                {
                    return ids__;
                }
    
                public override string[] ice_ids(Ice.Current current__)
                {
                    return ids__;
                }
    
                public override string ice_id()
                {
                    return ids__[1];
                }
    
                public override string ice_id(Ice.Current current__)
                {
                    return ids__[1];
                }
    
                public static new string ice_staticId()
                {
                    return ids__[1];
                }
                
                #endregion
    
                #region Operation dispatch
    
                public static Ice.DispatchStatus SDKOTAUpdate___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    com.PelviLio.iDasDataType.ClientUpdateInfo iceP_Info;
                    iceP_Info = null;
                    if(iceP_Info == null)
                    {
                        iceP_Info = new com.PelviLio.iDasDataType.ClientUpdateInfo();
                    }
                    iceP_Info.read__(is__);
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKOTAUpdate(iceP_ClientGuid, iceP_Info, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKErrorCallback___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_msgType;
                    iceP_msgType = is__.readInt();
                    string iceP_context;
                    iceP_context = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKErrorCallback(iceP_ClientGuid, iceP_msgType, iceP_context, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKStartVideo___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    com.PelviLio.iDasDataType.VideoCapInfo iceP_VideoSetting;
                    iceP_VideoSetting = null;
                    if(iceP_VideoSetting == null)
                    {
                        iceP_VideoSetting = new com.PelviLio.iDasDataType.VideoCapInfo();
                    }
                    iceP_VideoSetting.read__(is__);
                    string iceP_VideoSession;
                    iceP_VideoSession = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKStartVideo(iceP_ClientGuid, iceP_DeviceID, iceP_VideoSetting, iceP_VideoSession, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKStopVideo___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    string iceP_VideoSession;
                    iceP_VideoSession = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKStopVideo(iceP_ClientGuid, iceP_VideoSession, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDeviceSingleCallResponse___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    int iceP_CallerID;
                    iceP_CallerID = is__.readInt();
                    bool iceP_Result;
                    iceP_Result = is__.readBool();
                    int iceP_fromRepeator;
                    iceP_fromRepeator = is__.readInt();
                    is__.endReadEncaps();
                    obj__.SDKDeviceSingleCallResponse(iceP_ClientGuid, iceP_DeviceID, iceP_CallerID, iceP_Result, iceP_fromRepeator, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKListenDevice___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    int iceP_ListenTime;
                    iceP_ListenTime = is__.readInt();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKListenDevice(iceP_ClientGuid, iceP_DeviceID, iceP_ListenTime, iceP_ChannelID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKListenChannel___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    int iceP_ListenTime;
                    iceP_ListenTime = is__.readInt();
                    string iceP_SiteName;
                    iceP_SiteName = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKListenChannel(iceP_ClientGuid, iceP_ChannelID, iceP_ListenTime, iceP_SiteName, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKSendMessage___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int[] iceP_DeviceID;
                    iceP_DeviceID = is__.readIntSeq();
                    int iceP_DeviceCount;
                    iceP_DeviceCount = is__.readInt();
                    string iceP_Message;
                    iceP_Message = is__.readString();
                    int iceP_length;
                    iceP_length = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKSendMessage(iceP_DeviceID, iceP_DeviceCount, iceP_Message, iceP_length, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKRequestDeviceGPS___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int[] iceP_DeviceID;
                    iceP_DeviceID = is__.readIntSeq();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKRequestDeviceGPS(iceP_DeviceID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKRestartSite___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_SessionID;
                    iceP_SessionID = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKRestartSite(iceP_SessionID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDeviceSingleCallRequest___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    int iceP_CallerID;
                    iceP_CallerID = is__.readInt();
                    int iceP_timeout;
                    iceP_timeout = is__.readInt();
                    string iceP_SessionID;
                    iceP_SessionID = is__.readString();
                    int iceP_fromRepeator;
                    iceP_fromRepeator = is__.readInt();
                    bool iceP_SipCall;
                    iceP_SipCall = is__.readBool();
                    bool iceP_AutoAcepte;
                    iceP_AutoAcepte = is__.readBool();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKDeviceSingleCallRequest(iceP_DeviceID, iceP_CallerID, iceP_timeout, iceP_SessionID, iceP_fromRepeator, iceP_SipCall, iceP_AutoAcepte, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKHeartbeatRegist___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    is__.endReadEncaps();
                    obj__.SDKHeartbeatRegist(iceP_ClientGuid, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDeviceUpdate___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    com.PelviLio.iDasDataType.iDasDeviceInfo[] iceP_deviceInfo;
                    {
                        int sz = is__.readAndCheckSeqSize(27);
                        iceP_deviceInfo = new com.PelviLio.iDasDataType.iDasDeviceInfo[sz];
                        for(int ix = 0; ix < sz; ix++)
                        {
                            iceP_deviceInfo[ix] = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                            iceP_deviceInfo[ix].read__(is__);
                        }
                    }
                    is__.endReadEncaps();
                    obj__.SDKDeviceUpdate(iceP_deviceInfo, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKChannelUpdate___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    com.PelviLio.iDasDataType.iDasChannelInfo iceP_deviceInfo;
                    iceP_deviceInfo = null;
                    if(iceP_deviceInfo == null)
                    {
                        iceP_deviceInfo = new com.PelviLio.iDasDataType.iDasChannelInfo();
                    }
                    iceP_deviceInfo.read__(is__);
                    is__.endReadEncaps();
                    obj__.SDKChannelUpdate(iceP_deviceInfo, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDeviceStatue___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    com.PelviLio.iDasDataType.iDasDeviceType iceP_DeviceType;
                    iceP_DeviceType = (com.PelviLio.iDasDataType.iDasDeviceType)is__.readByte(13);
                    com.PelviLio.iDasDataType.iDasDeviceStatues iceP_Statue;
                    iceP_Statue = (com.PelviLio.iDasDataType.iDasDeviceStatues)is__.readByte(12);
                    is__.endReadEncaps();
                    obj__.SDKDeviceStatue(iceP_DeviceID, iceP_DeviceType, iceP_Statue, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKUnLockChannel___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKUnLockChannel(iceP_ChannelID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKLockChannel___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    int iceP_LockTime;
                    iceP_LockTime = is__.readInt();
                    int iceP_CallerID;
                    iceP_CallerID = is__.readInt();
                    int iceP_CallID;
                    iceP_CallID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKLockChannel(iceP_ChannelID, iceP_LockTime, iceP_CallerID, iceP_CallID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKSetDeviceChannel___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int[] iceP_DeviceIDs;
                    iceP_DeviceIDs = is__.readIntSeq();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    int iceP_ChannelNum;
                    iceP_ChannelNum = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKSetDeviceChannel(iceP_DeviceIDs, iceP_ChannelID, iceP_ChannelNum, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKKillDevice___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKKillDevice(iceP_DeviceID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKCreateDynamicGroup___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int[] iceP_DeviceID;
                    iceP_DeviceID = is__.readIntSeq();
                    int iceP_CallerID;
                    iceP_CallerID = is__.readInt();
                    int iceP_LimitTime;
                    iceP_LimitTime = is__.readInt();
                    bool iceP_Emergency;
                    iceP_Emergency = is__.readBool();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    int ret__ = obj__.SDKCreateDynamicGroup(iceP_ClientGuid, iceP_DeviceID, iceP_CallerID, iceP_LimitTime, iceP_Emergency, current__);
                    os__.writeInt(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKRemoveDynamicGroup___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_GroupID;
                    iceP_GroupID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKRemoveDynamicGroup(iceP_ClientGuid, iceP_GroupID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKLoadSiteConfig___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.skipEmptyEncaps();
                    string iceP_SiteConfig;
                    string iceP_UcfrConfig;
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKLoadSiteConfig(out iceP_SiteConfig, out iceP_UcfrConfig, current__);
                    os__.writeString(iceP_SiteConfig);
                    os__.writeString(iceP_UcfrConfig);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKSaveSiteConfig___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_SiteConfig;
                    iceP_SiteConfig = is__.readString();
                    string iceP_UcfrConfig;
                    iceP_UcfrConfig = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKSaveSiteConfig(iceP_SiteConfig, iceP_UcfrConfig, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKRevivalDevice___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKRevivalDevice(iceP_DeviceID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKGPSUpdate___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    com.PelviLio.iDasDataType.iDasGPSInfo[] iceP_GInfoList;
                    {
                        int sz = is__.readAndCheckSeqSize(69);
                        iceP_GInfoList = new com.PelviLio.iDasDataType.iDasGPSInfo[sz];
                        for(int ix = 0; ix < sz; ix++)
                        {
                            iceP_GInfoList[ix] = new com.PelviLio.iDasDataType.iDasGPSInfo();
                            iceP_GInfoList[ix].read__(is__);
                        }
                    }
                    is__.endReadEncaps();
                    obj__.SDKGPSUpdate(iceP_ClientGuid, iceP_DeviceID, iceP_GInfoList, current__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKAddDirectTalk___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_SourChannelID;
                    iceP_SourChannelID = is__.readInt();
                    string iceP_DirectIP;
                    iceP_DirectIP = is__.readString();
                    int iceP_Port;
                    iceP_Port = is__.readInt();
                    int iceP_DescChannelID;
                    iceP_DescChannelID = is__.readInt();
                    int iceP_DirectType;
                    iceP_DirectType = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKAddDirectTalk(iceP_SourChannelID, iceP_DirectIP, iceP_Port, iceP_DescChannelID, iceP_DirectType, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKRemoveDirectTalk___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_SourChannelID;
                    iceP_SourChannelID = is__.readInt();
                    string iceP_DirectIP;
                    iceP_DirectIP = is__.readString();
                    int iceP_Port;
                    iceP_Port = is__.readInt();
                    int iceP_DescChannelID;
                    iceP_DescChannelID = is__.readInt();
                    int iceP_DirectType;
                    iceP_DirectType = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKRemoveDirectTalk(iceP_SourChannelID, iceP_DirectIP, iceP_Port, iceP_DescChannelID, iceP_DirectType, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDisableDirectTalkFromRepeator___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int iceP_SourceChannelID;
                    iceP_SourceChannelID = is__.readInt();
                    int iceP_DeviceID;
                    iceP_DeviceID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKDisableDirectTalkFromRepeator(iceP_SourceChannelID, iceP_DeviceID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKCommonParameterTras___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    string iceP_ClientGuid;
                    iceP_ClientGuid = is__.readString();
                    string iceP_CommandType;
                    iceP_CommandType = is__.readString();
                    string iceP_Parameter;
                    iceP_Parameter = is__.readString();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKCommonParameterTras(iceP_ClientGuid, iceP_CommandType, iceP_Parameter, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDirectTalkCallRequest___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int[] iceP_CallID;
                    iceP_CallID = is__.readIntSeq();
                    int iceP_CallerID;
                    iceP_CallerID = is__.readInt();
                    string iceP_SessionID;
                    iceP_SessionID = is__.readString();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKDirectTalkCallRequest(iceP_CallID, iceP_CallerID, iceP_SessionID, iceP_ChannelID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
    
                public static Ice.DispatchStatus SDKDirectTalkCallResponse___(iDasSDKInterface obj__, IceInternal.Incoming inS__, Ice.Current current__)
                {
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    int[] iceP_CallID;
                    iceP_CallID = is__.readIntSeq();
                    int iceP_CallerID;
                    iceP_CallerID = is__.readInt();
                    string iceP_SessionID;
                    iceP_SessionID = is__.readString();
                    bool iceP_Result;
                    iceP_Result = is__.readBool();
                    int iceP_ChannelID;
                    iceP_ChannelID = is__.readInt();
                    is__.endReadEncaps();
                    IceInternal.BasicStream os__ = inS__.ostr();
                    bool ret__ = obj__.SDKDirectTalkCallResponse(iceP_CallID, iceP_CallerID, iceP_SessionID, iceP_Result, iceP_ChannelID, current__);
                    os__.writeBool(ret__);
                    return Ice.DispatchStatus.DispatchOK;
                }
                #endregion
    
                #region Marshaling support
    
                public override void write__(IceInternal.BasicStream os__)
                {
                    os__.writeTypeId(ice_staticId());
                    os__.startWriteSlice();
                    os__.endWriteSlice();
                    base.write__(os__);
                }
    
                public override void read__(IceInternal.BasicStream is__, bool rid__)
                {
                    if(rid__)
                    {
                        is__.readTypeId();
                    }
                    is__.startReadSlice();
                    is__.endReadSlice();
                    base.read__(is__, true);
                }
                public override void write__(Ice.OutputStream outS__)
                {
                    Ice.MarshalException ex = new Ice.MarshalException();
                    ex.reason = "type com::PelviLio::iDasProtocol::iDasSDKInterface was not generated with stream support";
                    throw ex;
                }
    
                public override void read__(Ice.InputStream inS__, bool rid__)
                {
                    Ice.MarshalException ex = new Ice.MarshalException();
                    ex.reason = "type com::PelviLio::iDasProtocol::iDasSDKInterface was not generated with stream support";
                    throw ex;
                }
                #endregion
                
                #region Operation table
    
                private static string[] all__ =
                {
                    "SDKAddDirectTalk",
                    "SDKChannelUpdate",
                    "SDKCommonParameterTras",
                    "SDKCreateDynamicGroup",
                    "SDKDeviceSingleCallRequest",
                    "SDKDeviceSingleCallResponse",
                    "SDKDeviceStatue",
                    "SDKDeviceUpdate",
                    "SDKDirectTalkCallRequest",
                    "SDKDirectTalkCallResponse",
                    "SDKDisableDirectTalkFromRepeator",
                    "SDKErrorCallback",
                    "SDKGPSUpdate",
                    "SDKHeartbeatRegist",
                    "SDKKillDevice",
                    "SDKListenChannel",
                    "SDKListenDevice",
                    "SDKLoadSiteConfig",
                    "SDKLockChannel",
                    "SDKOTAUpdate",
                    "SDKRemoveDirectTalk",
                    "SDKRemoveDynamicGroup",
                    "SDKRequestDeviceGPS",
                    "SDKRestartSite",
                    "SDKRevivalDevice",
                    "SDKSaveSiteConfig",
                    "SDKSendMessage",
                    "SDKSetDeviceChannel",
                    "SDKStartVideo",
                    "SDKStopVideo",
                    "SDKUnLockChannel",
                    "ice_id",
                    "ice_ids",
                    "ice_isA",
                    "ice_ping"
                };
    
                public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
                {
                    int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
                    if(pos < 0)
                    {
                        throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                    }
                    
                    switch(pos)
                    {
                        case 0:
                        {
                            return SDKAddDirectTalk___(this, inS__, current__);
                        }
                        case 1:
                        {
                            return SDKChannelUpdate___(this, inS__, current__);
                        }
                        case 2:
                        {
                            return SDKCommonParameterTras___(this, inS__, current__);
                        }
                        case 3:
                        {
                            return SDKCreateDynamicGroup___(this, inS__, current__);
                        }
                        case 4:
                        {
                            return SDKDeviceSingleCallRequest___(this, inS__, current__);
                        }
                        case 5:
                        {
                            return SDKDeviceSingleCallResponse___(this, inS__, current__);
                        }
                        case 6:
                        {
                            return SDKDeviceStatue___(this, inS__, current__);
                        }
                        case 7:
                        {
                            return SDKDeviceUpdate___(this, inS__, current__);
                        }
                        case 8:
                        {
                            return SDKDirectTalkCallRequest___(this, inS__, current__);
                        }
                        case 9:
                        {
                            return SDKDirectTalkCallResponse___(this, inS__, current__);
                        }
                        case 10:
                        {
                            return SDKDisableDirectTalkFromRepeator___(this, inS__, current__);
                        }
                        case 11:
                        {
                            return SDKErrorCallback___(this, inS__, current__);
                        }
                        case 12:
                        {
                            return SDKGPSUpdate___(this, inS__, current__);
                        }
                        case 13:
                        {
                            return SDKHeartbeatRegist___(this, inS__, current__);
                        }
                        case 14:
                        {
                            return SDKKillDevice___(this, inS__, current__);
                        }
                        case 15:
                        {
                            return SDKListenChannel___(this, inS__, current__);
                        }
                        case 16:
                        {
                            return SDKListenDevice___(this, inS__, current__);
                        }
                        case 17:
                        {
                            return SDKLoadSiteConfig___(this, inS__, current__);
                        }
                        case 18:
                        {
                            return SDKLockChannel___(this, inS__, current__);
                        }
                        case 19:
                        {
                            return SDKOTAUpdate___(this, inS__, current__);
                        }
                        case 20:
                        {
                            return SDKRemoveDirectTalk___(this, inS__, current__);
                        }
                        case 21:
                        {
                            return SDKRemoveDynamicGroup___(this, inS__, current__);
                        }
                        case 22:
                        {
                            return SDKRequestDeviceGPS___(this, inS__, current__);
                        }
                        case 23:
                        {
                            return SDKRestartSite___(this, inS__, current__);
                        }
                        case 24:
                        {
                            return SDKRevivalDevice___(this, inS__, current__);
                        }
                        case 25:
                        {
                            return SDKSaveSiteConfig___(this, inS__, current__);
                        }
                        case 26:
                        {
                            return SDKSendMessage___(this, inS__, current__);
                        }
                        case 27:
                        {
                            return SDKSetDeviceChannel___(this, inS__, current__);
                        }
                        case 28:
                        {
                            return SDKStartVideo___(this, inS__, current__);
                        }
                        case 29:
                        {
                            return SDKStopVideo___(this, inS__, current__);
                        }
                        case 30:
                        {
                            return SDKUnLockChannel___(this, inS__, current__);
                        }
                        case 31:
                        {
                            return ice_id___(this, inS__, current__);
                        }
                        case 32:
                        {
                            return ice_ids___(this, inS__, current__);
                        }
                        case 33:
                        {
                            return ice_isA___(this, inS__, current__);
                        }
                        case 34:
                        {
                            return ice_ping___(this, inS__, current__);
                        }
                    }
                    
                    System.Diagnostics.Debug.Assert(false);
                    throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
                }
                #endregion
            }
        }
    }
}
