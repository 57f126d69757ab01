/*
 * Builds and decodes the client side of three remote calls on the iDasServer interface: unlocking
 * a channel, requesting a voice file upload, and querying voice records. For each call, a private
 * begin method encodes the arguments in a fixed order and starts a twoway request. The matching
 * end method blocks until the reply arrives and decodes the result, and a completed method hands
 * that result to typed callbacks. The _async wrappers drive the same begin/end path for older AMI
 * callback objects. Static cast and read/write helpers turn untyped proxies into this proxy type.
 */
namespace com
{

    namespace PelviLio
    {

        namespace iDasProtocol
        {

            /// <summary>
            /// <para>Defines the interface for proxy</para>
            /// <para>
            ///  Defines the interface for Client Proxy
            /// </para>
            /// </summary>
            public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
            {
                /// <summary>
                /// Public overload that takes both a context and an async callback, so it passes
                /// explicitContext as true. The context map is then sent as given, even when it is
                /// null or empty.
                /// </summary>
                public Ice.AsyncResult begin_iDasUnLockChannel(string ClientGuid, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasUnLockChannel(ClientGuid, ChannelID, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Turns a finished invocation into the decoded boolean reply. It must receive the
                /// result returned by a begin_iDasUnLockChannel call on this same proxy. It blocks
                /// if the reply has not yet arrived.
                /// </summary>
                public bool end_iDasUnLockChannel(Ice.AsyncResult r__)
                {
                    // The cast throws InvalidCastException when the result came from some other
                    // kind of asynchronous call.
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    // Checks that the result belongs to this proxy and to this operation name, so
                    // results from different operations cannot be mixed up.
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasUnLockChannel_name);
                    // wait__ blocks until the reply arrives. It returns false when the reply
                    // carries a user exception instead of a normal result.
                    if (!outAsync__.wait__())
                    {
                        try
                        {
                            // The operation declares no user exceptions, so any user exception the
                            // server sends back is rethrown and then wrapped below.
                            outAsync__.throwUserException__();
                        }
                        catch (Ice.UserException ex__)
                        {
                            // Wraps the exception as UnknownUserException, keeping its Ice type
                            // name and the original as the inner exception.
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    bool ret__;
                    IceInternal.BasicStream is__ = outAsync__.istr__;
                    // The reply payload is an encapsulation holding a single boolean. It must be
                    // opened and closed around the read for the stream to stay consistent.
                    is__.startReadEncaps();
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Core of every begin_iDasUnLockChannel overload. Wrappers pass explicitContext
                /// false when the caller gave no context map, and in that case the proxy's own
                /// context applies. The result object is returned even when marshalling or sending
                /// fails.
                /// </summary>
                private Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> begin_iDasUnLockChannel(string ClientGuid, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
                {
                    // Runs before any result object exists, so a proxy that cannot receive replies
                    // makes this call throw at once instead of reporting the failure
                    // asynchronously.
                    checkAsyncTwowayOnly__(__iDasUnLockChannel_name);
                    // Registers iDasUnLockChannel_completed__ as the handler that later turns the
                    // reply into typed callbacks. The cookie is stored for the caller to read
                    // back.
                    IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasUnLockChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasUnLockChannel>(this, __iDasUnLockChannel_name, iDasUnLockChannel_completed__, cookie__);
                    if (cb__ != null)
                    {
                        // Attaches the untyped AsyncCallback only when one was supplied, before
                        // sending, so a reply that arrives quickly is still delivered to it.
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        // Starts the request encapsulation with the operation name and Normal
                        // mode. The arguments written next go inside it.
                        result__.prepare__(__iDasUnLockChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.ostr__;
                        // Arguments are written as string then int. The server reads them in this
                        // same order, so reordering breaks the wire format.
                        os__.writeString(ClientGuid);
                        os__.writeInt(ChannelID);
                        os__.endWriteEncaps();
                        // Sends the encoded request. Any local exception raised up to this point
                        // is captured below rather than thrown to the caller.
                        result__.send__(true);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        // Stores the failure in the result, so it appears later through
                        // end_iDasUnLockChannel or the exception callback.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Called by the result object when the request finishes. It calls
                /// end_iDasUnLockChannel, routes any Ice exception to excb__, and otherwise passes
                /// the boolean to cb__. Either callback may be null, and a null callback is simply
                /// skipped.
                /// </summary>
                private void iDasUnLockChannel_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasUnLockChannel cb__, Ice.ExceptionCallback excb__)
                {
                    bool ret__;
                    try
                    {
                        ret__ = end_iDasUnLockChannel(r__);
                    }
                    catch (Ice.Exception ex)
                    {
                        if (excb__ != null)
                        {
                            excb__(ex);
                        }
                        // Returns after reporting the error so the response callback never runs
                        // with an unset result.
                        return;
                    }
                    if (cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// AMI wrapper without a context: it uses the plain begin overload and then
                /// attaches the AMI object's response and exception methods as completion
                /// callbacks. The return value reports whether the request was sent synchronously.
                /// </summary>
                public bool iDasUnLockChannel_async(AMI_iDasServer_iDasUnLockChannel cb__, string ClientGuid, int ChannelID)
                {
                    Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> r__ = null;
                    try
                    {
                        // checkTwowayOnly__ throws TwowayOnlyException for a proxy that cannot get
                        // replies. The catch below turns that into an already failed result.
                        checkTwowayOnly__(__iDasUnLockChannel_name);
                        r__ = begin_iDasUnLockChannel(ClientGuid, ChannelID);
                    }
                    catch (Ice.TwowayOnlyException ex)
                    {
                        // Builds a result with no cookie and marks it failed, so the AMI object's
                        // exception__ receives the error instead of the caller getting a thrown
                        // exception.
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasUnLockChannel> outAsync__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasUnLockChannel>(this, __iDasUnLockChannel_name, iDasUnLockChannel_completed__, null);
                        r__ = outAsync__;
                        outAsync__.exceptionAsync__(ex);
                    }
                    // Registering after the request is started still works, because the result
                    // runs callbacks that are added after it has already completed.
                    r__.whenCompleted(new Callback_iDasServer_iDasUnLockChannel(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
                    // The sent notification is wired up only when the AMI object also implements
                    // AMISentCallback.
                    if (cb__ is Ice.AMISentCallback)
                    {
                        r__.whenSent(new Ice.AsyncCallback(((Ice.AMISentCallback)cb__).sent__));
                    }
                    return r__.sentSynchronously();
                }

                /// <summary>
                /// Same as the previous wrapper, but it forwards ctx__ through the context-taking
                /// begin overload, so the given map is sent instead of the proxy's own context.
                /// </summary>
                public bool iDasUnLockChannel_async(AMI_iDasServer_iDasUnLockChannel cb__, string ClientGuid, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> r__ = null;
                    try
                    {
                        checkTwowayOnly__(__iDasUnLockChannel_name);
                        r__ = begin_iDasUnLockChannel(ClientGuid, ChannelID, ctx__);
                    }
                    catch (Ice.TwowayOnlyException ex)
                    {
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasUnLockChannel> outAsync__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasUnLockChannel>(this, __iDasUnLockChannel_name, iDasUnLockChannel_completed__, null);
                        r__ = outAsync__;
                        outAsync__.exceptionAsync__(ex);
                    }
                    r__.whenCompleted(new Callback_iDasServer_iDasUnLockChannel(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
                    if (cb__ is Ice.AMISentCallback)
                    {
                        r__.whenSent(new Ice.AsyncCallback(((Ice.AMISentCallback)cb__).sent__));
                    }
                    return r__.sentSynchronously();
                }

                /// <summary>
                /// Starts an upload request using the proxy's own context and no callbacks. The
                /// caller then collects the boolean with end_iDasVoiceFileUploadRequest or through
                /// the typed callbacks on the returned result.
                /// </summary>
                public Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime)
                {
                    return begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, null, false, null, null);
                }

                /// <summary>
                /// Same as above, but sends ctx__ as the request context by passing explicitContext
                /// true.
                /// </summary>
                public Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped-callback overload without a context. The cookie comes back on the result
                /// object for the caller's use.
                /// </summary>
                public Ice.AsyncResult begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Untyped-callback overload with an explicit context. All four public overloads
                /// funnel into the private nine-argument method.
                /// </summary>
                public Ice.AsyncResult begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Decodes the boolean reply of the upload request. It follows the same checks as
                /// end_iDasUnLockChannel: it matches the result to this proxy and operation, blocks
                /// until done, and wraps any user exception as UnknownUserException.
                /// </summary>
                public bool end_iDasVoiceFileUploadRequest(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasVoiceFileUploadRequest_name);
                    if (!outAsync__.wait__())
                    {
                        try
                        {
                            outAsync__.throwUserException__();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    bool ret__;
                    IceInternal.BasicStream is__ = outAsync__.istr__;
                    // A single boolean is read inside the reply encapsulation, which is opened and
                    // closed around it.
                    is__.startReadEncaps();
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Encodes the five upload arguments and sends a twoway request. Local failures are
                /// stored in the returned result rather than thrown, except for the twoway check,
                /// which throws at once.
                /// </summary>
                private Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> begin_iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
                {
                    checkAsyncTwowayOnly__(__iDasVoiceFileUploadRequest_name);
                    IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceFileUploadRequest> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceFileUploadRequest>(this, __iDasVoiceFileUploadRequest_name, iDasVoiceFileUploadRequest_completed__, cookie__);
                    if (cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        result__.prepare__(__iDasVoiceFileUploadRequest_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.ostr__;
                        // Wire order is ClientGuid, FileName, CallID, CallerID, CallTime (three
                        // strings and two ints interleaved), and it must match the server's read
                        // order exactly.
                        os__.writeString(ClientGuid);
                        os__.writeString(FileName);
                        os__.writeInt(CallID);
                        os__.writeInt(CallerID);
                        os__.writeString(CallTime);
                        os__.endWriteEncaps();
                        result__.send__(true);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        // The caught local exception is later delivered through
                        // end_iDasVoiceFileUploadRequest or the exception callback.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Completion handler for upload requests. An Ice exception from the end call goes
                /// to excb__ only, and a success goes to cb__ only, with null callbacks ignored.
                /// </summary>
                private void iDasVoiceFileUploadRequest_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasVoiceFileUploadRequest cb__, Ice.ExceptionCallback excb__)
                {
                    bool ret__;
                    try
                    {
                        ret__ = end_iDasVoiceFileUploadRequest(r__);
                    }
                    catch (Ice.Exception ex)
                    {
                        if (excb__ != null)
                        {
                            excb__(ex);
                        }
                        return;
                    }
                    if (cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// AMI wrapper without a context. A twoway-only failure becomes an already failed
                /// result, so cb__.exception__ receives it asynchronously.
                /// </summary>
                public bool iDasVoiceFileUploadRequest_async(AMI_iDasServer_iDasVoiceFileUploadRequest cb__, string ClientGuid, string FileName, int CallID, int CallerID, string CallTime)
                {
                    Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> r__ = null;
                    try
                    {
                        checkTwowayOnly__(__iDasVoiceFileUploadRequest_name);
                        r__ = begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime);
                    }
                    catch (Ice.TwowayOnlyException ex)
                    {
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceFileUploadRequest> outAsync__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceFileUploadRequest>(this, __iDasVoiceFileUploadRequest_name, iDasVoiceFileUploadRequest_completed__, null);
                        r__ = outAsync__;
                        outAsync__.exceptionAsync__(ex);
                    }
                    // Connects the AMI object's response__ and exception__ methods to the typed
                    // completion callbacks.
                    r__.whenCompleted(new Callback_iDasServer_iDasVoiceFileUploadRequest(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
                    if (cb__ is Ice.AMISentCallback)
                    {
                        r__.whenSent(new Ice.AsyncCallback(((Ice.AMISentCallback)cb__).sent__));
                    }
                    // True when the request went out during the begin call itself, before any
                    // queuing.
                    return r__.sentSynchronously();
                }

                /// <summary>
                /// Context-taking AMI wrapper. It differs from the one above only in forwarding
                /// ctx__ to the begin call.
                /// </summary>
                public bool iDasVoiceFileUploadRequest_async(AMI_iDasServer_iDasVoiceFileUploadRequest cb__, string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    Ice.AsyncResult<Callback_iDasServer_iDasVoiceFileUploadRequest> r__ = null;
                    try
                    {
                        checkTwowayOnly__(__iDasVoiceFileUploadRequest_name);
                        r__ = begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, ctx__);
                    }
                    catch (Ice.TwowayOnlyException ex)
                    {
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceFileUploadRequest> outAsync__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceFileUploadRequest>(this, __iDasVoiceFileUploadRequest_name, iDasVoiceFileUploadRequest_completed__, null);
                        r__ = outAsync__;
                        outAsync__.exceptionAsync__(ex);
                    }
                    r__.whenCompleted(new Callback_iDasServer_iDasVoiceFileUploadRequest(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
                    if (cb__ is Ice.AMISentCallback)
                    {
                        r__.whenSent(new Ice.AsyncCallback(((Ice.AMISentCallback)cb__).sent__));
                    }
                    return r__.sentSynchronously();
                }

                /// <summary>
                /// Starts a voice record query with no explicit context and no callbacks. The array
                /// of records is obtained later with end_iDasVoiceRecordRequest.
                /// </summary>
                public Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType)
                {
                    return begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, null, false, null, null);
                }

                /// <summary>
                /// Same query with ctx__ sent as the request context.
                /// </summary>
                public Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    return begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, ctx__, true, null, null);
                }

                /// <summary>
                /// Untyped-callback variant without a context. The cookie is kept on the returned
                /// result.
                /// </summary>
                public Ice.AsyncResult begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, null, false, cb__, cookie__);
                }

                /// <summary>
                /// Untyped-callback variant with a context. Every public overload ends in the
                /// private ten-argument method.
                /// </summary>
                public Ice.AsyncResult begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
                {
                    return begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, ctx__, true, cb__, cookie__);
                }

                /// <summary>
                /// Decodes the reply as an array of iDasVoiceRecord after the usual ownership
                /// check, wait, and user-exception wrapping. An empty sequence on the wire yields a
                /// zero-length array, not null.
                /// </summary>
                public com.PelviLio.iDasDataType.iDasVoiceRecord[] end_iDasVoiceRecordRequest(Ice.AsyncResult r__)
                {
                    IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                    IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasVoiceRecordRequest_name);
                    if (!outAsync__.wait__())
                    {
                        try
                        {
                            outAsync__.throwUserException__();
                        }
                        catch (Ice.UserException ex__)
                        {
                            throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    com.PelviLio.iDasDataType.iDasVoiceRecord[] ret__;
                    IceInternal.BasicStream is__ = outAsync__.istr__;
                    is__.startReadEncaps();
                    // The element count is checked against the bytes left in the stream, using 26
                    // as the minimum size of each element. For example, a count of 10 needs at
                    // least 260 remaining bytes, or the read fails before any array is allocated.
                    int szret__ = is__.readAndCheckSeqSize(26);
                    ret__ = new com.PelviLio.iDasDataType.iDasVoiceRecord[szret__];
                    for (int i__ = 0; i__ < szret__; ++i__)
                    {
                        // Each slot gets a fresh record that decodes itself from the stream. This
                        // keeps every element non-null and the reads in sequence order.
                        ret__[i__] = new com.PelviLio.iDasDataType.iDasVoiceRecord();
                        ret__[i__].read__(is__);
                    }
                    // The encapsulation is closed only after every element has been read, so a
                    // short or malformed reply fails here or inside read__.
                    is__.endReadEncaps();
                    return ret__;
                }

                /// <summary>
                /// Encodes the six query arguments and sends a twoway request. Local failures
                /// during prepare or send are stored in the result, while the twoway check throws
                /// at once.
                /// </summary>
                private Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> begin_iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
                {
                    checkAsyncTwowayOnly__(__iDasVoiceRecordRequest_name);
                    IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceRecordRequest> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceRecordRequest>(this, __iDasVoiceRecordRequest_name, iDasVoiceRecordRequest_completed__, cookie__);
                    if (cb__ != null)
                    {
                        result__.whenCompletedWithAsyncCallback(cb__);
                    }
                    try
                    {
                        result__.prepare__(__iDasVoiceRecordRequest_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                        IceInternal.BasicStream os__ = result__.ostr__;
                        // Wire order is ClientGuid, CallID, CallerID, BeginTime, EndTime,
                        // callType. Swapping any two of these changes what the server decodes.
                        os__.writeString(ClientGuid);
                        os__.writeInt(CallID);
                        os__.writeInt(CallerID);
                        os__.writeString(BeginTime);
                        os__.writeString(EndTime);
                        os__.writeInt(callType);
                        os__.endWriteEncaps();
                        result__.send__(true);
                    }
                    catch (Ice.LocalException ex__)
                    {
                        // Stored so the caller sees the failure through end_iDasVoiceRecordRequest
                        // or the exception callback rather than here.
                        result__.exceptionAsync__(ex__);
                    }
                    return result__;
                }

                /// <summary>
                /// Completion handler for record queries: it decodes through
                /// end_iDasVoiceRecordRequest and routes the array or the exception to whichever
                /// callback is non-null.
                /// </summary>
                private void iDasVoiceRecordRequest_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasVoiceRecordRequest cb__, Ice.ExceptionCallback excb__)
                {
                    com.PelviLio.iDasDataType.iDasVoiceRecord[] ret__;
                    try
                    {
                        ret__ = end_iDasVoiceRecordRequest(r__);
                    }
                    catch (Ice.Exception ex)
                    {
                        if (excb__ != null)
                        {
                            excb__(ex);
                        }
                        return;
                    }
                    if (cb__ != null)
                    {
                        cb__(ret__);
                    }
                }

                /// <summary>
                /// AMI wrapper without a context for the record query. A proxy that cannot get
                /// replies yields a failed result delivered to exception__, not a thrown exception.
                /// </summary>
                public bool iDasVoiceRecordRequest_async(AMI_iDasServer_iDasVoiceRecordRequest cb__, string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType)
                {
                    Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> r__ = null;
                    try
                    {
                        checkTwowayOnly__(__iDasVoiceRecordRequest_name);
                        r__ = begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType);
                    }
                    catch (Ice.TwowayOnlyException ex)
                    {
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceRecordRequest> outAsync__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceRecordRequest>(this, __iDasVoiceRecordRequest_name, iDasVoiceRecordRequest_completed__, null);
                        r__ = outAsync__;
                        outAsync__.exceptionAsync__(ex);
                    }
                    // The typed response callback receives the decoded record array from the
                    // completion handler.
                    r__.whenCompleted(new Callback_iDasServer_iDasVoiceRecordRequest(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
                    if (cb__ is Ice.AMISentCallback)
                    {
                        r__.whenSent(new Ice.AsyncCallback(((Ice.AMISentCallback)cb__).sent__));
                    }
                    // Reports whether the request was written during the begin call itself.
                    return r__.sentSynchronously();
                }

                /// <summary>
                /// Context-taking AMI wrapper for the record query. It forwards ctx__ unchanged to
                /// the begin overload.
                /// </summary>
                public bool iDasVoiceRecordRequest_async(AMI_iDasServer_iDasVoiceRecordRequest cb__, string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    Ice.AsyncResult<Callback_iDasServer_iDasVoiceRecordRequest> r__ = null;
                    try
                    {
                        checkTwowayOnly__(__iDasVoiceRecordRequest_name);
                        r__ = begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, ctx__);
                    }
                    catch (Ice.TwowayOnlyException ex)
                    {
                        IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceRecordRequest> outAsync__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasVoiceRecordRequest>(this, __iDasVoiceRecordRequest_name, iDasVoiceRecordRequest_completed__, null);
                        r__ = outAsync__;
                        outAsync__.exceptionAsync__(ex);
                    }
                    r__.whenCompleted(new Callback_iDasServer_iDasVoiceRecordRequest(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
                    if (cb__ is Ice.AMISentCallback)
                    {
                        r__.whenSent(new Ice.AsyncCallback(((Ice.AMISentCallback)cb__).sent__));
                    }
                    return r__.sentSynchronously();
                }

                /// <summary>
                /// Contacts the remote server to verify that the object implements this type.
                /// Raises a local exception if a communication error occurs.
                /// </summary>
                /// <param name="obj">The untyped proxy.</param>
                /// <returns>A proxy for this type, or null if the object does not support this
                /// type.</returns>
                public static iDasServerPrx checkedCast(Ice.ObjectPrx obj)
                {
                    // When obj is already this proxy type, it is returned as is and no remote call
                    // is made.
                    iDasServerPrx d = obj as iDasServerPrx;
                    // The remote ice_isA call runs only for a non-null proxy of another type. A
                    // null obj returns null without contacting the server.
                    if ((obj != null) && (d == null) && obj.ice_isA("::com::PelviLio::iDasProtocol::iDasServer"))
                    {
                        iDasServerPrxHelper h = new iDasServerPrxHelper();
                        // Copies the untyped proxy's reference into a new typed helper rather than
                        // wrapping obj itself.
                        h.copyFrom__(obj);
                        d = h;
                    }
                    return d;
                }

                /// <summary>
                /// Contacts the remote server to verify that the object implements this type.
                /// Raises a local exception if a communication error occurs.
                /// </summary>
                /// <param name="obj">The untyped proxy.</param>
                /// <param name="ctx__">The Context map to send with the invocation.</param>
                /// <returns>A proxy for this type, or null if the object does not support this
                /// type.</returns>
                public static iDasServerPrx checkedCast(Ice.ObjectPrx obj, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    // Same as the overload above, but ctx__ is sent with the remote ice_isA call.
                    iDasServerPrx d = obj as iDasServerPrx;
                    if ((obj != null) && (d == null) && obj.ice_isA("::com::PelviLio::iDasProtocol::iDasServer", ctx__))
                    {
                        iDasServerPrxHelper h = new iDasServerPrxHelper();
                        h.copyFrom__(obj);
                        d = h;
                    }
                    return d;
                }

                /// <summary>
                /// Contacts the remote server to verify that the object implements this type.
                /// Raises a local exception if a communication error occurs.
                /// </summary>
                /// <param name="obj">The untyped proxy.</param>
                /// <param name="facet">The name of the desired facet.</param>
                /// <returns>A proxy for this type, or null if the object does not support this
                /// type.</returns>
                public static iDasServerPrx checkedCast(Ice.ObjectPrx obj, string facet)
                {
                    // A null proxy returns null before ice_facet is ever called.
                    if (obj == null)
                    {
                        return null;
                    }
                    // Even a proxy that is already typed goes through ice_facet and a remote
                    // check, because the facet changes which object is addressed.
                    Ice.ObjectPrx b = obj.ice_facet(facet);
                    try
                    {
                        // Only FacetNotExistException is treated as a negative answer. Other
                        // communication failures propagate to the caller.
                        if (b.ice_isA("::com::PelviLio::iDasProtocol::iDasServer"))
                        {
                            iDasServerPrxHelper h = new iDasServerPrxHelper();
                            h.copyFrom__(b);
                            return h;
                        }
                    }
                    catch (Ice.FacetNotExistException)
                    {
                    }
                    return null;
                }

                /// <summary>
                /// Contacts the remote server to verify that the object implements this type.
                /// Raises a local exception if a communication error occurs.
                /// </summary>
                /// <param name="obj">The untyped proxy.</param>
                /// <param name="facet">The name of the desired facet.</param>
                /// <param name="ctx__">The Context map to send with the invocation.</param>
                /// <returns>A proxy for this type, or null if the object does not support this
                /// type.</returns>
                public static iDasServerPrx checkedCast(Ice.ObjectPrx obj, string facet, System.Collections.Generic.Dictionary<string, string> ctx__)
                {
                    // A null proxy returns null at once, with no remote call.
                    if (obj == null)
                    {
                        return null;
                    }
                    Ice.ObjectPrx b = obj.ice_facet(facet);
                    try
                    {
                        // The facet check sends ctx__ along with the remote ice_isA request.
                        if (b.ice_isA("::com::PelviLio::iDasProtocol::iDasServer", ctx__))
                        {
                            iDasServerPrxHelper h = new iDasServerPrxHelper();
                            h.copyFrom__(b);
                            return h;
                        }
                    }
                    catch (Ice.FacetNotExistException)
                    {
                    }
                    // Reached when the type check fails or the facet does not exist on the server.
                    return null;
                }

                /// <summary>
                /// Downcasts the given proxy to this type without contacting the remote server.
                /// </summary>
                /// <param name="obj">The untyped proxy.</param>
                /// <returns>A proxy for this type.</returns>
                public static iDasServerPrx uncheckedCast(Ice.ObjectPrx obj)
                {
                    // No remote call is made: any non-null proxy is accepted, and a wrong type
                    // only shows up when an operation is invoked.
                    iDasServerPrx d = obj as iDasServerPrx;
                    if (obj != null && d == null)
                    {
                        iDasServerPrxHelper h = new iDasServerPrxHelper();
                        h.copyFrom__(obj);
                        d = h;
                    }
                    return d;
                }

                /// <summary>
                /// Downcasts the given proxy to this type without contacting the remote server.
                /// </summary>
                /// <param name="obj">The untyped proxy.</param>
                /// <param name="facet">The name of the desired facet.</param>
                /// <returns>A proxy for this type.</returns>
                public static iDasServerPrx uncheckedCast(Ice.ObjectPrx obj, string facet)
                {
                    // A null proxy gives null. Otherwise a new helper is always built for the
                    // facet, even when obj is already typed.
                    if (obj == null)
                    {
                        return null;
                    }
                    Ice.ObjectPrx b = obj.ice_facet(facet);
                    iDasServerPrxHelper h = new iDasServerPrxHelper();
                    h.copyFrom__(b);
                    return h;
                }

                /// <summary>
                /// Create a new delegate manager for this proxy.
                /// <returns>The delegate manager.</returns>
                /// </summary>
                protected override Ice.ObjectDelM_ createDelegateM__()
                {
                    // Returns the delegate used when requests are marshalled and sent over a
                    // connection.
                    return new iDasServerDelM_();
                }

                /// <summary>
                /// Create a new delegate directory for this proxy.
                /// <returns>The delegate directory.</returns>
                /// </summary>
                protected override Ice.ObjectDelD_ createDelegateD__()
                {
                    // Returns the delegate used for direct dispatch to a collocated servant.
                    return new iDasServerDelD_();
                }

                /// <summary>
                /// Writes the proxy into an outgoing stream. Its counterpart read__ below restores
                /// the typed form.
                /// </summary>
                public static void write__(IceInternal.BasicStream os__, iDasServerPrx v__)
                {
                    os__.writeProxy(v__);
                }

                /// <summary>
                /// Reads a proxy from a stream and re-types it as a new helper without contacting
                /// the server. A null proxy on the wire comes back as null.
                /// </summary>
                public static iDasServerPrx read__(IceInternal.BasicStream is__)
                {
                    Ice.ObjectPrx proxy = is__.readProxy();
                    if (proxy != null)
                    {
                        iDasServerPrxHelper result = new iDasServerPrxHelper();
                        result.copyFrom__(proxy);
                        return result;
                    }
                    return null;
                }
            }
        }
    }
}
