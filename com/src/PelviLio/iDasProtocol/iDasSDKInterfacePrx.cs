namespace com
{
    using Ice;
    using System;
    using System.Collections.Generic;

    namespace PelviLio
    {
        namespace iDasProtocol
        {
            [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            public interface iDasSDKInterfacePrx : Ice.ObjectPrx
            {
                bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info);
                bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKOTAUpdate(Ice.AsyncResult r__);

                bool SDKOTAUpdate_async(AMI_iDasSDKInterface_SDKOTAUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info);
                bool SDKOTAUpdate_async(AMI_iDasSDKInterface_SDKOTAUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Dictionary<string, string> ctx__);

                bool SDKErrorCallback(string ClientGuid, int msgType, string context);
                bool SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> begin_SDKErrorCallback(string ClientGuid, int msgType, string context);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKErrorCallback(Ice.AsyncResult r__);

                bool SDKErrorCallback_async(AMI_iDasSDKInterface_SDKErrorCallback cb__, string ClientGuid, int msgType, string context);
                bool SDKErrorCallback_async(AMI_iDasSDKInterface_SDKErrorCallback cb__, string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__);

                bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession);
                bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKStartVideo(Ice.AsyncResult r__);

                bool SDKStartVideo_async(AMI_iDasSDKInterface_SDKStartVideo cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession);
                bool SDKStartVideo_async(AMI_iDasSDKInterface_SDKStartVideo cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> ctx__);

                bool SDKStopVideo(string ClientGuid, string VideoSession);
                bool SDKStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> begin_SDKStopVideo(string ClientGuid, string VideoSession);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> begin_SDKStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKStopVideo(string ClientGuid, string VideoSession, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKStopVideo(Ice.AsyncResult r__);

                bool SDKStopVideo_async(AMI_iDasSDKInterface_SDKStopVideo cb__, string ClientGuid, string VideoSession);
                bool SDKStopVideo_async(AMI_iDasSDKInterface_SDKStopVideo cb__, string ClientGuid, string VideoSession, Dictionary<string, string> ctx__);

                void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator);
                void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse> begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse> begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                void end_SDKDeviceSingleCallResponse(Ice.AsyncResult r__);

                bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);
                bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenDevice> begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenDevice> begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKListenDevice(Ice.AsyncResult r__);

                bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName);
                bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenChannel> begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenChannel> begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKListenChannel(Ice.AsyncResult r__);

                bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length);
                bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKSendMessage> begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKSendMessage> begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKSendMessage(Ice.AsyncResult r__);

                bool SDKRequestDeviceGPS(int[] DeviceID);
                bool SDKRequestDeviceGPS(int[] DeviceID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRequestDeviceGPS> begin_SDKRequestDeviceGPS(int[] DeviceID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRequestDeviceGPS> begin_SDKRequestDeviceGPS(int[] DeviceID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKRequestDeviceGPS(int[] DeviceID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKRequestDeviceGPS(int[] DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKRequestDeviceGPS(Ice.AsyncResult r__);

                bool SDKRestartSite(string SessionID);
                bool SDKRestartSite(string SessionID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRestartSite> begin_SDKRestartSite(string SessionID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRestartSite> begin_SDKRestartSite(string SessionID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKRestartSite(string SessionID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKRestartSite(string SessionID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKRestartSite(Ice.AsyncResult r__);

                bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte);
                bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest> begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest> begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKDeviceSingleCallRequest(Ice.AsyncResult r__);

                void SDKHeartbeatRegist(string ClientGuid);
                void SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKHeartbeatRegist> begin_SDKHeartbeatRegist(string ClientGuid);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKHeartbeatRegist> begin_SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKHeartbeatRegist(string ClientGuid, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                void end_SDKHeartbeatRegist(Ice.AsyncResult r__);

                void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo);
                void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceUpdate> begin_SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceUpdate> begin_SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                void end_SDKDeviceUpdate(Ice.AsyncResult r__);

                void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo);
                void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKChannelUpdate> begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKChannelUpdate> begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                void end_SDKChannelUpdate(Ice.AsyncResult r__);

                void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue);
                void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceStatue> begin_SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceStatue> begin_SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                void end_SDKDeviceStatue(Ice.AsyncResult r__);

                bool SDKUnLockChannel(int ChannelID);
                bool SDKUnLockChannel(int ChannelID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKUnLockChannel> begin_SDKUnLockChannel(int ChannelID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKUnLockChannel> begin_SDKUnLockChannel(int ChannelID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKUnLockChannel(int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKUnLockChannel(int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKUnLockChannel(Ice.AsyncResult r__);

                bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID);
                bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKLockChannel> begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKLockChannel> begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKLockChannel(Ice.AsyncResult r__);

                bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum);
                bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKSetDeviceChannel> begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKSetDeviceChannel> begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKSetDeviceChannel(Ice.AsyncResult r__);

                bool SDKKillDevice(int DeviceID);
                bool SDKKillDevice(int DeviceID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKKillDevice> begin_SDKKillDevice(int DeviceID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKKillDevice> begin_SDKKillDevice(int DeviceID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKKillDevice(int DeviceID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKKillDevice(int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKKillDevice(Ice.AsyncResult r__);

                int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);
                int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKCreateDynamicGroup> begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKCreateDynamicGroup> begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                int end_SDKCreateDynamicGroup(Ice.AsyncResult r__);

                bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID);
                bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRemoveDynamicGroup> begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRemoveDynamicGroup> begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKRemoveDynamicGroup(Ice.AsyncResult r__);

                bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig);
                bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKLoadSiteConfig> begin_SDKLoadSiteConfig();

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKLoadSiteConfig> begin_SDKLoadSiteConfig(Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKLoadSiteConfig(Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKLoadSiteConfig(Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Ice.AsyncResult r__);

                bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig);
                bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKSaveSiteConfig> begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKSaveSiteConfig> begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKSaveSiteConfig(Ice.AsyncResult r__);

                bool SDKRevivalDevice(int DeviceID);
                bool SDKRevivalDevice(int DeviceID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRevivalDevice> begin_SDKRevivalDevice(int DeviceID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRevivalDevice> begin_SDKRevivalDevice(int DeviceID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKRevivalDevice(int DeviceID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKRevivalDevice(int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKRevivalDevice(Ice.AsyncResult r__);

                void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList);
                void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKGPSUpdate> begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKGPSUpdate> begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                void end_SDKGPSUpdate(Ice.AsyncResult r__);

                bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType);
                bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKAddDirectTalk> begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKAddDirectTalk> begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKAddDirectTalk(Ice.AsyncResult r__);

                bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType);
                bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRemoveDirectTalk> begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKRemoveDirectTalk> begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKRemoveDirectTalk(Ice.AsyncResult r__);

                bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID);
                bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator> begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator> begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKDisableDirectTalkFromRepeator(Ice.AsyncResult r__);

                bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter);
                bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKCommonParameterTras> begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKCommonParameterTras> begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKCommonParameterTras(Ice.AsyncResult r__);

                bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID);
                bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallRequest> begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallRequest> begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKDirectTalkCallRequest(Ice.AsyncResult r__);

                bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);
                bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> context__);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallResponse> begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);

                Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallResponse> begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__);

                Ice.AsyncResult begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.AsyncCallback cb__, object cookie__);
                Ice.AsyncResult begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__);

                bool end_SDKDirectTalkCallResponse(Ice.AsyncResult r__);
            }
        }
    }

}
