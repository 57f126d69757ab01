/*
 * Client-side proxy for a remote interface, built on the Ice runtime. Each public operation has
 * two overloads, one without and one with a per-call context dictionary, and both call a private
 * implementation that also takes an explicitContext__ flag. That implementation settles the
 * context and then loops: it gets the current delegate from the inherited proxy base, casts it to
 * iDasSDKInterfaceDel_, and forwards the arguments, returning the delegate's result or out values.
 * Ice local exceptions go to the inherited handlers, which either rethrow, ending the call, or
 * return so the loop tries again, with cnt carrying the attempt count between passes. Operations
 * that return a value or fill out parameters first require a twoway proxy through
 * checkTwowayOnly__; void operations skip that check.
 */
namespace com.PelviLio.iDasProtocol
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisible(false), global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed partial class iDasSDKInterfacePrxHelper : Ice.ObjectPrxHelperBase
        , iDasSDKInterfacePrx
    {
        /// <summary>
        /// Each constant holds an operation name as plain text. In the code below, a constant is
        /// used only as the label passed to checkTwowayOnly__, so that a refused call reports which
        /// operation it concerns.
        /// </summary>
        private const string __SDKAddDirectTalk_name = "SDKAddDirectTalk";

        private const string __SDKChannelUpdate_name = "SDKChannelUpdate";

        private const string __SDKCommonParameterTras_name = "SDKCommonParameterTras";

        private const string __SDKCreateDynamicGroup_name = "SDKCreateDynamicGroup";

        private const string __SDKDeviceSingleCallRequest_name = "SDKDeviceSingleCallRequest";

        private const string __SDKDeviceSingleCallResponse_name = "SDKDeviceSingleCallResponse";

        private const string __SDKDeviceStatue_name = "SDKDeviceStatue";

        private const string __SDKDeviceUpdate_name = "SDKDeviceUpdate";

        private const string __SDKDirectTalkCallRequest_name = "SDKDirectTalkCallRequest";

        private const string __SDKDirectTalkCallResponse_name = "SDKDirectTalkCallResponse";

        private const string __SDKDisableDirectTalkFromRepeator_name = "SDKDisableDirectTalkFromRepeator";

        private const string __SDKErrorCallback_name = "SDKErrorCallback";

        private const string __SDKGPSUpdate_name = "SDKGPSUpdate";

        private const string __SDKHeartbeatRegist_name = "SDKHeartbeatRegist";

        private const string __SDKKillDevice_name = "SDKKillDevice";

        private const string __SDKListenChannel_name = "SDKListenChannel";

        private const string __SDKListenDevice_name = "SDKListenDevice";

        private const string __SDKLoadSiteConfig_name = "SDKLoadSiteConfig";

        private const string __SDKLockChannel_name = "SDKLockChannel";

        private const string __SDKOTAUpdate_name = "SDKOTAUpdate";

        private const string __SDKRemoveDirectTalk_name = "SDKRemoveDirectTalk";

        private const string __SDKRemoveDynamicGroup_name = "SDKRemoveDynamicGroup";

        private const string __SDKRequestDeviceGPS_name = "SDKRequestDeviceGPS";

        private const string __SDKRestartSite_name = "SDKRestartSite";

        private const string __SDKRevivalDevice_name = "SDKRevivalDevice";

        private const string __SDKSaveSiteConfig_name = "SDKSaveSiteConfig";

        private const string __SDKSendMessage_name = "SDKSendMessage";

        private const string __SDKSetDeviceChannel_name = "SDKSetDeviceChannel";

        private const string __SDKStartVideo_name = "SDKStartVideo";

        private const string __SDKStopVideo_name = "SDKStopVideo";

        private const string __SDKUnLockChannel_name = "SDKUnLockChannel";

        /// <summary>
        /// Overload without a context: it passes null with explicitContext__ false, which leaves
        /// the context unset so the proxy's own default context applies further down.
        /// </summary>
        public bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType)
        {
            return this.SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, null, false);
        }

        /// <summary>
        /// Overload with an explicit per-call context. The true flag makes a null argument mean
        /// "send an empty context" instead of "use the proxy's default".
        /// </summary>
        public bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, context__, true);
        }

        /// <summary>
        /// Shared implementation behind both public overloads. It keeps retrying the same call
        /// until the delegate returns a value or one of the exception handlers rethrows.
        /// </summary>
        private bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Replacing an explicit null with the shared empty dictionary tells "caller asked for
            // no context" apart from "caller gave none". Only the implicit case reaches the
            // delegate as null, where Ice falls back to the proxy's configured context.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Attempt counter shared across loop passes and handed to handleException__ by
            // reference, so the base class can count failures over the whole call rather than one
            // pass.
            int cnt = 0;
            // The loop has no break. It ends only through the return of a successful delegate call
            // or an exception escaping one of the catch handlers.
            while(true)
            {
                // Reset on every pass so the handlers see the delegate used in this attempt. It
                // stays null if the failure happened before a delegate was obtained.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // A bool result can only come back over a twoway proxy, so a oneway or
                    // datagram proxy is refused here, before any delegate is fetched.
                    checkTwowayOnly__(__SDKAddDirectTalk_name);
                    // Asks the inherited proxy base for the delegate to invoke. After a handler
                    // discards a failed one, the next pass obtains a fresh delegate here.
                    delBase__ = getDelegate__(false);
                    // The cast assumes the base yields a delegate of this interface's type. An
                    // InvalidCastException is not an Ice.LocalException, so it would leave the
                    // loop without any retry.
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    // The delegate's bool goes straight back to the caller; this layer adds no
                    // meaning to true or false.
                    return del__.SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    // The wrapper records whether the request may be sent again. The handler
                    // rethrows the wrapped exception when it may not, and returns otherwise, which
                    // starts another pass of the loop.
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    // The handler drops the failed delegate and either rethrows or returns to
                    // allow a retry, updating cnt. Example: a connection failure on the first pass
                    // arrives with cnt 0; if the handler returns, the next pass fetches a new
                    // delegate and keeps the count the handler left.
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Void operation taking a single channel-info value. The public overload leaves the
        /// context implicit.
        /// </summary>
        public void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo)
        {
            this.SDKChannelUpdate(deviceInfo, null, false);
        }

        public void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            this.SDKChannelUpdate(deviceInfo, context__, true);
        }

        /// <summary>
        /// Same retry structure as the bool operations, except there is no twoway check, since
        /// nothing is returned to the caller.
        /// </summary>
        private void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // checkTwowayOnly__ is not called here, so this operation can also be sent
                    // through a oneway proxy.
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    del__.SDKChannelUpdate(deviceInfo, context__);
                    // Without this explicit return the while(true) loop would send the operation
                    // again after it had already succeeded.
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Forwards three strings unchanged. This layer does not validate or parse CommandType or
        /// Parameter.
        /// </summary>
        public bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter)
        {
            return this.SDKCommonParameterTras(ClientGuid, CommandType, Parameter, null, false);
        }

        public bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKCommonParameterTras(ClientGuid, CommandType, Parameter, context__, true);
        }

        /// <summary>
        /// Bool result, so a twoway proxy is required. Context handling and retry follow the shared
        /// pattern of the other operations.
        /// </summary>
        private bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKCommonParameterTras_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKCommonParameterTras(ClientGuid, CommandType, Parameter, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Returns an int produced by the remote side. The DeviceID array is handed on as the same
        /// reference, with no null or length check in this layer.
        /// </summary>
        public int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency)
        {
            return this.SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, null, false);
        }

        public int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, context__, true);
        }

        /// <summary>
        /// Five operation arguments plus the context. Argument order here must match the delegate's
        /// signature, since both are positional.
        /// </summary>
        private int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKCreateDynamicGroup_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    // The int from the delegate is returned unchanged. A failure before this point
                    // goes to the handlers, not to a sentinel return value.
                    return del__.SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Seven arguments forwarded in declared order. timeout, fromRepeator and the two flags are
        /// carried only; nothing here reads them.
        /// </summary>
        public bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte)
        {
            return this.SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, null, false);
        }

        public bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, context__, true);
        }

        /// <summary>
        /// Bool-returning, so it passes through checkTwowayOnly__ before any delegate call.
        /// </summary>
        private bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKDeviceSingleCallRequest_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Void counterpart to the single-call request. Because nothing comes back, no twoway check
        /// is made.
        /// </summary>
        public void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator)
        {
            this.SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, null, false);
        }

        public void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
        {
            this.SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, context__, true);
        }

        /// <summary>
        /// Retry structure matches the other void operations. The loop leaves only through the
        /// return after the delegate call, or through a rethrow.
        /// </summary>
        private void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    // All five arguments and the settled context reach the delegate in the order
                    // the method received them.
                    del__.SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// The device type and status enum values are forwarded as given; this layer does no range
        /// check on them.
        /// </summary>
        public void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue)
        {
            this.SDKDeviceStatue(DeviceID, DeviceType, Statue, null, false);
        }

        public void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, System.Collections.Generic.Dictionary<string, string> context__)
        {
            this.SDKDeviceStatue(DeviceID, DeviceType, Statue, context__, true);
        }

        /// <summary>
        /// Void operation, so a oneway proxy is accepted.
        /// </summary>
        private void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    del__.SDKDeviceStatue(DeviceID, DeviceType, Statue, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Takes an array of device-info values and passes the same array reference to the
        /// delegate.
        /// </summary>
        public void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo)
        {
            this.SDKDeviceUpdate(deviceInfo, null, false);
        }

        public void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, System.Collections.Generic.Dictionary<string, string> context__)
        {
            this.SDKDeviceUpdate(deviceInfo, context__, true);
        }

        /// <summary>
        /// Void, so there is no twoway check. An empty or null array reaches the delegate exactly
        /// as supplied.
        /// </summary>
        private void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    del__.SDKDeviceUpdate(deviceInfo, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Request form of a direct-talk call. It returns a bool, so it requires a twoway proxy.
        /// </summary>
        public bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID)
        {
            return this.SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, null, false);
        }

        public bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, context__, true);
        }

        /// <summary>
        /// CallID is an int array passed through by reference; SessionID and ChannelID go along
        /// unchanged.
        /// </summary>
        private bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKDirectTalkCallRequest_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Unlike SDKDeviceSingleCallResponse, this response returns a bool and therefore passes
        /// through checkTwowayOnly__.
        /// </summary>
        public bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
        {
            return this.SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, null, false);
        }

        public bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, context__, true);
        }

        /// <summary>
        /// Five arguments and the context go to the delegate. The Result flag here is an input
        /// argument, separate from the bool this method returns.
        /// </summary>
        private bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKDirectTalkCallResponse_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Two int arguments plus an optional context. It returns the delegate's bool.
        /// </summary>
        public bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID)
        {
            return this.SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, null, false);
        }

        public bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, context__, true);
        }

        /// <summary>
        /// Twoway-only because of the bool result. Retry and context handling follow the shared
        /// pattern.
        /// </summary>
        private bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKDisableDirectTalkFromRepeator_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// The argument named context is an ordinary string operation argument. It is not the Ice
        /// per-call dictionary, which is context__.
        /// </summary>
        public bool SDKErrorCallback(string ClientGuid, int msgType, string context)
        {
            return this.SDKErrorCallback(ClientGuid, msgType, context, null, false);
        }

        public bool SDKErrorCallback(string ClientGuid, int msgType, string context, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKErrorCallback(ClientGuid, msgType, context, context__, true);
        }

        /// <summary>
        /// Both the string argument context and the dictionary context__ reach the delegate, as
        /// separate positional arguments.
        /// </summary>
        private bool SDKErrorCallback(string ClientGuid, int msgType, string context, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKErrorCallback_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKErrorCallback(ClientGuid, msgType, context, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Void operation that carries a client id, a device id and an array of GPS entries.
        /// </summary>
        public void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList)
        {
            this.SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, null, false);
        }

        public void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, System.Collections.Generic.Dictionary<string, string> context__)
        {
            this.SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, context__, true);
        }

        /// <summary>
        /// No twoway check, because nothing is returned. The GPS array reference is forwarded
        /// unchanged.
        /// </summary>
        private void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    del__.SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Void operation whose only operation argument is the client id string.
        /// </summary>
        public void SDKHeartbeatRegist(string ClientGuid)
        {
            this.SDKHeartbeatRegist(ClientGuid, null, false);
        }

        public void SDKHeartbeatRegist(string ClientGuid, System.Collections.Generic.Dictionary<string, string> context__)
        {
            this.SDKHeartbeatRegist(ClientGuid, context__, true);
        }

        /// <summary>
        /// With no result, a failed attempt is either retried by the handlers or surfaces as the
        /// rethrown exception. No error value comes back.
        /// </summary>
        private void SDKHeartbeatRegist(string ClientGuid, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    del__.SDKHeartbeatRegist(ClientGuid, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Takes a single device id and returns the delegate's bool.
        /// </summary>
        public bool SDKKillDevice(int DeviceID)
        {
            return this.SDKKillDevice(DeviceID, null, false);
        }

        public bool SDKKillDevice(int DeviceID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKKillDevice(DeviceID, context__, true);
        }

        /// <summary>
        /// A twoway proxy is required because the bool must travel back from the remote side.
        /// </summary>
        private bool SDKKillDevice(int DeviceID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKKillDevice_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKKillDevice(DeviceID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Four arguments; ListenTime and SiteName are forwarded without interpretation.
        /// </summary>
        public bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName)
        {
            return this.SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, null, false);
        }

        public bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, context__, true);
        }

        /// <summary>
        /// Bool result, so it is twoway-only, with the shared context and retry handling.
        /// </summary>
        private bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKListenChannel_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Same argument layout as SDKListenChannel except the second value is a device id and the
        /// last an int channel id.
        /// </summary>
        public bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID)
        {
            return this.SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, null, false);
        }

        public bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, context__, true);
        }

        /// <summary>
        /// Twoway-only because of the bool result. Arguments reach the delegate in declared order.
        /// </summary>
        private bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKListenDevice_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Both strings come back as out parameters, so the caller gets them only if the call
        /// returns normally.
        /// </summary>
        public bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig)
        {
            return this.SDKLoadSiteConfig(out SiteConfig, out UcfrConfig, null, false);
        }

        public bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKLoadSiteConfig(out SiteConfig, out UcfrConfig, context__, true);
        }

        /// <summary>
        /// Out parameters need a twoway proxy just as a return value does, which is why the check
        /// is made here.
        /// </summary>
        private bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKLoadSiteConfig_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    // The delegate assigns both out values. Every exit from this method is either
                    // this return or a thrown exception, which satisfies C#'s definite-assignment
                    // rule for out parameters.
                    return del__.SDKLoadSiteConfig(out SiteConfig, out UcfrConfig, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Four int arguments and a bool result. LockTime is carried, not checked, at this layer.
        /// </summary>
        public bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID)
        {
            return this.SDKLockChannel(ChannelID, LockTime, CallerID, CallID, null, false);
        }

        public bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.SDKLockChannel(ChannelID, LockTime, CallerID, CallID, context__, true);
        }

        /// <summary>
        /// Twoway-only because of the bool result. Retry and context handling match the other
        /// operations.
        /// </summary>
        private bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__(__SDKLockChannel_name);
                    delBase__ = getDelegate__(false);
                    iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                    return del__.SDKLockChannel(ChannelID, LockTime, CallerID, CallID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(delBase__, ex);
                }
                catch(Ice.LocalException ex)
                {
                    handleException__(delBase__, ex, true, ref cnt);
                }
            }
        }

        /// <summary>
        /// Overload without a context. It passes null with explicitContext__ false, so the proxy's
        /// default context applies.
        /// </summary>
        public bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info)
        {
            return this.SDKOTAUpdate(ClientGuid, Info, null, false);
        }
    }
}
