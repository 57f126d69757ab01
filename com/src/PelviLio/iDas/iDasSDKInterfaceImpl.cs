/*
 * Exposes a set of remote operations through Ice and turns each incoming call into a .NET event,
 * so that application code can react to SDK requests without dealing with Ice dispatch. The class
 * overrides every operation inherited from the generated dispatch base. Each override checks
 * whether its matching event has subscribers, passes the call's arguments through unchanged, and
 * drops the Ice.Current argument. Subscribers run synchronously on the thread that dispatches the
 * call, so a slow handler delays that call's reply. Apart from the subscriber lists, no state is
 * kept, and the reply values are fixed by the override, not computed by the handlers.
 */
namespace com.PelviLio.iDas {
      using com.PelviLio.iDasDataType;

    /// <summary>
    /// The only state in the servant is the events' invocation lists. Subscribers must be attached
    /// before calls arrive, because a call that comes in with no subscriber is dropped, and any
    /// reply value is still sent.
    /// </summary>
    class iDasSDKInterfaceImpl : com.PelviLio.iDasProtocol.iDasSDKInterfaceDisp_ {
        /// <summary>
        /// This is a one-way notification with no reply value. An exception thrown by a subscriber
        /// leaves this override and reaches the Ice dispatch, which reports a failure to the
        /// caller.
        /// </summary>
        public override void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Ice.Current current__) {
            // The null test is needed because raising a field-like event with no subscribers would
            // throw NullReferenceException instead of doing nothing.
            if (OnSDKDeviceSingleCallResponse != null) {
                OnSDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator);
            }
         }
    
        /// <summary>
        /// DeviceCount and length are forwarded as received and are not checked against the real
        /// size of DeviceID or Message. A handler that indexes by DeviceCount must do its own
        /// bounds checking.
        /// </summary>
        public override bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Ice.Current current__) {
            if (OnSDKSendMessage != null) {
                OnSDKSendMessage(DeviceID, DeviceCount, Message, length);
            }
            // The reply is always true, whether or not a handler ran. To a remote caller, true
            // therefore means only that the call was delivered, not that it succeeded.
            return (true);
         }
    
        /// <summary>
        /// The DeviceID array reference goes straight to the handler with no copy or null check. An
        /// empty or null array reaches subscribers as is.
        /// </summary>
        public override bool SDKRequestDeviceGPS(int[] DeviceID, Ice.Current current__) {
            if (OnSDKRequestDeviceGPS != null) {
                OnSDKRequestDeviceGPS(DeviceID);
            }
            return (true);
         }
    
        /// <summary>
        /// All seven call parameters, including the SIP and auto-accept flags, are forwarded
        /// unchanged. Like the other bool operations, this one replies true regardless of the
        /// outcome.
        /// </summary>
        public override bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.Current current__) {
            if (OnSDKDeviceSingleCallRequest != null) {
                OnSDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte);
            }
            return (true);
         }
    
        public override void SDKHeartbeatRegist(string ClientGuid, Ice.Current current__) {
            if (OnSDKHeartbeatRegist != null) {
                OnSDKHeartbeatRegist(ClientGuid);
            }
         }
    
        /// <summary>
        /// The array of device records is passed through as one batch, with no per-element
        /// processing. Handlers receive whatever length Ice decoded, including an empty array.
        /// </summary>
        public override void SDKDeviceUpdate(iDasDeviceInfo[] deviceInfo, Ice.Current current__) {
            if (OnSDKDeviceUpdate != null) {
                OnSDKDeviceUpdate(deviceInfo);
            }
         }
    
        /// <summary>
        /// Despite the parameter name, a single iDasChannelInfo value is forwarded, not an array.
        /// </summary>
        public override void SDKChannelUpdate(iDasChannelInfo deviceInfo, Ice.Current current__) {
            if (OnSDKChannelUpdate != null) {
                OnSDKChannelUpdate(deviceInfo);
            }
         }
    
        /// <summary>
        /// The device type and status are values from the data-type namespace and reach the handler
        /// without any mapping.
        /// </summary>
        public override void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.Current current__) {
            if (OnSDKDeviceStatue != null) {
                OnSDKDeviceStatue(DeviceID, DeviceType, Statue);
            }
         }
    
        public override bool SDKUnLockChannel(int ChannelID, Ice.Current current__) {
            if (OnSDKUnLockChannel != null) {
                OnSDKUnLockChannel(ChannelID);
            }
            return (true);
         }
    
        /// <summary>
        /// LockTime, CallerID and CallID are forwarded without range checks. The servant neither
        /// records nor enforces the lock, so any lock state must live in the subscriber.
        /// </summary>
        public override bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Ice.Current current__) {
            if (OnSDKLockChannel != null) {
                OnSDKLockChannel(ChannelID, LockTime, CallerID, CallID);
            }
            return (true);
         }
    
        public override bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.Current current__) {
            if (OnSDKSetDeviceChannel != null) {
                OnSDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum);
            }
            return (true);
         }
    
        public override bool SDKKillDevice(int DeviceID, Ice.Current current__) {
            if (OnSDKKillDevice != null) {
                OnSDKKillDevice(DeviceID);
            }
            return (true);
         }
    
        public override bool SDKRevivalDevice(int DeviceID, Ice.Current current__) {
            if (OnSDKRevivalDevice != null) {
                OnSDKRevivalDevice(DeviceID);
            }
            return (true);
         }
    
        /// <summary>
        /// The caller's GUID is forwarded together with the GPS list, so a handler can tell which
        /// client sent each batch of positions.
        /// </summary>
        public override void SDKGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo[] GInfoList, Ice.Current current__) {
            if (OnSDKGPSUpdate != null) {
                OnSDKGPSUpdate(ClientGuid, DeviceID, GInfoList);
            }
         }
    
        /// <summary>
        /// Add and remove share the same five-argument shape, so a handler pair can match a removal
        /// against an earlier addition by comparing all five values.
        /// </summary>
        public override bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.Current current__) {
            if (OnSDKAddDirectTalk != null) {
                OnSDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType);
            }
            return (true);
         }
    
        public override bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.Current current__) {
            if (OnSDKRemoveDirectTalk != null) {
                OnSDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType);
            }
            return (true);
         }
    
        public override bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Ice.Current current__) {
            if (OnSDKDisableDirectTalkFromRepeator != null) {
                OnSDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID);
            }
            return (true);
         }
    
        public override bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Ice.Current current__) {
            if (OnSDKDirectTalkCallRequest != null) {
                OnSDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID);
            }
            return (true);
         }
    
        public override bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.Current current__) {
            if (OnSDKDirectTalkCallResponse != null) {
                OnSDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID);
            }
            return (true);
         }
    
        public override bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.Current current__) {
            if (OnSDKListenDevice != null) {
                OnSDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID);
            }
            return (true);
         }
    
        public override bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.Current current__) {
            if (OnSDKListenChannel != null) {
                OnSDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName);
            }
            return (true);
         }
    
        public override bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.Current current__) {
            if (OnSDKCommonParameterTras != null) {
                OnSDKCommonParameterTras(ClientGuid, CommandType, Parameter);
            }
            return (true);
         }
    
        /// <summary>
        /// The reply is the CallerID that came in, not a newly created group id. For example, a
        /// call with CallerID 7 returns 7 whether or not any handler is subscribed, and a handler
        /// cannot change that value.
        /// </summary>
        public override int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.Current current__) {
            if (OnSDKCreateDynamicGroup != null) {
                OnSDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency);
            }
            return (CallerID);
         }
    
        public override bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.Current current__) {
            if (OnSDKRemoveDynamicGroup != null) {
                OnSDKRemoveDynamicGroup(ClientGuid, GroupID);
            }
            return (true);
         }
    
        /// <summary>
        /// The update description is forwarded as received. Any download or install work is left to
        /// subscribers, and the reply is true regardless.
        /// </summary>
        public override bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.Current current__) {
            if (OnSDKOTAUpdate != null) {
                OnSDKOTAUpdate(ClientGuid, Info);
            }
            return (true);
         }
    
        /// <summary>
        /// Error reports arrive as a remote call and are handed to subscribers along with their
        /// message type and text. This one also replies true.
        /// </summary>
        public override bool SDKErrorCallback(string ClientGuid, int msgType, string context, Ice.Current current__) {
            if (OnSDKErrorCallback != null) {
                OnSDKErrorCallback(ClientGuid, msgType, context);
            }
            return (true);
         }
    
        /// <summary>
        /// VideoSession is the key that a later SDKStopVideo call supplies. Handlers must remember
        /// it if they are to match a stop with its start.
        /// </summary>
        public override bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Ice.Current current__) {
            if (OnSDKStartVideo != null) {
                OnSDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession);
            }
            return (true);
         }
    
        public override bool SDKStopVideo(string ClientGuid, string VideoSession, Ice.Current current__) {
            if (OnSDKStopVideo != null) {
                OnSDKStopVideo(ClientGuid, VideoSession);
            }
            return (true);
         }
    
        public override bool SDKRestartSite(string SessionID, Ice.Current current__) {
            if (OnSDKRestartSite != null) {
                OnSDKRestartSite(SessionID);
            }
            return (true);
         }
    
        /// <summary>
        /// Both out strings are set to empty first because C# requires every out parameter to be
        /// assigned before return. If nobody subscribes, the caller receives two empty strings and
        /// a true result.
        /// </summary>
        public override bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Ice.Current current__) {
            SiteConfig = "";
            UcfrConfig = "";
            if (OnSDKLoadSiteConfig != null) {
                // A subscriber must assign both strings itself. With several subscribers, each
                // writes to the same variables, so the last handler invoked decides what is
                // returned.
                OnSDKLoadSiteConfig(out SiteConfig, out UcfrConfig);
            }
            return (true);
         }
    
        /// <summary>
        /// The two configuration texts are passed through without parsing or validation. Any
        /// persistence is the handler's job.
        /// </summary>
        public override bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Ice.Current current__) {
            if (OnSDKSaveSiteConfig != null) {
                OnSDKSaveSiteConfig(SiteConfig, UcfrConfig);
            }
            return (true);
         }
    
        /// <summary>
        /// Each event here is raised only by the override whose name it carries after the On
        /// prefix. These are field-like events, which is why each override can compare them to null
        /// before raising them.
        /// </summary>
        public event SDKDeviceSingleCallResponseHandler OnSDKDeviceSingleCallResponse;
        public event SDKSendMessageHandler OnSDKSendMessage;
        public event SDKRequestDeviceGPSHandler OnSDKRequestDeviceGPS;
        public event SDKDeviceSingleCallRequestHandler OnSDKDeviceSingleCallRequest;
        public event SDKHeadRegistHandler OnSDKHeartbeatRegist;
        public event SDKDeviceUpdateHandler OnSDKDeviceUpdate;
        public event SDKChannelUpdateHandler OnSDKChannelUpdate;
        public event SDKDeviceStatueHandler OnSDKDeviceStatue;
        public event SDKUnLockChannelHandler OnSDKUnLockChannel;
        public event SDKLockChannelHandler OnSDKLockChannel;
        public event SDKSetDeviceChannelHandler OnSDKSetDeviceChannel;
        public event SDKKillDeviceHandler OnSDKKillDevice;
        public event SDKRevivalDeviceHandler OnSDKRevivalDevice;
        public event SDKGPSUpdateHandler OnSDKGPSUpdate;
        public event SDKAddDirectTalkHandler OnSDKAddDirectTalk;
        public event SDKRemoveDirectTalkHandler OnSDKRemoveDirectTalk;
        public event SDKDisableDirectTalkFromRepeatorHandler OnSDKDisableDirectTalkFromRepeator;
        public event SDKDirectTalkCallRequestHandler OnSDKDirectTalkCallRequest;
        public event SDKDirectTalkCallResponseHandler OnSDKDirectTalkCallResponse;
        public event SDKListenDeviceHandler OnSDKListenDevice;
        public event SDKListenChannelHandler OnSDKListenChannel;
        public event SDKCommonParameterTrasHandler OnSDKCommonParameterTras;
        public event SDKCreateDynamicGroupHandler OnSDKCreateDynamicGroup;
        public event SDKRemoveDynamicGroupHandler OnSDKRemoveDynamicGroup;
        public event SDKOTAUpdateHandler OnSDKOTAUpdate;
        public event SDKErrorCallbackHandler OnSDKErrorCallback;
        public event SDKStartVideoHandler OnSDKStartVideo;
        public event SDKStopVideoHandler OnSDKStopVideo;
        public event SDKRestartSiteHandler OnSDKRestartSite;
        public event SDKLoadSiteConfigHandler OnSDKLoadSiteConfig;
        /// <summary>
        /// This is the last of the per-operation events. To add an operation, add an override that
        /// forwards to a new event and declare that event in this list.
        /// </summary>
        public event SDKSaveSiteConfigHandler OnSDKSaveSiteConfig;
    }
}
