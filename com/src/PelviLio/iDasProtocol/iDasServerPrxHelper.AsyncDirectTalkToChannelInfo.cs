/*
 * Client-side asynchronous calls for five operations of the iDas server over Ice, written as part
 * of the proxy helper. Each operation follows the same path. The public begin_ overloads pick
 * whether a context dictionary and an AsyncCallback are supplied and forward to one private
 * begin_, which marshals the arguments and sends the request. When the reply arrives, the result
 * runs the matching completed__ method, which calls end_ to unmarshal the return value or raise
 * the failure and then calls the user's typed callbacks. The _async methods adapt the older AMI
 * callback objects onto the begin_ path, and end_ must receive a result from the matching begin_
 * on this same proxy.
 */
namespace com.PelviLio.iDasProtocol
{
public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
{
    #region Asynchronous operations
    /// <summary>
    /// This overload sets explicitContext to true whenever the dictionary parameter is used, so a
    /// null ctx__ still counts as an explicit context and does not fall back to the proxy's default
    /// context. It returns the typed result so whenCompleted callbacks can be chained onto it.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallRequest> begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, ctx__, true, null, null);
    }

    /// <summary>
    /// Uses no context, so explicitContext is false. The result fires cb__ on completion and keeps
    /// cookie__ so the callback can read it back from the result.
    /// </summary>
    public Ice.AsyncResult begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Combines an explicit context with a generic AsyncCallback. Only the public signatures differ
    /// between these overloads; the wire request is identical.
    /// </summary>
    public Ice.AsyncResult begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// check__ rejects a result that came from another proxy or another operation, so only results
    /// from begin_iDasDirectTalkCallRequest on this proxy are accepted. The call blocks in wait__
    /// until a reply or a failure is present.
    /// </summary>
    public bool end_iDasDirectTalkCallRequest(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasDirectTalkCallRequest_name);
        // wait__ returns false when the reply carries a user exception. This operation handles
        // none, so any user exception is wrapped as UnknownUserException, with its Ice name and
        // the original exception kept inside. Local failures stored by the private begin_ also
        // surface from this call.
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
        // The reply body is one encapsulated bool. The read has to mirror exactly what the server
        // writes, or the encapsulation bounds check in endReadEncaps fails.
        bool ret__;
        {
            IceInternal.BasicStream inS__ = outAsync__.istr__;
            inS__.startReadEncaps();
            ret__ = inS__.readBool();
            inS__.endReadEncaps();
        }
        return ret__;
    }

    /// <summary>
    /// All four public overloads end here. The method builds the outgoing request, registers the
    /// optional generic callback, writes the parameters and starts the send.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallRequest> begin_iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // A reply is needed, so a proxy that cannot receive one makes this throw synchronously to
        // the begin_ caller. No result object exists yet, so this failure is never routed to end_.
        checkAsyncTwowayOnly__(__iDasDirectTalkCallRequest_name);
        // The result stores iDasDirectTalkCallRequest_completed__, and that method is how the
        // typed callbacks later registered with whenCompleted receive the return value.
        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallRequest> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallRequest>(this, __iDasDirectTalkCallRequest_name, iDasDirectTalkCallRequest_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // prepare__ writes the request header and opens the parameter encapsulation that
            // endWriteEncaps closes. The writes in between are read back by position on the
            // server, so their order and types must not change.
            result__.prepare__(__iDasDirectTalkCallRequest_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.writeString(ClientGuid);
            // CallType goes on the wire as a single byte produced by a cast of the enum, so its
            // values must fit in one byte.
            os__.writeByte((byte)CallType, 5);
            os__.writeIntSeq(CallID);
            os__.writeInt(CallerID);
            os__.writeString(SessionID);
            os__.writeInt(ChannelID);
            os__.writeBool(SipCall);
            os__.writeBool(FullDuplex);
            os__.endWriteEncaps();
            // The request leaves here. From this point on, completion is reported through the
            // result and not through this method's return.
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Local failures during marshalling or sending do not escape begin_. They are stored
            // in the result, so the caller sees them from end_ or from the exception callback.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// The result invokes this method when it completes. end_ either yields the bool or throws; on
    /// an Ice exception only excb__ runs, and the early return keeps the response callback from
    /// running. A null callback simply drops that outcome.
    /// </summary>
    private void iDasDirectTalkCallRequest_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasDirectTalkCallRequest cb__, Ice.ExceptionCallback excb__)
    {
        bool ret__;
        try
        {
            ret__ = end_iDasDirectTalkCallRequest(r__);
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
    /// Adapts an AMI callback object onto the begin_ path without a context. cb__ must not be null,
    /// because its members are dereferenced below.
    /// </summary>
    public bool iDasDirectTalkCallRequest_async(AMI_iDasServer_iDasDirectTalkCallRequest cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallRequest> r__;
        try
        {
            // checkTwowayOnly__ throws TwowayOnlyException for a proxy that cannot get a reply.
            // The catch builds a result that has already failed, so the error reaches
            // cb__.exception__ through whenCompleted and is not thrown to the caller.
            checkTwowayOnly__(__iDasDirectTalkCallRequest_name);
            r__ = begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex);
        }
        catch(Ice.TwowayOnlyException ex__)
        {
            r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallRequest>(this, __iDasDirectTalkCallRequest_name, iDasDirectTalkCallRequest_completed__, null);
            ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
        }
        // The response and exception methods of the AMI object are wrapped as the typed callbacks.
        // On the success path, end_ runs inside iDasDirectTalkCallRequest_completed__ before
        // either of them is called.
        r__.whenCompleted(new Callback_iDasServer_iDasDirectTalkCallRequest(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        // sent__ is registered only when the object also implements AMISentCallback. Other
        // callback objects get no notice that the request was sent.
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        // The return value is whether the request was sent synchronously during the call; it does
        // not tell whether the call succeeded.
        return r__.sentSynchronously();
    }

    /// <summary>
    /// Same as the adapter above, but it forwards ctx__, so the context counts as explicit even
    /// when ctx__ is null.
    /// </summary>
    public bool iDasDirectTalkCallRequest_async(AMI_iDasServer_iDasDirectTalkCallRequest cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallRequest> r__;
        try
        {
            checkTwowayOnly__(__iDasDirectTalkCallRequest_name);
            r__ = begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, ctx__);
        }
        catch(Ice.TwowayOnlyException ex__)
        {
            r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallRequest>(this, __iDasDirectTalkCallRequest_name, iDasDirectTalkCallRequest_completed__, null);
            ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
        }
        r__.whenCompleted(new Callback_iDasServer_iDasDirectTalkCallRequest(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    public Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
    {
        // The context-free overload of the response call passes explicitContext as false, so the
        // proxy's own context applies.
        return begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        // Passing the dictionary sets explicitContext to true, which follows the same rule as the
        // request overloads.
        return begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Same checks as end_iDasDirectTalkCallRequest: the result must come from this proxy and this
    /// operation, user exceptions become UnknownUserException, and the reply is a single bool.
    /// </summary>
    public bool end_iDasDirectTalkCallResponse(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasDirectTalkCallResponse_name);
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
        {
            IceInternal.BasicStream inS__ = outAsync__.istr__;
            inS__.startReadEncaps();
            ret__ = inS__.readBool();
            inS__.endReadEncaps();
        }
        return ret__;
    }

    /// <summary>
    /// Parameter order on the wire is ClientGuid, CallID, CallerID, SessionID, Result and
    /// ChannelID. Here ChannelID comes last, while in the request call it comes before the two
    /// flags, so the two layouts cannot be swapped.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> begin_iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Needs a reply, so a proxy that cannot receive one throws here synchronously, before any
        // result object exists.
        checkAsyncTwowayOnly__(__iDasDirectTalkCallResponse_name);
        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallResponse> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallResponse>(this, __iDasDirectTalkCallResponse_name, iDasDirectTalkCallResponse_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__iDasDirectTalkCallResponse_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.writeString(ClientGuid);
            os__.writeIntSeq(CallID);
            os__.writeInt(CallerID);
            os__.writeString(SessionID);
            os__.writeBool(Result);
            os__.writeInt(ChannelID);
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Marshalling or send failures are kept in the result and reported from
            // end_iDasDirectTalkCallResponse.
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// On an exception, only excb__ runs and the method returns; otherwise cb__ receives the bool.
    /// A null callback drops that outcome.
    /// </summary>
    private void iDasDirectTalkCallResponse_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasDirectTalkCallResponse cb__, Ice.ExceptionCallback excb__)
    {
        bool ret__;
        try
        {
            ret__ = end_iDasDirectTalkCallResponse(r__);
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
    /// The TwowayOnlyException from the check is turned into a failed result, so it reaches
    /// cb__.exception__ and is not thrown to the caller.
    /// </summary>
    public bool iDasDirectTalkCallResponse_async(AMI_iDasServer_iDasDirectTalkCallResponse cb__, string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> r__;
        try
        {
            checkTwowayOnly__(__iDasDirectTalkCallResponse_name);
            r__ = begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID);
        }
        catch(Ice.TwowayOnlyException ex__)
        {
            r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallResponse>(this, __iDasDirectTalkCallResponse_name, iDasDirectTalkCallResponse_completed__, null);
            ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
        }
        r__.whenCompleted(new Callback_iDasServer_iDasDirectTalkCallResponse(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    /// <summary>
    /// Same adapter, with an explicit context forwarded.
    /// </summary>
    public bool iDasDirectTalkCallResponse_async(AMI_iDasServer_iDasDirectTalkCallResponse cb__, string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasDirectTalkCallResponse> r__;
        try
        {
            checkTwowayOnly__(__iDasDirectTalkCallResponse_name);
            r__ = begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, ctx__);
        }
        catch(Ice.TwowayOnlyException ex__)
        {
            r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDirectTalkCallResponse>(this, __iDasDirectTalkCallResponse_name, iDasDirectTalkCallResponse_completed__, null);
            ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
        }
        r__.whenCompleted(new Callback_iDasServer_iDasDirectTalkCallResponse(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    /// <summary>
    /// GPS update overloads. Leaving out the context passes explicitContext as false, and supplying
    /// one passes true.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo)
    {
        return begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// The operation returns nothing. end__ does the proxy and operation check and the wait, and
    /// rethrows any stored failure.
    /// </summary>
    public void end_iDasGPSUpdate(Ice.AsyncResult r__)
    {
        end__(r__, __iDasGPSUpdate_name);
    }

    /// <summary>
    /// There is no two-way check and the result is a OnewayOutgoingAsync, so this call also goes
    /// through on proxies that cannot receive a reply.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> begin_iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasGPSUpdate> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasGPSUpdate>(this, __iDasGPSUpdate_name, iDasGPSUpdate_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__iDasGPSUpdate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.writeString(ClientGuid);
            os__.writeInt(DeviceID);
            // A null GInfo is replaced by a newly constructed default struct. The stream therefore
            // always holds a complete struct, and the server gets default field values instead of
            // a missing one.
            if(GInfo == null)
            {
                com.PelviLio.iDasDataType.iDasGPSInfo tmp__ = new com.PelviLio.iDasDataType.iDasGPSInfo();
                tmp__.write__(os__);
            }
            else
            {
                GInfo.write__(os__);
            }
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// The completion takes only the typed callback, since there is no return value to pass. It
    /// calls the callback when one is present.
    /// </summary>
    private void iDasGPSUpdate_completed__(Callback_iDasServer_iDasGPSUpdate cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// No try/catch is needed here, because the GPS begin_ path has no two-way check that could
    /// throw TwowayOnlyException.
    /// </summary>
    public bool iDasGPSUpdate_async(AMI_iDasServer_iDasGPSUpdate cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> r__ = begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo);
        r__.whenCompleted(new Callback_iDasServer_iDasGPSUpdate(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    /// <summary>
    /// Same as the previous adapter, but ctx__ is forwarded as an explicit context.
    /// </summary>
    public bool iDasGPSUpdate_async(AMI_iDasServer_iDasGPSUpdate cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasGPSUpdate> r__ = begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo, ctx__);
        r__.whenCompleted(new Callback_iDasServer_iDasGPSUpdate(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    /// <summary>
    /// The call-ID mapper query takes no parameters. The overloads differ only in context and
    /// callback handling.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> begin_iDasGetCallIdMapper()
    {
        return begin_iDasGetCallIdMapper(null, false, null, null);
    }

    public Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> begin_iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasGetCallIdMapper(ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_iDasGetCallIdMapper(Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasGetCallIdMapper(null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasGetCallIdMapper(ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Returns the decoded array. An empty sequence on the wire yields a zero-length array, not
    /// null.
    /// </summary>
    public com.PelviLio.iDasDataType.iDasUserIDMapper[] end_iDasGetCallIdMapper(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetCallIdMapper_name);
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
        com.PelviLio.iDasDataType.iDasUserIDMapper[] ret__;
        {
            IceInternal.BasicStream inS__ = outAsync__.istr__;
            inS__.startReadEncaps();
            // The argument is the smallest encoded size of one element. The declared count is
            // checked against the bytes left before the array is allocated; for example, a count
            // of 4 needs at least 36 remaining bytes, or the read throws.
            int szret__0__ = inS__.readAndCheckSeqSize(9);
            ret__ = new com.PelviLio.iDasDataType.iDasUserIDMapper[szret__0__];
            for(int i__1__ = 0; i__1__ < szret__0__; ++i__1__)
            {
                // Each slot is constructed first, and read__ then fills its fields from the stream
                // in the declared order.
                ret__[i__1__] = new com.PelviLio.iDasDataType.iDasUserIDMapper();
                ret__[i__1__].read__(inS__);
            }
            inS__.endReadEncaps();
        }
        return ret__;
    }

    /// <summary>
    /// There are no parameters, but prepare__ and endWriteEncaps still frame an empty
    /// encapsulation, which the request format requires.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> begin_iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Needs a reply, so a proxy that cannot receive one throws here before a result is
        // created.
        checkAsyncTwowayOnly__(__iDasGetCallIdMapper_name);
        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetCallIdMapper> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetCallIdMapper>(this, __iDasGetCallIdMapper_name, iDasGetCallIdMapper_completed__, cookie__);
        if(cb__ != null)
        {
            result__.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result__.prepare__(__iDasGetCallIdMapper_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result__.ostr__;
            os__.endWriteEncaps();
            result__.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result__.exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// On failure, only excb__ runs. On success, cb__ gets the array decoded by
    /// end_iDasGetCallIdMapper.
    /// </summary>
    private void iDasGetCallIdMapper_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetCallIdMapper cb__, Ice.ExceptionCallback excb__)
    {
        com.PelviLio.iDasDataType.iDasUserIDMapper[] ret__;
        try
        {
            ret__ = end_iDasGetCallIdMapper(r__);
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
    /// A TwowayOnlyException from the check becomes a failed result delivered to cb__.exception__,
    /// and cb__ must not be null.
    /// </summary>
    public bool iDasGetCallIdMapper_async(AMI_iDasServer_iDasGetCallIdMapper cb__)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> r__;
        try
        {
            checkTwowayOnly__(__iDasGetCallIdMapper_name);
            r__ = begin_iDasGetCallIdMapper();
        }
        catch(Ice.TwowayOnlyException ex__)
        {
            r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetCallIdMapper>(this, __iDasGetCallIdMapper_name, iDasGetCallIdMapper_completed__, null);
            ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
        }
        r__.whenCompleted(new Callback_iDasServer_iDasGetCallIdMapper(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    /// <summary>
    /// Same adapter with an explicit context. Even a null ctx__ counts as explicit on this path.
    /// </summary>
    public bool iDasGetCallIdMapper_async(AMI_iDasServer_iDasGetCallIdMapper cb__, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<Callback_iDasServer_iDasGetCallIdMapper> r__;
        try
        {
            checkTwowayOnly__(__iDasGetCallIdMapper_name);
            r__ = begin_iDasGetCallIdMapper(ctx__);
        }
        catch(Ice.TwowayOnlyException ex__)
        {
            r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetCallIdMapper>(this, __iDasGetCallIdMapper_name, iDasGetCallIdMapper_completed__, null);
            ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
        }
        r__.whenCompleted(new Callback_iDasServer_iDasGetCallIdMapper(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
        if(cb__ is Ice.AMISentCallback)
        {
            r__.whenSent(cb__.sent__);
        }
        return r__.sentSynchronously();
    }

    /// <summary>
    /// Site-name lookup overloads. Each one forwards to a private overload with the same pattern:
    /// false for explicitContext without a dictionary and true with one.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify)
    {
        return begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, null, false, null, null);
    }

    public Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, ctx__, true, null, null);
    }

    /// <summary>
    /// The generic AsyncCallback and cookie__ go into the result, with no context supplied.
    /// </summary>
    public Ice.AsyncResult begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Explicit context plus generic callback. The three strings are passed in the same order in
    /// every overload.
    /// </summary>
    public Ice.AsyncResult begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, ctx__, true, cb__, cookie__);
    }
    #endregion
}
}
