/*
 * Client-side Ice proxy calls for a set of remote iDas SDK operations, holding the synchronous
 * forms of several operations and the asynchronous begin/end forms of others. Each synchronous
 * operation has public overloads that differ only in whether a request context is supplied. They
 * funnel into one private method that normalises the context, gets the proxy's delegate, casts it
 * to iDasSDKInterfaceDel_ and forwards the call inside a loop that retries while Ice's exception
 * handlers allow it. Each asynchronous operation has public begin_ overloads feeding one private
 * begin_ that marshals the arguments and sends the request. A public end_ waits for and unmarshals
 * the reply, and a private _completed__ method turns the finished request into calls on the
 * caller's typed success or exception callbacks.
 */
namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
            public sealed partial class iDasSDKInterfacePrxHelper : global::Ice.ObjectPrxHelperBase, iDasSDKInterfacePrx
            {
                /// <summary>
                /// Public overload that takes an explicit context; passing true marks the context
                /// as caller-supplied, so a null here is sent as an empty context instead of
                /// falling back to the proxy's default one.
                /// </summary>
                public bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKOTAUpdate(ClientGuid, Info, context__, true);
                }

                /// <summary>
                /// Shared body for the context forms of SDKOTAUpdate; its result is the bool the
                /// remote operation returns, obtained through the delegate.
                /// </summary>
                private bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    // A caller who explicitly passed null gets emptyContext_, so no context
                    // entries are sent; when explicitContext__ is false the null is kept and Ice
                    // applies the proxy's own default context.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    // Retry counter passed by reference to handleException__, so its value
                    // survives from one attempt to the next instead of restarting at zero on each
                    // pass of the loop.
                    int cnt__ = 0;
                    // The loop exits only by returning the remote result or by an exception
                    // escaping from the call or from one of the handlers below; when a handler
                    // returns normally, control comes back here for another attempt.
                    while (true)
                    {
                        // Reset to null on every attempt, so if the failure happens before a
                        // delegate is obtained the handlers receive null rather than a delegate
                        // from an earlier try.
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Checks before any request is sent that the proxy is two-way, because
                            // the bool result can only come back in a reply.
                            checkTwowayOnly__(__SDKOTAUpdate_name);
                            // Fetched inside the loop, so each retry asks the proxy for its
                            // delegate again instead of reusing the one from the failed attempt.
                            delBase__ = getDelegate__(false);
                            // The cast requires the delegate to implement this interface's
                            // delegate type; any other type raises InvalidCastException, which is
                            // not an Ice.LocalException and so is not caught by either clause
                            // below.
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // Arguments are forwarded unchanged; the delegate carries out the
                            // remote invocation and its bool is returned straight to the caller.
                            return del__.SDKOTAUpdate(ClientGuid, Info, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            // If handleExceptionWrapper__ returns, the loop runs the whole attempt
                            // again; if it throws, that exception ends the call.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            // handleException__ gets cnt__ by reference; returning normally means
                            // another attempt is made, and throwing passes the failure to the
                            // caller.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// No-context overload: null together with false leaves the context unset, so the
                /// proxy's default context goes with the request.
                /// </summary>
                public bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType)
                {
                    return SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, null, false);
                }

                /// <summary>
                /// Explicit-context overload; a null context passed here is replaced by the empty
                /// context before sending.
                /// </summary>
                public bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, context__, true);
                }

                /// <summary>
                /// Same normalise, check, delegate and retry sequence as SDKOTAUpdate; the five
                /// integer and string arguments go to the delegate in the same order they arrive
                /// here.
                /// </summary>
                private bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKRemoveDirectTalk_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // The bool answer comes from the remote side; a false is returned as
                            // an ordinary result and raises no exception here.
                            return del__.SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context entry point for removing a dynamic group; it shares the private
                /// body with the explicit-context overload below.
                /// </summary>
                public bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID)
                {
                    return SDKRemoveDynamicGroup(ClientGuid, GroupID, null, false);
                }

                public bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKRemoveDynamicGroup(ClientGuid, GroupID, context__, true);
                }

                /// <summary>
                /// Body shared by both SDKRemoveDynamicGroup overloads: the context is normalised
                /// once, and then every retry reuses the same context.
                /// </summary>
                private bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKRemoveDynamicGroup_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // ClientGuid and GroupID reach the delegate as given; nothing in this
                            // method checks or changes them.
                            return del__.SDKRemoveDynamicGroup(ClientGuid, GroupID, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Takes an array of device IDs; the array reference itself is handed down the
                /// chain to the delegate, and this method does not inspect its contents.
                /// </summary>
                public bool SDKRequestDeviceGPS(int[] DeviceID)
                {
                    return SDKRequestDeviceGPS(DeviceID, null, false);
                }

                public bool SDKRequestDeviceGPS(int[] DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKRequestDeviceGPS(DeviceID, context__, true);
                }

                /// <summary>
                /// Private body for SDKRequestDeviceGPS; control follows the same retry loop as the
                /// other synchronous calls in this class.
                /// </summary>
                private bool SDKRequestDeviceGPS(int[] DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKRequestDeviceGPS_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // The array is passed straight to the delegate; whatever it holds,
                            // including no elements, is what the remote operation receives.
                            return del__.SDKRequestDeviceGPS(DeviceID, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload; SessionID is the only argument the remote
                /// SDKRestartSite receives.
                /// </summary>
                public bool SDKRestartSite(string SessionID)
                {
                    return SDKRestartSite(SessionID, null, false);
                }

                public bool SDKRestartSite(string SessionID, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKRestartSite(SessionID, context__, true);
                }

                /// <summary>
                /// Private body for SDKRestartSite; the explicitContext__ flag decides only how a
                /// null context is treated and plays no part in the retry logic.
                /// </summary>
                private bool SDKRestartSite(string SessionID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKRestartSite_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // The remote bool is returned unchanged, and only a LocalException or
                            // a wrapped one leads to the retry handling below.
                            return del__.SDKRestartSite(SessionID, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload taking a single device ID.
                /// </summary>
                public bool SDKRevivalDevice(int DeviceID)
                {
                    return SDKRevivalDevice(DeviceID, null, false);
                }

                public bool SDKRevivalDevice(int DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKRevivalDevice(DeviceID, context__, true);
                }

                /// <summary>
                /// Private body for SDKRevivalDevice; it uses its own cnt__, so retries of this
                /// call are counted apart from any other call in progress.
                /// </summary>
                private bool SDKRevivalDevice(int DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKRevivalDevice_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            return del__.SDKRevivalDevice(DeviceID, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload; both configuration strings are forwarded in the order
                /// SiteConfig then UcfrConfig, and that order has to match the delegate's
                /// parameters.
                /// </summary>
                public bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig)
                {
                    return SDKSaveSiteConfig(SiteConfig, UcfrConfig, null, false);
                }

                public bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKSaveSiteConfig(SiteConfig, UcfrConfig, context__, true);
                }

                /// <summary>
                /// Private body for SDKSaveSiteConfig, built on the same context-normalising retry
                /// loop.
                /// </summary>
                private bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKSaveSiteConfig_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            return del__.SDKSaveSiteConfig(SiteConfig, UcfrConfig, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// The device-ID array and the message string travel with separate count and length
                /// values, which are sent exactly as the caller gives them.
                /// </summary>
                public bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length)
                {
                    return SDKSendMessage(DeviceID, DeviceCount, Message, length, null, false);
                }

                public bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKSendMessage(DeviceID, DeviceCount, Message, length, context__, true);
                }

                /// <summary>
                /// Private body for SDKSendMessage; DeviceCount and length are not compared here
                /// with DeviceID.Length or Message.Length.
                /// </summary>
                private bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKSendMessage_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // All four arguments plus the context go to the delegate in
                            // declaration order, and its bool becomes the result.
                            return del__.SDKSendMessage(DeviceID, DeviceCount, Message, length, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload taking several device IDs plus a channel ID and channel
                /// number.
                /// </summary>
                public bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum)
                {
                    return SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, null, false);
                }

                public bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, context__, true);
                }

                /// <summary>
                /// Private body for SDKSetDeviceChannel, using the same retry loop as the other
                /// synchronous calls.
                /// </summary>
                private bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKSetDeviceChannel_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            return del__.SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload; VideoSetting is a data-type object and VideoSession a
                /// string, both passed on untouched.
                /// </summary>
                public bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession)
                {
                    return SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, null, false);
                }

                public bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, context__, true);
                }

                /// <summary>
                /// Private body for SDKStartVideo; apart from normalising the context it leaves
                /// every argument as it is.
                /// </summary>
                private bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKStartVideo_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            // Whether a null VideoSetting is accepted is decided further down the
                            // call chain, not in this method.
                            return del__.SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload; the call is identified by ClientGuid and VideoSession
                /// alone.
                /// </summary>
                public bool SDKStopVideo(string ClientGuid, string VideoSession)
                {
                    return SDKStopVideo(ClientGuid, VideoSession, null, false);
                }

                public bool SDKStopVideo(string ClientGuid, string VideoSession, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKStopVideo(ClientGuid, VideoSession, context__, true);
                }

                /// <summary>
                /// Private body for SDKStopVideo, following the same attempt-and-retry sequence.
                /// </summary>
                private bool SDKStopVideo(string ClientGuid, string VideoSession, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKStopVideo_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            return del__.SDKStopVideo(ClientGuid, VideoSession, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Default-context overload taking the channel ID to unlock.
                /// </summary>
                public bool SDKUnLockChannel(int ChannelID)
                {
                    return SDKUnLockChannel(ChannelID, null, false);
                }

                public bool SDKUnLockChannel(int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return SDKUnLockChannel(ChannelID, context__, true);
                }

                /// <summary>
                /// Private body for SDKUnLockChannel; it is the last synchronous operation in this
                /// class and follows the same pattern.
                /// </summary>
                private bool SDKUnLockChannel(int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            checkTwowayOnly__(__SDKUnLockChannel_name);
                            delBase__ = getDelegate__(false);
                            iDasSDKInterfaceDel_ del__ = (iDasSDKInterfaceDel_)delBase__;
                            return del__.SDKUnLockChannel(ChannelID, context__);
                        }
                        catch (global::IceInternal.LocalExceptionWrapper ex__)
                        {
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (global::Ice.LocalException ex__)
                        {
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Typed async form with no context and no generic callback: the returned
                /// AsyncResult&lt;Callback_iDasSDKInterface_SDKAddDirectTalk&gt; lets the caller
                /// attach a typed callback that later receives the bool.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKAddDirectTalk> begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType)
                {
                    return begin_SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, null, false, null, null);
                }

                /// <summary>
                /// Typed async form with an explicit context; as in the synchronous calls, a null
                /// context here is treated as empty.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKAddDirectTalk> begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped async form that takes an Ice.AsyncCallback and a cookie; the cookie is
                /// handed to the result object so the callback can get it back.
                /// </summary>
                public global::Ice.AsyncResult begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Untyped async form with both an explicit context and a generic callback; all
                /// four public begin_ overloads end up in the private begin_ below.
                /// </summary>
                public global::Ice.AsyncResult begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes an SDKAddDirectTalk request started by begin_SDKAddDirectTalk: it
                /// blocks until the reply arrives, then reads the bool from it.
                /// </summary>
                public bool end_SDKAddDirectTalk(global::Ice.AsyncResult r__)
                {
                    // The cast requires r__ to be the OutgoingAsync made by a two-way begin_ call;
                    // any other AsyncResult type raises InvalidCastException.
                    global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
                    // Checks that r__ was created by this proxy for this operation before its
                    // reply is read.
                    global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKAddDirectTalk_name);
                    // wait__ blocks until the request finishes; a false return means the reply
                    // carries a user exception instead of a result.
                    if (!outAsync__.wait__())
                    {
                        try
                        {
                            // Raises the user exception carried in the reply so the catch below
                            // can rethrow it.
                            outAsync__.throwUserException__();
                        }
                        catch (global::Ice.UserException ex__)
                        {
                            // This operation returns only a bool and declares no user exceptions,
                            // so any user exception is re-raised as UnknownUserException, keeping
                            // the Ice type name and the original as the inner exception.
                            throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    bool ret__;
                    // Success path: the reply payload is read from the result's input stream.
                    global::IceInternal.BasicStream inS__ = ((global::IceInternal.OutgoingAsyncBase)outAsync__).istr__;
                    // The bool sits inside an encapsulation, so reading it has to be wrapped in a
                    // start and end of that encapsulation; for example, a reply carrying true
                    // gives ret__ = true.
                    inS__.startReadEncaps();
                    ret__ = inS__.readBool();
                    inS__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Builds and sends the SDKAddDirectTalk request, returning at once with an
                /// AsyncResult that completes when the reply comes back.
                /// </summary>
                private global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKAddDirectTalk> begin_SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    // Rejects a proxy that is not two-way before anything is sent, because the
                    // bool result needs a reply.
                    checkAsyncTwowayOnly__(__SDKAddDirectTalk_name);
                    // The result object is tied to SDKAddDirectTalk_completed__, which Ice calls
                    // when the reply arrives so that typed callbacks registered on the result get
                    // the unmarshalled bool.
                    global::IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKAddDirectTalk> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKAddDirectTalk>(this, __SDKAddDirectTalk_name, new global::IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKAddDirectTalk>(SDKAddDirectTalk_completed__), cookie__);
                    // The generic callback is registered only when one was given; the typed
                    // overloads pass null and rely on callbacks the caller attaches later.
                    if (cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Sets up the request with Normal operation mode and the context; the
                        // explicitContext__ flag tells Ice whether a null context means the
                        // proxy's default context or an empty one.
                        result__.prepare__(__SDKAddDirectTalk_name, global::Ice.OperationMode.Normal, ctx__, explicitContext__);
                        // The output stream receives the arguments that follow, inside the
                        // encapsulation opened for the request.
                        global::IceInternal.BasicStream outS__ = ((global::IceInternal.OutgoingAsyncBase)result__).ostr__;
                        // The arguments are written as int, string, int, int, int in declaration
                        // order, and the server must read them in that same order and with the
                        // same types.
                        outS__.writeInt(SourChannelID);
                        outS__.writeString(DirectIP);
                        outS__.writeInt(Port);
                        outS__.writeInt(DescChannelID);
                        outS__.writeInt(DirectType);
                        // Closes the encapsulation around the arguments; it has to come after the
                        // last write and before send__.
                        outS__.endWriteEncaps();
                        // Sends the request; the reply is handled asynchronously through the
                        // result object.
                        result__.send__(true);
                    }
                    catch (global::Ice.LocalException ex__)
                    {
                        ((global::IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    // The result is returned even if marshalling or sending failed, because that
                    // failure was stored on the result and comes back to the caller through
                    // end_SDKAddDirectTalk or the exception callback.
                    return result__;
                }

                /// <summary>
                /// Ice invokes this when the request finishes: it runs end_SDKAddDirectTalk and
                /// sends the outcome either to the typed success callback or to the exception
                /// callback.
                /// </summary>
                private void SDKAddDirectTalk_completed__(global::Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKAddDirectTalk cb__, global::Ice.ExceptionCallback excb__)
                {
                    bool ret__;
                    try
                    {
                        // Calling end_ here rethrows any stored local or user exception, which the
                        // catch below then turns into an exception callback.
                        ret__ = end_SDKAddDirectTalk(r__);
                    }
                    catch (global::Ice.Exception ex)
                    {
                        // With no exception callback registered, the failure is dropped and the
                        // success callback is not called.
                        if (excb__ != null)
                        {
                            excb__(ex);
                        }
                        // Returning here keeps the success callback from being called with an
                        // unset result.
                        return;
                    }
                    // The success callback is optional; the bool from the reply is passed to it
                    // when one is present.
                    if (cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Typed async form with no context; SDKChannelUpdate is sent one-way, so its
                /// callback type carries no result value.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKChannelUpdate> begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo)
                {
                    return begin_SDKChannelUpdate(deviceInfo, null, false, null, null);
                }

                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKChannelUpdate> begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_SDKChannelUpdate(deviceInfo, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped async form with a generic callback and a cookie, forwarded with
                /// explicitContext__ set to false.
                /// </summary>
                public global::Ice.AsyncResult begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKChannelUpdate(deviceInfo, null, false, cb__, cookie__);
                }

                public global::Ice.AsyncResult begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKChannelUpdate(deviceInfo, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// A one-way request has no reply to unmarshal, so the shared end__ only finishes
                /// the result and rethrows any stored local exception.
                /// </summary>
                public void end_SDKChannelUpdate(global::Ice.AsyncResult r__)
                {
                    end__(r__, __SDKChannelUpdate_name);
                }

                /// <summary>
                /// Builds and sends the one-way SDKChannelUpdate request; unlike the two-way
                /// operations it has no two-way check, because no reply is expected.
                /// </summary>
                private global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKChannelUpdate> begin_SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    // A one-way outgoing request tied to SDKChannelUpdate_completed__, which only
                    // calls the caller's parameterless callback.
                    global::IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKChannelUpdate> result__ = new global::IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKChannelUpdate>(this, __SDKChannelUpdate_name, new global::IceInternal.ProxyOnewayCallback<Callback_iDasSDKInterface_SDKChannelUpdate>(SDKChannelUpdate_completed__), cookie__);
                    if (cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Sets up the request with Normal mode and the context, as in the two-way
                        // begin_ calls.
                        result__.prepare__(__SDKChannelUpdate_name, global::Ice.OperationMode.Normal, ctx__, explicitContext__);
                        global::IceInternal.BasicStream outS__ = ((global::IceInternal.OutgoingAsyncBase)result__).ostr__;
                        // A null deviceInfo is never written as null: a default-constructed
                        // iDasChannelInfo is marshalled in its place, so the stream always holds a
                        // complete struct.
                        if (deviceInfo == null)
                        {
                            // The temporary exists only to write default field values; it is not
                            // kept after marshalling.
                            com.PelviLio.iDasDataType.iDasChannelInfo tmp__ = new com.PelviLio.iDasDataType.iDasChannelInfo();
                            tmp__.write__(outS__);
                        }
                        else
                        {
                            deviceInfo.write__(outS__);
                        }
                        // Closes the argument encapsulation before sending, the same order as in
                        // the two-way requests.
                        outS__.endWriteEncaps();
                        // For a one-way call, completion depends only on the request being sent,
                        // not on any reply.
                        result__.send__(true);
                    }
                    catch (global::Ice.LocalException ex__)
                    {
                        ((global::IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    // Returned even when sending failed, so the failure can come back through
                    // end_SDKChannelUpdate or the callbacks.
                    return result__;
                }

                /// <summary>
                /// Called when the one-way request finishes; there is no result to pass, so it only
                /// calls the optional callback.
                /// </summary>
                private void SDKChannelUpdate_completed__(Callback_iDasSDKInterface_SDKChannelUpdate cb__)
                {
                    if (cb__ != null)
                    {
                        cb__();
                    }
                }

                /// <summary>
                /// Typed async form with no context; the three strings are forwarded in the order
                /// ClientGuid, CommandType, Parameter.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKCommonParameterTras> begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter)
                {
                    return begin_SDKCommonParameterTras(ClientGuid, CommandType, Parameter, null, false, null, null);
                }

                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKCommonParameterTras> begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_SDKCommonParameterTras(ClientGuid, CommandType, Parameter, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped async form taking a generic callback and a cookie, forwarded with
                /// explicitContext__ set to false.
                /// </summary>
                public global::Ice.AsyncResult begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKCommonParameterTras(ClientGuid, CommandType, Parameter, null, false, cb__, cookie__);
                }

                public global::Ice.AsyncResult begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKCommonParameterTras(ClientGuid, CommandType, Parameter, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Completes an SDKCommonParameterTras request, waiting for the reply, rethrowing
                /// failures and reading a bool, the same way end_SDKAddDirectTalk does.
                /// </summary>
                public bool end_SDKCommonParameterTras(global::Ice.AsyncResult r__)
                {
                    global::IceInternal.OutgoingAsync outAsync__ = (global::IceInternal.OutgoingAsync)r__;
                    global::IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKCommonParameterTras_name);
                    if (!outAsync__.wait__())
                    {
                        try
                        {
                            // Any user exception in the reply is raised here and re-raised below
                            // as UnknownUserException, since the operation declares none.
                            outAsync__.throwUserException__();
                        }
                        catch (global::Ice.UserException ex__)
                        {
                            throw new global::Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    bool ret__;
                    global::IceInternal.BasicStream inS__ = ((global::IceInternal.OutgoingAsyncBase)outAsync__).istr__;
                    // The bool is read from inside the reply's encapsulation, which has to be
                    // opened and closed around the read.
                    inS__.startReadEncaps();
                    ret__ = inS__.readBool();
                    inS__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Builds and sends the two-way SDKCommonParameterTras request and returns its
                /// AsyncResult straight away.
                /// </summary>
                private global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKCommonParameterTras> begin_SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    // A one-way proxy is rejected here, before the result object is created.
                    checkAsyncTwowayOnly__(__SDKCommonParameterTras_name);
                    global::IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKCommonParameterTras> result__ = new global::IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKCommonParameterTras>(this, __SDKCommonParameterTras_name, new global::IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKCommonParameterTras>(SDKCommonParameterTras_completed__), cookie__);
                    if (cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        result__.prepare__(__SDKCommonParameterTras_name, global::Ice.OperationMode.Normal, ctx__, explicitContext__);
                        global::IceInternal.BasicStream outS__ = ((global::IceInternal.OutgoingAsyncBase)result__).ostr__;
                        // The three strings are written in declaration order, which the receiving
                        // side has to read in the same sequence.
                        outS__.writeString(ClientGuid);
                        outS__.writeString(CommandType);
                        outS__.writeString(Parameter);
                        // Closes the encapsulation after the last argument and before sending.
                        outS__.endWriteEncaps();
                        result__.send__(true);
                    }
                    catch (global::Ice.LocalException ex__)
                    {
                        ((global::IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    // Returned whether or not the send succeeded; a failure is delivered later
                    // instead of being thrown from begin_.
                    return result__;
                }

                /// <summary>
                /// Ice invokes this when the request finishes; failures go to the exception
                /// callback if one is set, and success passes the bool to the typed callback.
                /// </summary>
                private void SDKCommonParameterTras_completed__(global::Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKCommonParameterTras cb__, global::Ice.ExceptionCallback excb__)
                {
                    bool ret__;
                    try
                    {
                        ret__ = end_SDKCommonParameterTras(r__);
                    }
                    catch (global::Ice.Exception ex)
                    {
                        if (excb__ != null)
                        {
                            excb__(ex);
                        }
                        // Leaves without calling the success callback, whether or not an exception
                        // callback was present.
                        return;
                    }
                    if (cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Typed async form with no context; the group members, caller ID, time limit and
                /// emergency flag are forwarded unchanged to the private
                /// begin_SDKCreateDynamicGroup.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKCreateDynamicGroup> begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency)
                {
                    return begin_SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, null, false, null, null);
                }

                /// <summary>
                /// Typed async form with an explicit context; true marks a null context as meaning
                /// empty rather than the proxy default.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasSDKInterface_SDKCreateDynamicGroup> begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped async form taking a generic callback and a cookie; with no context
                /// given, the proxy's default context applies.
                /// </summary>
                public global::Ice.AsyncResult begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, null, false, cb__, cookie__);
                }
            }
        }
    }
}
