/*
 * Declares the servant side of an Ice remote interface: a class implements every operation here,
 * and Ice's dispatch code calls the matching method when a request arrives. Each operation takes
 * an Ice.Current as its last argument, which carries details of the incoming request such as the
 * target identity, operation name and context. Nothing here holds state or fixes a call order, so
 * any such rules belong to the implementing class.
 */
using com.PelviLio.iDasDataType;
using Ice;
namespace com.PelviLio.iDasProtocol {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public interface iDasSDKInterfaceOperations_
    {
        bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.Current current__);
        bool SDKErrorCallback(string ClientGuid, int msgType, string context, Ice.Current current__);
        bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Ice.Current current__);
        bool SDKStopVideo(string ClientGuid, string VideoSession, Ice.Current current__);
        /// <summary>
        /// Returns nothing, unlike most operations here, so the caller gets no success flag back.
        /// </summary>
        void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Ice.Current current__);
        bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.Current current__);
        bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.Current current__);
        /// <summary>
        /// The array, DeviceCount and length arrive separately, and nothing here ties DeviceCount
        /// to the array's size or length to Message's length.
        /// </summary>
        bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Ice.Current current__);
        bool SDKRequestDeviceGPS(int[] DeviceID, Ice.Current current__);
        bool SDKRestartSite(string SessionID, Ice.Current current__);
        bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.Current current__);
        void SDKHeartbeatRegist(string ClientGuid, Ice.Current current__);
        void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.Current current__);
        void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Ice.Current current__);
        void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.Current current__);
        bool SDKUnLockChannel(int ChannelID, Ice.Current current__);
        bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Ice.Current current__);
        bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.Current current__);
        bool SDKKillDevice(int DeviceID, Ice.Current current__);
        /// <summary>
        /// Returns an int rather than a bool, so how failure is reported depends on the
        /// implementing class.
        /// </summary>
        int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.Current current__);
        bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.Current current__);
        /// <summary>
        /// Both config strings come back through out parameters next to the bool result, so C#
        /// requires the implementation to assign both on every return path.
        /// </summary>
        bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Ice.Current current__);
        bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Ice.Current current__);
        bool SDKRevivalDevice(int DeviceID, Ice.Current current__);
        void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo [] GInfoList, Ice.Current current__);
        /// <summary>
        /// Takes the same five parameters as SDKRemoveDirectTalk, so a caller can pass the same
        /// values to both.
        /// </summary>
        bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.Current current__);
        bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.Current current__);
        bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Ice.Current current__);
        bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.Current current__);
        bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Ice.Current current__);
        /// <summary>
        /// Has the same parameters as SDKDirectTalkCallRequest, plus a Result flag placed before
        /// ChannelID.
        /// </summary>
        bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.Current current__);
    }
}
