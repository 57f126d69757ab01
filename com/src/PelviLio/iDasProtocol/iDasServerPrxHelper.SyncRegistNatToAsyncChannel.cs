/*
 * Client-side Ice proxy calls for the iDasServer interface, each in a synchronous form and, for
 * iDasAlarmReport and iDasChannelUpdate, an asynchronous form. A synchronous call runs from a
 * public overload into a private worker, which loops: it fetches a delegate, casts it to
 * iDasServerDel_ and invokes it, and lets handleExceptionWrapper__ and handleException__ either
 * throw or allow another attempt. The public overloads differ only in whether the caller gave a
 * request context, and the workers use an explicitContext__ flag so that an explicit null context
 * becomes the empty context while an omitted one stays null. Asynchronous calls run through begin_
 * into an outgoing-async object, then a completion handler, then end_, which reads the reply.
 * Calls that return a value first require a twoway proxy; both void operations skip that check,
 * and iDasChannelUpdate is sent as a oneway async request.
 */
namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
            public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
            {
                /// <summary>
                /// Overload without a context: passes null with explicitContext__ false, so the
                /// worker leaves the context as null instead of swapping in the empty one.
                /// </summary>
                public void iDasRegistSDKInterfaceNat(string ClientGuid, global::Ice.Identity identID)
                {
                    iDasRegistSDKInterfaceNat(ClientGuid, identID, null, false);
                }

                /// <summary>
                /// Overload for a caller-supplied context: explicitContext__ is true, so even a
                /// null dictionary counts as explicit and the worker replaces it with the empty
                /// context.
                /// </summary>
                public void iDasRegistSDKInterfaceNat(string ClientGuid, global::Ice.Identity identID,
                                                      global::System.Collections.Generic.Dictionary<string, string>
                                                           context__)
                {
                    iDasRegistSDKInterfaceNat(ClientGuid, identID, context__, true);
                }

                /// <summary>
                /// Worker behind both public overloads. Unlike the value-returning operations
                /// below, it makes no twoway check, because a void call has no reply value that a
                /// non-twoway proxy would lose.
                /// </summary>
                private void iDasRegistSDKInterfaceNat(string ClientGuid, global::Ice.Identity identID,
                                                       global::System.Collections.Generic.Dictionary<string, string>
                                                            context__, bool explicitContext__)
                {
                    // Only an explicit null is replaced, with emptyContext_. An omitted context
                    // stays null, so the delegate still receives distinct values for the two
                    // cases.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    // The counter is declared outside the loop, so the value handleException__
                    // receives by reference carries over between attempts. It starts at zero on
                    // each call.
                    int cnt__ = 0;
                    // The loop can only end through break, through return, or through an exception
                    // thrown out of a handler. A handler that returns normally therefore means
                    // another attempt with a newly fetched delegate.
                    while (true)
                    {
                        // Reset on every attempt, so a failure inside getDelegate__ hands the
                        // handlers null rather than the delegate from the previous attempt.
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            delBase__ = getDelegate__(false);
                            // The cast is not inside either catch type. An InvalidCastException
                            // therefore leaves the loop at once without any retry handling.
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            del__.iDasRegistSDKInterfaceNat(ClientGuid, identID, context__);
                            // The only way out of the loop on success; without it the same request
                            // would be sent again.
                            break;
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // Gets the delegate that was in use when the wrapped failure occurred.
                            // If it returns instead of throwing, control falls back to the top of
                            // the loop for another attempt.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Passes the failing delegate, the flag true and the shared counter by
                            // reference. A normal return starts the next attempt; a throw ends the
                            // call with that exception.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context; returns the server's bool unchanged.
                /// </summary>
                public bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID)
                {
                    return iDasRemoveDynamicGroup(ClientGuid, GroupID, null, false);
                }

                /// <summary>
                /// Overload with a context; a null dictionary here still counts as explicit.
                /// </summary>
                public bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID,
                                                   global::System.Collections.Generic.Dictionary<string, string>
                                                        context__)
                {
                    return iDasRemoveDynamicGroup(ClientGuid, GroupID, context__, true);
                }

                /// <summary>
                /// Same retry loop as iDasRegistSDKInterfaceNat, but the bool comes back from
                /// inside the try. That return both ends the loop and gives the caller the result.
                /// </summary>
                private bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID,
                                                    global::System.Collections.Generic.Dictionary<string, string>
                                                         context__, bool explicitContext__)
                {
                    // Only an explicit null becomes emptyContext_; the context-free overload's
                    // null is left as is.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    // The attempt count is kept for the whole call and shared with
                    // handleException__.
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Runs on every attempt before any delegate is fetched. If it fails,
                            // the catches below receive a null delBase__.
                            checkTwowayOnly__(__iDasRemoveDynamicGroup_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // Returning from inside the try ends the loop with the server's
                            // answer. Failures fall through to the two catch blocks, which decide
                            // whether the loop repeats.
                            return del__.iDasRemoveDynamicGroup(ClientGuid, GroupID, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return here leads to another full attempt, including the
                            // twoway check.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // The counter is passed by reference, so any count kept across earlier
                            // attempts of this call is still visible here.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context. DeviceID and Length are both forwarded as given;
                /// this layer does not compare Length with the array's size.
                /// </summary>
                public bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length)
                {
                    return iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, null, false);
                }

                /// <summary>
                /// Overload with a context, flagged as explicit so a null dictionary is replaced.
                /// </summary>
                public bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length,
                                                 global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, context__, true);
                }

                /// <summary>
                /// Worker using the same pattern: context normalisation, a per-call counter, then a
                /// loop that only ends by returning the delegate's bool or by a handler throwing.
                /// </summary>
                private bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length,
                                                  global::System.Collections.Generic.Dictionary<string, string>
                                                       context__, bool explicitContext__)
                {
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // A non-twoway proxy fails here, since the bool reply could not come
                            // back to the caller.
                            checkTwowayOnly__(__iDasRequestDeviceGPS_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // The array reference and the other arguments are passed straight
                            // through to the delegate on every attempt. A retry therefore sends
                            // the same values again.
                            return del__.iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // Returning normally retries the whole call from the twoway check
                            // onward.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Shares cnt__ with earlier attempts of this same call.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context; the int result comes straight from the server.
                /// </summary>
                public int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime,
                                                   bool Emergency)
                {
                    return iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, null, false);
                }

                /// <summary>
                /// Overload with a context; explicitContext__ is true.
                /// </summary>
                public int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime,
                                                   bool Emergency,
                                                   global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, context__,
                                                   true);
                }

                /// <summary>
                /// Worker for the int-returning call. The loop's only normal exit is the return in
                /// the try block, so every caught failure either throws from its handler or repeats
                /// the request.
                /// </summary>
                private int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime,
                                                    bool Emergency,
                                                    global::System.Collections.Generic.Dictionary<string, string>
                                                         context__, bool explicitContext__)
                {
                    // An explicit null becomes the empty context; an implicit null is kept.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // The twoway check comes before getDelegate__, so a oneway proxy fails
                            // without touching any delegate.
                            checkTwowayOnly__(__iDasRequestDynamicGroup_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // Emergency, LimitTime and CallerID are forwarded unchanged. The int
                            // result goes back to the caller on the first attempt that succeeds.
                            return del__.iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency,
                                                                 context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // Handles the wrapped failure for the delegate that was in use; a
                            // normal return re-enters the loop.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Counter passed by reference, as in the other workers.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context.
                /// </summary>
                public bool iDasRevivalDevice(string ClientGuid, int DeviceID)
                {
                    return iDasRevivalDevice(ClientGuid, DeviceID, null, false);
                }

                /// <summary>
                /// Overload with a context; a null dictionary is treated as an explicit empty
                /// context.
                /// </summary>
                public bool iDasRevivalDevice(string ClientGuid, int DeviceID,
                                              global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasRevivalDevice(ClientGuid, DeviceID, context__, true);
                }

                /// <summary>
                /// Worker that follows the same loop, with the twoway check on every attempt.
                /// </summary>
                private bool iDasRevivalDevice(string ClientGuid, int DeviceID,
                                               global::System.Collections.Generic.Dictionary<string, string>
                                                    context__, bool explicitContext__)
                {
                    // Replaces only an explicit null context.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // The bool result needs a twoway proxy; if this check fails, delBase__
                            // is still null when the handlers run.
                            checkTwowayOnly__(__iDasRevivalDevice_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // The first attempt that succeeds returns and ends the loop.
                            return del__.iDasRevivalDevice(ClientGuid, DeviceID, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return from the handler retries the call.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // cnt__ lives for this call only and is reset on the next call.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context. DeviceCount and length are forwarded as given,
                /// without being checked against DeviceID or Message.
                /// </summary>
                public bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message,
                                            int messagetype, int length)
                {
                    return iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, null, false);
                }

                /// <summary>
                /// Overload with a context; passes explicitContext__ as true.
                /// </summary>
                public bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message,
                                            int messagetype, int length,
                                            global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, context__,
                                           true);
                }

                /// <summary>
                /// Worker for iDasSendMessage, using the same retry loop as the other
                /// value-returning calls.
                /// </summary>
                private bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message,
                                             int messagetype, int length,
                                             global::System.Collections.Generic.Dictionary<string, string>
                                                  context__, bool explicitContext__)
                {
                    // An explicit null becomes emptyContext_; an omitted context stays null.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // A proxy that is not twoway fails here, before any delegate is
                            // fetched.
                            checkTwowayOnly__(__iDasSendMessage_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // All six arguments and the context go to the delegate. The returned
                            // bool ends the loop.
                            return del__.iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length,
                                                         context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // If the handler returns, the same message is sent again on the next
                            // attempt.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Passes the shared counter by reference.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context; DeviceIDs is forwarded as the same array reference.
                /// </summary>
                public bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum)
                {
                    return iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, null, false);
                }

                /// <summary>
                /// Overload with an explicit context.
                /// </summary>
                public bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum,
                                                 global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, context__, true);
                }

                /// <summary>
                /// Worker for iDasSetDeviceChannel, with the same loop and exit rules as the other
                /// bool-returning workers.
                /// </summary>
                private bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum,
                                                  global::System.Collections.Generic.Dictionary<string, string>
                                                       context__, bool explicitContext__)
                {
                    // Replaces only an explicit null.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Requires a twoway proxy, since the operation returns a bool.
                            checkTwowayOnly__(__iDasSetDeviceChannel_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // The result goes back from inside the try, which ends the loop.
                            return del__.iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return means another attempt.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Keeps the attempt count across iterations of this call.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context. VideoSetting is passed through as an object
                /// reference, and the string result is returned unchanged.
                /// </summary>
                public string iDasStartVideo(string ClientGuid, int DeviceID,
                                             com.PelviLio.iDasDataType.VideoCapInfo VideoSetting)
                {
                    return iDasStartVideo(ClientGuid, DeviceID, VideoSetting, null, false);
                }

                /// <summary>
                /// Overload with a context; a null dictionary becomes the empty context in the
                /// worker.
                /// </summary>
                public string iDasStartVideo(string ClientGuid, int DeviceID,
                                             com.PelviLio.iDasDataType.VideoCapInfo VideoSetting,
                                             global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasStartVideo(ClientGuid, DeviceID, VideoSetting, context__, true);
                }

                /// <summary>
                /// Worker for the string-returning call, with the same retry loop.
                /// </summary>
                private string iDasStartVideo(string ClientGuid, int DeviceID,
                                              com.PelviLio.iDasDataType.VideoCapInfo VideoSetting,
                                              global::System.Collections.Generic.Dictionary<string, string>
                                                   context__, bool explicitContext__)
                {
                    // Only an explicit null context is replaced.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Fails before any delegate is fetched when the proxy cannot carry a
                            // reply.
                            checkTwowayOnly__(__iDasStartVideo_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // Whatever string the delegate returns, including null, is handed
                            // straight back to the caller.
                            return del__.iDasStartVideo(ClientGuid, DeviceID, VideoSetting, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // Returning normally retries with the same VideoSetting.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Passes the per-call counter by reference.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context; VideoSession is forwarded as given.
                /// </summary>
                public bool iDasStopVideo(string ClientGuid, string VideoSession)
                {
                    return iDasStopVideo(ClientGuid, VideoSession, null, false);
                }

                /// <summary>
                /// Overload with an explicit context.
                /// </summary>
                public bool iDasStopVideo(string ClientGuid, string VideoSession,
                                          global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasStopVideo(ClientGuid, VideoSession, context__, true);
                }

                /// <summary>
                /// Worker for iDasStopVideo, using the same loop: check, fetch a delegate, invoke,
                /// and return or retry.
                /// </summary>
                private bool iDasStopVideo(string ClientGuid, string VideoSession,
                                           global::System.Collections.Generic.Dictionary<string, string>
                                                context__, bool explicitContext__)
                {
                    // Normalises only an explicit null.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Twoway check on every attempt.
                            checkTwowayOnly__(__iDasStopVideo_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // Ends the loop with the delegate's bool.
                            return del__.iDasStopVideo(ClientGuid, VideoSession, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return repeats the request.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // The counter carries over between attempts.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context.
                /// </summary>
                public bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID)
                {
                    return iDasStopVoiceRecord(ClientGuid, VoiceRecID, null, false);
                }

                /// <summary>
                /// Overload with a context, flagged as explicit.
                /// </summary>
                public bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID,
                                                global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasStopVoiceRecord(ClientGuid, VoiceRecID, context__, true);
                }

                /// <summary>
                /// Worker for iDasStopVoiceRecord, with the same retry structure.
                /// </summary>
                private bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID,
                                                 global::System.Collections.Generic.Dictionary<string, string>
                                                      context__, bool explicitContext__)
                {
                    // An explicit null becomes emptyContext_.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // A non-twoway proxy fails here, leaving delBase__ null for the
                            // handlers.
                            checkTwowayOnly__(__iDasStopVoiceRecord_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // The first result that succeeds is returned.
                            return del__.iDasStopVoiceRecord(ClientGuid, VoiceRecID, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // If the handler returns, the loop tries again.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Counter shared with earlier attempts of this call.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context.
                /// </summary>
                public bool iDasUnLockChannel(string ClientGuid, int ChannelID)
                {
                    return iDasUnLockChannel(ClientGuid, ChannelID, null, false);
                }

                /// <summary>
                /// Overload with an explicit context.
                /// </summary>
                public bool iDasUnLockChannel(string ClientGuid, int ChannelID,
                                              global::System.Collections.Generic.Dictionary<string, string> context__)
                {
                    return iDasUnLockChannel(ClientGuid, ChannelID, context__, true);
                }

                /// <summary>
                /// Worker for iDasUnLockChannel, following the same loop.
                /// </summary>
                private bool iDasUnLockChannel(string ClientGuid, int ChannelID,
                                               global::System.Collections.Generic.Dictionary<string, string>
                                                    context__, bool explicitContext__)
                {
                    // Replaces only an explicit null context.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Requires a twoway proxy for the bool result.
                            checkTwowayOnly__(__iDasUnLockChannel_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // The return exits both the try and the loop.
                            return del__.iDasUnLockChannel(ClientGuid, ChannelID, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return from the handler leads to another attempt.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // cnt__ is passed by reference.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context. FileName and CallTime are sent as plain strings,
                /// with no parsing or validation here.
                /// </summary>
                public bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID,
                                                       string CallTime)
                {
                    return iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, null, false);
                }

                /// <summary>
                /// Overload with a context; passes explicitContext__ as true.
                /// </summary>
                public bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID,
                                                       string CallTime,
                                                       global::System.Collections.Generic.Dictionary<string, string>
                                                            context__)
                {
                    return iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, context__, true);
                }

                /// <summary>
                /// Worker for iDasVoiceFileUploadRequest, using the same retry loop.
                /// </summary>
                private bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID,
                                                        string CallTime,
                                                        global::System.Collections.Generic.Dictionary<string, string>
                                                             context__, bool explicitContext__)
                {
                    // Only an explicit null becomes the empty context.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Twoway check before the delegate is fetched.
                            checkTwowayOnly__(__iDasVoiceFileUploadRequest_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // Returns the delegate's bool, which ends the loop.
                            return del__.iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime,
                                                                    context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return repeats the request with the same arguments.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Keeps the per-call attempt count.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Overload without a context. BeginTime and EndTime are forwarded as strings; the
                /// server returns an array of records.
                /// </summary>
                public com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID,
                                                                                        int CallerID, string BeginTime,
                                                                                        string EndTime, int callType)
                {
                    return iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, null,
                                                  false);
                }

                /// <summary>
                /// Overload with an explicit context.
                /// </summary>
                public com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID,
                                                                                        int CallerID, string BeginTime,
                                                                                        string EndTime, int callType,
                                                                                        global::System.Collections.
                                                                                             Generic.Dictionary
                                                                                             <string, string>
                                                                                             context__)
                {
                    return iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, context__,
                                                  true);
                }

                /// <summary>
                /// Worker for the array-returning query, using the same loop as the scalar workers.
                /// </summary>
                private com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID,
                                                                                         int CallerID, string BeginTime,
                                                                                         string EndTime, int callType,
                                                                                         global::System.Collections.
                                                                                              Generic.Dictionary
                                                                                              <string, string>
                                                                                              context__,
                                                                                         bool explicitContext__)
                {
                    // An explicit null is replaced; an omitted context stays null.
                    if (explicitContext__ && context__ == null)
                    {
                        context__ = Ice.ObjectPrxHelperBase.emptyContext_;
                    }
                    int cnt__ = 0;
                    while (true)
                    {
                        global::Ice.ObjectDel_ delBase__ = null;
                        try
                        {
                            // Requires a twoway proxy, since the array comes back in the reply.
                            checkTwowayOnly__(__iDasVoiceRecordRequest_name);
                            delBase__ = getDelegate__(false);
                            iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                            // The array reference from the delegate is returned as is, including
                            // null or an empty array.
                            return del__.iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime,
                                                                callType, context__);
                        }
                        catch (IceInternal.LocalExceptionWrapper ex__)
                        {
                            // A normal return from the handler retries the query.
                            handleExceptionWrapper__(delBase__, ex__);
                        }
                        catch (Ice.LocalException ex__)
                        {
                            // Passes the shared counter by reference.
                            handleException__(delBase__, ex__, true, ref cnt__);
                        }
                    }
                }

                /// <summary>
                /// Typed form without a context or callback. The caller can attach typed callbacks
                /// to the returned result afterwards.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> begin_iDasAlarmReport(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                    string Parameter)
                {
                    return begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, null, false, null, null);
                }

                /// <summary>
                /// Typed form with a context; a null ctx__ still counts as explicit.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> begin_iDasAlarmReport(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                    string Parameter, global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped form: the AsyncCallback is attached before sending, and the cookie is
                /// stored on the outgoing object.
                /// </summary>
                public global::Ice.AsyncResult begin_iDasAlarmReport(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                    string Parameter, global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Untyped form with both a context and a callback; all four public begin_
                /// overloads reach the private one below.
                /// </summary>
                public global::Ice.AsyncResult begin_iDasAlarmReport(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                    string Parameter, global::System.Collections.Generic.Dictionary<string, string> ctx__,
                    global::Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Finishes an iDasAlarmReport call started by begin_. Blocks until the reply
                /// arrives, then reads the bool from the reply stream.
                /// </summary>
                public bool end_iDasAlarmReport(global::Ice.AsyncResult r__)
                {
                    // Any AsyncResult that is not an OutgoingAsync causes an InvalidCastException
                    // here.
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Checks that r__ belongs to this proxy and to iDasAlarmReport before its
                    // reply is read.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasAlarmReport_name);
                    bool ret__;
                    // A false result from wait__ means the reply holds a user exception rather
                    // than a return value.
                    if (!outAsync__.wait__())
                    {
                        try
                        {
                            // Rethrows the user exception that was carried in the reply.
                            outAsync__.throwUserException__();
                        }
                        catch (Ice.UserException ex__)
                        {
                            // Any user exception is wrapped in UnknownUserException, keeping its
                            // Ice name and the original as the inner exception.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    // Reads the single bool inside the reply encapsulation. The start/read/end
                    // order must match how the reply was written.
                    IceInternal.BasicStream is__ = outAsync__.istr__;
                    is__.startReadEncaps();
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Shared body of the begin_ overloads. It builds a twoway outgoing request, writes
                /// the arguments, and sends them.
                /// </summary>
                private global::Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> begin_iDasAlarmReport(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                    string Parameter, global::System.Collections.Generic.Dictionary<string, string> ctx__,
                    bool explicitContext__,
                    global::Ice.AsyncCallback cb__, object cookie__)
                {
                    // Rejects proxies that cannot deliver the bool reply, before any request
                    // object is created.
                    checkAsyncTwowayOnly__(__iDasAlarmReport_name);
                    // iDasAlarmReport_completed__ is registered as the completion handler, and
                    // cookie__ is stored with the request.
                    IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasAlarmReport> outAsync__ = new
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasAlarmReport>(this,
                                                                                             __iDasAlarmReport_name,
                                                                                             iDasAlarmReport_completed__,
                                                                                             cookie__);
                    // The untyped callback is attached before send__, so it is already registered
                    // when the request goes out.
                    if (cb__ != null)
                    {
                        outAsync__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Sets up the request with Normal operation mode and the context.
                        // explicitContext__ tells prepare__ whether ctx__ came from the caller.
                        outAsync__.prepare__(__iDasAlarmReport_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = outAsync__.ostr__;
                        // Arguments must be written in the order the server reads them:
                        // ClientGuid, AlarmType, DeviceID, Parameter. The enum goes on the wire as
                        // a byte.
                        os__.writeString(ClientGuid);
                        os__.writeByte((byte)AlarmType, 10);
                        os__.writeInt(DeviceID);
                        os__.writeString(Parameter);
                        // Closes the parameter encapsulation; it must follow the last write and
                        // come before send__.
                        os__.endWriteEncaps();
                        outAsync__.send__(true);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        // Local failures while writing or sending are stored on the result instead
                        // of thrown. begin_ still returns, and the error appears through the
                        // callbacks or end_iDasAlarmReport.
                        outAsync__.exceptionAsync__(ex__);
                    }
                    return outAsync__;
                }

                /// <summary>
                /// Completion handler that turns the raw result into typed callbacks: the bool goes
                /// to cb__, and any Ice exception goes to excb__.
                /// </summary>
                private void iDasAlarmReport_completed__(global::Ice.AsyncResult r__,
                                                         Callback_iDasServer_iDasAlarmReport
                                                             cb__, global::Ice.ExceptionCallback excb__)
                {
                    bool ret;
                    try
                    {
                        // end_iDasAlarmReport throws for both local failures and wrapped user
                        // exceptions, so both take the exception path.
                        ret = end_iDasAlarmReport(r__);
                    }
                    catch (global::Ice.Exception ex__)
                    {
                        if (excb__ != null)
                        {
                            excb__(ex__);
                        }
                        // Returning here keeps cb__ from running after a failure. With no excb__,
                        // the exception is dropped.
                        return;
                    }
                    if (cb__ != null)
                    {
                        // On success, cb__ gets the bool if a response callback was supplied.
                        cb__(ret);
                    }
                }

                /// <summary>
                /// Older callback-object style without a context. Failures, including a non-twoway
                /// proxy, are reported through cb__ instead of being thrown. Returns whether the
                /// request was sent synchronously.
                /// </summary>
                public bool iDasAlarmReport_async(AMI_iDasServer_iDasAlarmReport cb__, string ClientGuid,
                                                  com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                                                  string Parameter)
                {
                    global::Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> result__;
                    try
                    {
                        // The twoway check runs before begin_, so the TwowayOnlyException can be
                        // turned into a failed result below.
                        checkTwowayOnly__(__iDasAlarmReport_name);
                        result__ = begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter);
                    }
                    catch (Ice.TwowayOnlyException ex__)
                    {
                        // Builds a result that has already failed, so the check's exception
                        // reaches cb__.exception__ the same way a transport failure would.
                        result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasAlarmReport>(
                            this, __iDasAlarmReport_name, iDasAlarmReport_completed__, null);
                        ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    // The response and exception methods of cb__ are hooked to the result after it
                    // exists, whichever path produced it.
                    result__.whenCompleted(
                        new Callback_iDasServer_iDasAlarmReport(cb__.response__),
                        new Ice.ExceptionCallback(cb__.exception__));
                    // A sent notification is registered only when cb__ also implements
                    // AMISentCallback.
                    if (cb__ is Ice.AMISentCallback)
                    {
                        result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
                    }
                    return result__.sentSynchronously();
                }

                /// <summary>
                /// Same as the overload above, but forwards ctx__ to the begin_ overload that marks
                /// the context as explicit.
                /// </summary>
                public bool iDasAlarmReport_async(AMI_iDasServer_iDasAlarmReport cb__, string ClientGuid,
                                                  com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID,
                                                  string Parameter,
                                                  global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    global::Ice.AsyncResult<Callback_iDasServer_iDasAlarmReport> result__;
                    try
                    {
                        // Checked here so that a non-twoway proxy produces a failed result rather
                        // than an exception thrown to the caller.
                        checkTwowayOnly__(__iDasAlarmReport_name);
                        result__ = begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, ctx__);
                    }
                    catch (Ice.TwowayOnlyException ex__)
                    {
                        // Failed result whose exception is delivered through the callbacks
                        // registered next.
                        result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasAlarmReport>(
                            this, __iDasAlarmReport_name, iDasAlarmReport_completed__, null);
                        ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    // Registered on both success and failure paths.
                    result__.whenCompleted(
                        new Callback_iDasServer_iDasAlarmReport(cb__.response__),
                        new Ice.ExceptionCallback(cb__.exception__));
                    // The sent callback is attached only for callback objects that implement
                    // AMISentCallback.
                    if (cb__ is Ice.AMISentCallback)
                    {
                        result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
                    }
                    return result__.sentSynchronously();
                }

                /// <summary>
                /// Typed form without a context or callback for the void iDasChannelUpdate.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> begin_iDasChannelUpdate(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo)
                {
                    return begin_iDasChannelUpdate(ClientGuid, deviceInfo, null, false, null, null);
                }

                /// <summary>
                /// Typed form with a context, marked explicit.
                /// </summary>
                public global::Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> begin_iDasChannelUpdate(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo,
                    global::System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_iDasChannelUpdate(ClientGuid, deviceInfo, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped form with an AsyncCallback and a cookie, and no context.
                /// </summary>
                public global::Ice.AsyncResult begin_iDasChannelUpdate(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, global::Ice.AsyncCallback cb__,
                    object cookie__)
                {
                    return begin_iDasChannelUpdate(ClientGuid, deviceInfo, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Untyped form with a context, a callback and a cookie.
                /// </summary>
                public global::Ice.AsyncResult begin_iDasChannelUpdate(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo,
                    global::System.Collections.Generic.Dictionary<string, string> ctx__, global::Ice.AsyncCallback cb__,
                    object cookie__)
                {
                    return begin_iDasChannelUpdate(ClientGuid, deviceInfo, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// The void operation has no reply value to read, so the base end__ does the
                /// waiting and checks the operation name.
                /// </summary>
                public void end_iDasChannelUpdate(global::Ice.AsyncResult r__)
                {
                    end__(r__, __iDasChannelUpdate_name);
                }

                /// <summary>
                /// Shared body of the iDasChannelUpdate begin_ overloads. The request is oneway, so
                /// no twoway check is made and no reply is read.
                /// </summary>
                private global::Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> begin_iDasChannelUpdate(
                    string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo,
                    global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__,
                    global::Ice.AsyncCallback cb__, object cookie__)
                {
                    // iDasChannelUpdate_completed__ is registered as the completion handler, and
                    // the cookie is kept with the request.
                    IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasChannelUpdate> outAsync__ = new
                        IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasChannelUpdate>(this,
                                                                                               __iDasChannelUpdate_name,
                                                                                               iDasChannelUpdate_completed__,
                                                                                               cookie__);
                    // Attached before sending, as in begin_iDasAlarmReport.
                    if (cb__ != null)
                    {
                        outAsync__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Normal operation mode, with the context marked as explicit or not.
                        outAsync__.prepare__(__iDasChannelUpdate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = outAsync__.ostr__;
                        os__.writeString(ClientGuid);
                        // A null deviceInfo is replaced by a default iDasChannelInfo. The stream
                        // still holds a complete struct, and the server receives default field
                        // values.
                        if (deviceInfo == null)
                        {
                            com.PelviLio.iDasDataType.iDasChannelInfo tmp__ = new
                                com.PelviLio.iDasDataType.iDasChannelInfo();
                            tmp__.write__(os__);
                        }
                        else
                        {
                            deviceInfo.write__(os__);
                        }
                        // Closes the parameter encapsulation before sending.
                        os__.endWriteEncaps();
                        outAsync__.send__(true);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        // Send and marshaling failures go onto the result instead of being thrown
                        // from begin_.
                        outAsync__.exceptionAsync__(ex__);
                    }
                    return outAsync__;
                }

                /// <summary>
                /// Completion handler for the oneway call. There is no result to pass on, so it
                /// only invokes the typed callback when one is registered.
                /// </summary>
                private void iDasChannelUpdate_completed__(Callback_iDasServer_iDasChannelUpdate cb__)
                {
                    if (cb__ != null)
                    {
                        cb__();
                    }
                }
            }
        }
    }
}
