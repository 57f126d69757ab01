/*
 * Declares the SDK callback operations twice. The first interface extends Ice.ObjectDel_ and adds
 * a trailing Ice request-context dictionary to every method; the second has no context. The two
 * lists line up one to one in order, name, parameter types and return type. Each operation also
 * has a same-named SDK*Handler delegate and a Callback_iDasSDKInterface_ delegate for its result,
 * so changing an operation means changing both interfaces and both delegates together.
 */
using System.Collections.Generic;
using com.PelviLio.iDasDataType;

namespace com.PelviLio.iDasProtocol
{
    /// <summary>
    /// SDK接口代理委派
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public interface iDasSDKInterfaceDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// Every method here ends with context__, the Ice request context sent along with the call;
        /// the remaining parameters and the return type match the same-named method in
        /// iDasSDKInterfaceOperationsNC_.
        /// </summary>
        bool SDKOTAUpdate(string ClientGuid, ClientUpdateInfo Info, Dictionary<string, string> context__);
        bool SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> context__);
        bool SDKStartVideo(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> context__);
        bool SDKStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> context__);
        /// <summary>
        /// Returns void, as do SDKHeartbeatRegist, SDKDeviceUpdate, SDKChannelUpdate,
        /// SDKDeviceStatue and SDKGPSUpdate, so their Callback_iDasSDKInterface_ delegates take no
        /// result argument.
        /// </summary>
        void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> context__);
        bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> context__);
        bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> context__);
        /// <summary>
        /// DeviceCount and length are passed as separate values beside the array and the string,
        /// and nothing in this signature ties them to the actual array or message length.
        /// </summary>
        bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Dictionary<string, string> context__);
        bool SDKRequestDeviceGPS(int[] DeviceID, Dictionary<string, string> context__);
        bool SDKRestartSite(string SessionID, Dictionary<string, string> context__);
        /// <summary>
        /// Order matters here: fromRepeator is an int and SipCall and AutoAcepte are both bools, so
        /// swapping the two bool arguments still compiles but changes the meaning of the call.
        /// </summary>
        bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> context__);
        void SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> context__);
        void SDKDeviceUpdate(iDasDeviceInfo[] deviceInfo, Dictionary<string, string> context__);
        void SDKChannelUpdate(iDasChannelInfo deviceInfo, Dictionary<string, string> context__);
        void SDKDeviceStatue(int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue, Dictionary<string, string> context__);
        bool SDKUnLockChannel(int ChannelID, Dictionary<string, string> context__);
        bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> context__);
        bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> context__);
        bool SDKKillDevice(int DeviceID, Dictionary<string, string> context__);
        /// <summary>
        /// This is the only operation that returns an int. The SDKCreateDynamicGroupHandler docs
        /// read a value above 0 as the new group's channel number and 0 as failure, and
        /// Callback_iDasSDKInterface_SDKCreateDynamicGroup carries the same int.
        /// </summary>
        int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> context__);
        bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> context__);
        /// <summary>
        /// Both configuration strings come back through out parameters beside the bool. The
        /// asynchronous form, Callback_iDasSDKInterface_SDKLoadSiteConfig, delivers them as its
        /// second and third arguments.
        /// </summary>
        bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Dictionary<string, string> context__);
        bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Dictionary<string, string> context__);
        bool SDKRevivalDevice(int DeviceID, Dictionary<string, string> context__);
        void SDKGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo[] GInfoList, Dictionary<string, string> context__);
        /// <summary>
        /// SDKAddDirectTalk and SDKRemoveDirectTalk take identical parameter lists: source channel,
        /// IP, port, destination channel and type, in the same order.
        /// </summary>
        bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__);
        bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__);
        bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> context__);
        bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> context__);
        bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> context__);
        bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> context__);
    }

    /// <summary>
    /// SDK接口操作（不带会话参数）
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public interface iDasSDKInterfaceOperationsNC_
    {
        /// <summary>
        /// Without context__, each parameter list here matches the same-named SDK*Handler delegate
        /// in type and order, so a handler's arguments can be passed straight through.
        /// </summary>
        bool SDKOTAUpdate(string ClientGuid, ClientUpdateInfo Info);
        bool SDKErrorCallback(string ClientGuid, int msgType, string context);
        bool SDKStartVideo(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting, string VideoSession);
        bool SDKStopVideo(string ClientGuid, string VideoSession);
        void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator);
        bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID);
        bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName);
        bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length);
        bool SDKRequestDeviceGPS(int[] DeviceID);
        bool SDKRestartSite(string SessionID);
        bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte);
        void SDKHeartbeatRegist(string ClientGuid);
        void SDKDeviceUpdate(iDasDeviceInfo[] deviceInfo);
        void SDKChannelUpdate(iDasChannelInfo deviceInfo);
        void SDKDeviceStatue(int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue);
        bool SDKUnLockChannel(int ChannelID);
        bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID);
        bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum);
        bool SDKKillDevice(int DeviceID);
        int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency);
        bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID);
        bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig);
        bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig);
        bool SDKRevivalDevice(int DeviceID);
        void SDKGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo[] GInfoList);
        bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType);
        bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType);
        bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID);
        bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter);
        bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID);
        bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID);
    }
}
