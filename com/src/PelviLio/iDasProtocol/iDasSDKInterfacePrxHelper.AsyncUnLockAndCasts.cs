/*
 * Client-side helper for the iDasSDKInterface Ice proxy: it starts and finishes asynchronous
 * channel-unlock calls, adapts stop-video calls to the older AMI callback objects, converts
 * generic proxies to the typed interface, and reads and writes such proxies on a stream. The four
 * public begin_SDKUnLockChannel overloads all funnel into one private overload, which marshals the
 * channel id and sends a two-way request. end_SDKUnLockChannel waits for the reply and reads its
 * bool, and SDKUnLockChannel_completed__ routes that bool or the failure to typed callbacks. The
 * casts differ in whether they ask the server to confirm the type through ice_isA before wrapping.
 */
namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
            public sealed partial class iDasSDKInterfacePrxHelper : Ice.ObjectPrxHelperBase, iDasSDKInterfacePrx
            {
                /// <summary>
                /// Passes false for explicitContext__ and a null context, so the request is
                /// prepared without a caller-supplied context.
                /// </summary>
                public Ice.AsyncResult begin_SDKUnLockChannel(int ChannelID, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKUnLockChannel(ChannelID, null, false, cb__, cookie__);
                }

                /// <summary>
                /// The returned typed result lets callers attach
                /// Callback_iDasSDKInterface_SDKUnLockChannel delegates, which receive the bool
                /// reply through SDKUnLockChannel_completed__.
                /// </summary>
                public Ice.AsyncResult<Callback_iDasSDKInterface_SDKUnLockChannel> begin_SDKUnLockChannel(int ChannelID)
                {
                    return begin_SDKUnLockChannel(ChannelID, null, false, null, null);
                }

                /// <summary>
                /// Passes true for explicitContext__ even when ctx__ is null, marking the context
                /// as supplied by the caller.
                /// </summary>
                public Ice.AsyncResult begin_SDKUnLockChannel(int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_SDKUnLockChannel(ChannelID, ctx__, true, cb__, cookie__);
                }

                public Ice.AsyncResult<Callback_iDasSDKInterface_SDKUnLockChannel> begin_SDKUnLockChannel(int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_SDKUnLockChannel(ChannelID, ctx__, true, null, null);
                }

                /// <summary>
                /// r__ must come from begin_SDKUnLockChannel on this proxy, which check__ verifies
                /// against the operation name. wait__ blocks until the call finishes. A false
                /// result means the reply holds a user exception, and any such exception is
                /// rethrown wrapped in UnknownUserException under its Ice name.
                /// </summary>
                public bool end_SDKUnLockChannel(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKUnLockChannel_name);
                    if(!outAsync__.wait__())
                    {
                        try
                        {
                            outAsync__.throwUserException__();
                        }
                        catch(Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    bool ret__;
                    // The reply encapsulation holds exactly one bool. startReadEncaps and
                    // endReadEncaps must bracket that read in this order.
                    IceInternal.BasicStream inS__ = outAsync__.istr__;
                    inS__.startReadEncaps();
                    ret__ = inS__.readBool();
                    inS__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Single worker behind all the public begin overloads. checkAsyncTwowayOnly__ runs
                /// first because a bool reply is required, so proxies that cannot receive replies
                /// are rejected before anything is sent.
                /// </summary>
                private Ice.AsyncResult<Callback_iDasSDKInterface_SDKUnLockChannel> begin_SDKUnLockChannel(int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
                {
                    checkAsyncTwowayOnly__(__SDKUnLockChannel_name);
                    IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKUnLockChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKUnLockChannel>(this, __SDKUnLockChannel_name, SDKUnLockChannel_completed__, cookie__);
                    // The untyped AsyncCallback is attached only when one is given. Typed
                    // callbacks are added by the caller on the returned result.
                    if(cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // prepare__ opens the request's out encapsulation. ChannelID is then
                        // written as an int and the encapsulation is closed before send__.
                        result__.prepare__(__SDKUnLockChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.ostr__;
                        os__.writeInt(ChannelID);
                        os__.endWriteEncaps();
                        result__.send__(true);
                    }
                    catch(Ice.LocalException ex__)
                    {
                        // Local failures while preparing or sending are not thrown to the caller.
                        // They are stored on the result and surface later from
                        // end_SDKUnLockChannel or the exception callback.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Completion handler passed to the outgoing call. It obtains the bool through
                /// end_SDKUnLockChannel. Any Ice.Exception goes to excb__ when one is set and is
                /// otherwise dropped. The response callback runs only after a successful read.
                /// </summary>
                private void SDKUnLockChannel_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKUnLockChannel cb__, Ice.ExceptionCallback excb__)
                {
                    bool ret__;
                    try
                    {
                        ret__ = end_SDKUnLockChannel(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Adapts an AMI callback object onto begin_SDKStopVideo. cb__ is dereferenced
                /// unconditionally, so it must not be null. The return value reports whether the
                /// request was sent synchronously.
                /// </summary>
                public bool SDKStopVideo_async(AMI_iDasSDKInterface_SDKStopVideo cb__, string ClientGuid, string VideoSession)
                {
                    Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> result__;
                    try
                    {
                        checkTwowayOnly__(__SDKStopVideo_name);
                        result__ = begin_SDKStopVideo(ClientGuid, VideoSession);
                    }
                    catch(Ice.TwowayOnlyException ex__)
                    {
                        // On a proxy that is not two-way, the exception is not thrown to the
                        // caller. Instead, a result is built without sending anything and is
                        // failed with that exception, so the failure still reaches
                        // cb__.exception__.
                        result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStopVideo>(this, __SDKStopVideo_name, SDKStopVideo_completed__, null);
                        ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    result__.whenCompleted(cb__.response__, cb__.exception__);
                    // sent__ is registered only for callback objects that also implement
                    // Ice.AMISentCallback.
                    if(cb__ is Ice.AMISentCallback)
                    {
                        result__.whenSent(cb__.sent__);
                    }
                    return result__.sentSynchronously();
                }

                /// <summary>
                /// Same flow as the overload above, with ctx__ forwarded to begin_SDKStopVideo.
                /// </summary>
                public bool SDKStopVideo_async(AMI_iDasSDKInterface_SDKStopVideo cb__, string ClientGuid, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> result__;
                    try
                    {
                        checkTwowayOnly__(__SDKStopVideo_name);
                        result__ = begin_SDKStopVideo(ClientGuid, VideoSession, ctx__);
                    }
                    catch(Ice.TwowayOnlyException ex__)
                    {
                        result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStopVideo>(this, __SDKStopVideo_name, SDKStopVideo_completed__, null);
                        ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
                    }
                    result__.whenCompleted(cb__.response__, cb__.exception__);
                    if(cb__ is Ice.AMISentCallback)
                    {
                        result__.whenSent(cb__.sent__);
                    }
                    return result__.sentSynchronously();
                }

                /// <summary>
                /// Mirrors SDKUnLockChannel_completed__, taking the bool from end_SDKStopVideo and
                /// handling exceptions the same way.
                /// </summary>
                private void SDKStopVideo_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKStopVideo cb__, Ice.ExceptionCallback excb__)
                {
                    bool ret__;
                    try
                    {
                        ret__ = end_SDKStopVideo(r__);
                    }
                    catch(Ice.Exception ex__)
                    {
                        if(excb__ != null)
                        {
                            excb__(ex__);
                        }
                        return;
                    }
                    if(cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// Returns null for null input. A proxy that is already iDasSDKInterfacePrx is
                /// returned as is, with no remote call. Any other proxy triggers an ice_isA round
                /// trip: if the server confirms the type id, the proxy is copied into a new helper;
                /// otherwise the result is null.
                /// </summary>
                public static iDasSDKInterfacePrx checkedCast(Ice.ObjectPrx b)
                {
                    if(b == null)
                    {
                        return null;
                    }
                    iDasSDKInterfacePrx d = b as iDasSDKInterfacePrx;
                    if(d == null && b.ice_isA("::com::PelviLio::iDasProtocol::iDasSDKInterface"))
                    {
                        iDasSDKInterfacePrxHelper h = new iDasSDKInterfacePrxHelper();
                        h.copyFrom__(b);
                        d = h;
                    }
                    return d;
                }

                /// <summary>
                /// ctx is used only for the ice_isA request.
                /// </summary>
                public static iDasSDKInterfacePrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
                {
                    if(b == null)
                    {
                        return null;
                    }
                    iDasSDKInterfacePrx d = b as iDasSDKInterfacePrx;
                    if(d == null && b.ice_isA("::com::PelviLio::iDasProtocol::iDasSDKInterface", ctx))
                    {
                        iDasSDKInterfacePrxHelper h = new iDasSDKInterfacePrxHelper();
                        h.copyFrom__(b);
                        d = h;
                    }
                    return d;
                }

                /// <summary>
                /// Always makes the remote ice_isA check, even when b is already typed, because the
                /// facet proxy is a different target. A missing facet is caught and yields null
                /// rather than an exception.
                /// </summary>
                public static iDasSDKInterfacePrx checkedCast(Ice.ObjectPrx b, string f)
                {
                    if(b == null)
                    {
                        return null;
                    }
                    Ice.ObjectPrx bb = b.ice_facet(f);
                    try
                    {
                        if(bb.ice_isA("::com::PelviLio::iDasProtocol::iDasSDKInterface"))
                        {
                            iDasSDKInterfacePrxHelper h = new iDasSDKInterfacePrxHelper();
                            h.copyFrom__(bb);
                            return h;
                        }
                    }
                    catch(Ice.FacetNotExistException)
                    {
                    }
                    return null;
                }

                public static iDasSDKInterfacePrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
                {
                    if(b == null)
                    {
                        return null;
                    }
                    Ice.ObjectPrx bb = b.ice_facet(f);
                    try
                    {
                        if(bb.ice_isA("::com::PelviLio::iDasProtocol::iDasSDKInterface", ctx))
                        {
                            iDasSDKInterfacePrxHelper h = new iDasSDKInterfacePrxHelper();
                            h.copyFrom__(bb);
                            return h;
                        }
                    }
                    catch(Ice.FacetNotExistException)
                    {
                    }
                    return null;
                }

                /// <summary>
                /// Makes no remote call and performs no type check. Any non-null proxy not already
                /// typed is wrapped by copying it into a new helper.
                /// </summary>
                public static iDasSDKInterfacePrx uncheckedCast(Ice.ObjectPrx b)
                {
                    if(b == null)
                    {
                        return null;
                    }
                    iDasSDKInterfacePrx d = b as iDasSDKInterfacePrx;
                    if(d == null)
                    {
                        iDasSDKInterfacePrxHelper h = new iDasSDKInterfacePrxHelper();
                        h.copyFrom__(b);
                        d = h;
                    }
                    return d;
                }

                /// <summary>
                /// Always returns a new helper for the facet proxy, without checking that the facet
                /// exists or has this type.
                /// </summary>
                public static iDasSDKInterfacePrx uncheckedCast(Ice.ObjectPrx b, string f)
                {
                    if(b == null)
                    {
                        return null;
                    }
                    Ice.ObjectPrx bb = b.ice_facet(f);
                    iDasSDKInterfacePrxHelper h = new iDasSDKInterfacePrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }

                /// <summary>
                /// Supplies the interface-specific delegate classes the base helper uses to carry
                /// out invocations.
                /// </summary>
                protected override Ice.ObjectDelM_ createDelegateM__()
                {
                    return new iDasSDKInterfaceDelM_();
                }

                protected override Ice.ObjectDelD_ createDelegateD__()
                {
                    return new iDasSDKInterfaceDelD_();
                }
        
                /// <summary>
                /// The proxy is written through the stream's generic proxy encoding.
                /// </summary>
                public static void write__(IceInternal.BasicStream os__, iDasSDKInterfacePrx v__)
                {
                    os__.writeProxy(v__);
                }

                /// <summary>
                /// A null proxy read from the stream becomes null. Otherwise the proxy is wrapped
                /// without a type check, as uncheckedCast does.
                /// </summary>
                public static iDasSDKInterfacePrx read__(IceInternal.BasicStream is__)
                {
                    Ice.ObjectPrx proxy = is__.readProxy();
                    if(proxy != null)
                    {
                        iDasSDKInterfacePrxHelper result = new iDasSDKInterfacePrxHelper();
                        result.copyFrom__(proxy);
                        return result;
                    }
                    return null;
                }
            }
        }
    }
}
