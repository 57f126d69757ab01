/*
 * These are client-side proxy methods for an Ice remote interface. Each one writes its arguments
 * into an outgoing request, sends it, and reports the outcome through an Ice.AsyncResult and
 * optional callbacks. Two kinds of operation appear here. Twoway ones first check that the proxy
 * is twoway, use TwowayOutgoingAsync, and read a return value from the reply in their end_ method.
 * The others use OnewayOutgoingAsync and carry no result. For every operation, the public begin_
 * overloads feed one private begin_ that does the marshaling, a private _completed__ method passes
 * the outcome to typed callbacks, and the _async methods adapt AMI callback objects onto the same
 * AsyncResult.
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
    /// Does the real work behind the public begin_iDasDeviceSingleCall overloads. It builds the
    /// request, writes the parameters in a fixed order, and sends it. It returns the pending result
    /// even when marshaling or sending fails, because that failure is stored on the result instead
    /// of being thrown.
    /// </summary>
    private Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall> begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // This operation returns a bool, which needs a reply. The check rejects a proxy that is
        // not twoway before any request object exists, so that error reaches the caller directly
        // and never goes through the callbacks.
        checkAsyncTwowayOnly__(__iDasDeviceSingleCall_name);
        // The result object keeps the operation name, the completion method that later unpacks the
        // bool, and the caller's cookie, which is passed back unchanged at completion.
        IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall> result = new IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall>(this, __iDasDeviceSingleCall_name, iDasDeviceSingleCall_completed__, cookie__);
        if(cb__ != null)
        {
            // A general AsyncCallback is attached only when one was given. The typed overloads
            // pass null here and attach their callbacks later on the returned result.
            result.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // prepare__ starts the request and its parameter encapsulation. explicitContext__
            // tells it whether ctx__ takes the place of the proxy's own context. The overloads
            // without a ctx pass false and a null ctx.
            result.prepare__(__iDasDeviceSingleCall_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result.ostr__;
            // The write order is the wire format, so it must match the order in which the server
            // reads. Reordering, adding or removing a write breaks compatibility with that server.
            // The eight values go as string, int, string, int, int, int, bool, bool.
            os__.writeString(ClientGuid);
            os__.writeInt(DeviceID);
            os__.writeString(SessionID);
            os__.writeInt(CallerID);
            os__.writeInt(timeout);
            os__.writeInt(fromRepeator);
            os__.writeBool(SipCall);
            os__.writeBool(AutoAcepte);
            // Closes the encapsulation that prepare__ opened. It must come after the last
            // parameter and before send__.
            os__.endWriteEncaps();
            // Passes the finished request to the connection. A local failure here lands in the
            // catch below.
            result.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // Local errors from marshaling or sending are recorded on the result rather than
            // thrown. The caller still gets a result back and sees the error through the exception
            // callback or when end_ is called.
            result.exceptionAsync__(ex__);
        }
        return result;
    }
    
    /// <summary>
    /// Ice calls this completion method when the reply arrives. It calls end_iDasDeviceSingleCall,
    /// which reads the bool or rethrows a failure. An Ice exception goes to excb__ and the method
    /// returns without calling cb__. Otherwise cb__ gets the value. Either callback may be null,
    /// and then that outcome is simply dropped.
    /// </summary>
    private void iDasDeviceSingleCall_completed__(Ice.AsyncResult r__, global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall cb__, Ice.ExceptionCallback excb__)
    {
        bool ret__;
        try
        {
            ret__ = end_iDasDeviceSingleCall(r__);
        }
        catch(Ice.Exception ex__)
        {
            if(excb__ != null)
            {
                excb__(ex__);
            }
            // Returning here makes sure the success callback never runs after a failure.
            return;
        }
        if(cb__ != null)
        {
            cb__(ret__);
        }
    }
    
    /// <summary>
    /// Adapts an AMI callback object to the AsyncResult model and returns whether the request was
    /// sent synchronously. Unlike the begin_ path, a proxy that is not twoway does not throw out of
    /// this method.
    /// </summary>
    public bool iDasDeviceSingleCall_async(AMI_iDasServer_iDasDeviceSingleCall cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall> result;
        try
        {
            // checkTwowayOnly__ throws TwowayOnlyException for a proxy that is not twoway. The
            // catch below turns that into a result that has already failed, so cb__.exception__
            // receives it.
            checkTwowayOnly__(__iDasDeviceSingleCall_name);
            result = begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte);
        }
        catch(Ice.TwowayOnlyException ex)
        {
            // A request object with a null cookie is built only to carry the exception.
            // Registering cb__ afterwards then delivers the error the same way as any other
            // failure.
            IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall> outAsync__ = new IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall>(this, __iDasDeviceSingleCall_name, iDasDeviceSingleCall_completed__, null);
            outAsync__.exceptionAsync__(ex);
            result = outAsync__;
        }
        // cb__ is dereferenced here, after begin_ has already sent the request, so a null cb__
        // throws NullReferenceException while the call is in flight.
        result.whenCompleted(cb__.response__, cb__.exception__);
        // The sent notification is hooked up only when the callback object also implements
        // Ice.AMISentCallback. Other callback objects never hear about sending.
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        // True when the request was written out during this call, and false when it was queued to
        // be sent later.
        return result.sentSynchronously();
    }
    
    /// <summary>
    /// Same as the overload above, except ctx__ is forwarded. Through the ctx overload of begin_ it
    /// is marked explicit, so it takes the place of the proxy's own context.
    /// </summary>
    public bool iDasDeviceSingleCall_async(AMI_iDasServer_iDasDeviceSingleCall cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall> result;
        try
        {
            checkTwowayOnly__(__iDasDeviceSingleCall_name);
            result = begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, ctx__);
        }
        catch(Ice.TwowayOnlyException ex)
        {
            IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall> outAsync__ = new IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCall>(this, __iDasDeviceSingleCall_name, iDasDeviceSingleCall_completed__, null);
            outAsync__.exceptionAsync__(ex);
            result = outAsync__;
        }
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }
    
    /// <summary>
    /// Overload with no context or callback. It forwards a null ctx with explicitContext__ false,
    /// so the proxy's own context is used.
    /// </summary>
    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse> begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator)
    {
        return begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, null, false, null, null);
    }

    /// <summary>
    /// Any ctx__ passed here, null included, is marked explicit, so it takes the place of the
    /// proxy's own context.
    /// </summary>
    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse> begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, ctx__, true, null, null);
    }

    /// <summary>
    /// Returns the untyped AsyncResult. cb__ is attached as a completion callback, and cookie__
    /// travels with the result.
    /// </summary>
    public Ice.AsyncResult begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// end__ waits for the request to finish and rethrows any failure recorded for this operation
    /// name. There is no result data to read.
    /// </summary>
    public void end_iDasDeviceSingleCallResponse(Ice.AsyncResult r__)
    {
        end__(r__, __iDasDeviceSingleCallResponse_name);
    }
    
    /// <summary>
    /// Builds and sends the request for iDasDeviceSingleCallResponse. There is no twoway check, so
    /// both oneway and twoway proxies can call it. Its six parameters go as string, int, string,
    /// int, bool, int.
    /// </summary>
    private Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse> begin_iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse> result = new IceInternal.OnewayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse>(this, __iDasDeviceSingleCallResponse_name, iDasDeviceSingleCallResponse_completed__, cookie__);
        if(cb__ != null)
        {
            result.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            // The parameters are written in the order the server reads them. Here the bool comes
            // before the final int, unlike iDasDeviceSingleCall, where the two bools come last.
            result.prepare__(__iDasDeviceSingleCallResponse_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result.ostr__;
            os__.writeString(ClientGuid);
            os__.writeInt(DeviceID);
            os__.writeString(SessionID);
            os__.writeInt(CallerID);
            os__.writeBool(Result);
            os__.writeInt(fromRepeator);
            os__.endWriteEncaps();
            result.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            // As in the twoway path, a local failure is stored on the result so the caller always
            // gets a result back.
            result.exceptionAsync__(ex__);
        }
        return result;
    }
    
    /// <summary>
    /// The completion method needs only the typed callback, because the operation returns nothing
    /// to unpack. A null callback means nothing runs.
    /// </summary>
    private void iDasDeviceSingleCallResponse_completed__(global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }
    
    /// <summary>
    /// No twoway check is done here, so begin_ is called directly. Any local failure comes back
    /// through cb__.exception__ rather than as a thrown exception.
    /// </summary>
    public bool iDasDeviceSingleCallResponse_async(AMI_iDasServer_iDasDeviceSingleCallResponse cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse> result = begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator);
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }

    /// <summary>
    /// Same as the overload above, with ctx__ forwarded as an explicit context.
    /// </summary>
    public bool iDasDeviceSingleCallResponse_async(AMI_iDasServer_iDasDeviceSingleCallResponse cb__, string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceSingleCallResponse> result = begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, ctx__);
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }
    
    /// <summary>
    /// Overload with no context or callback for the device status operation. It forwards a null ctx
    /// with explicitContext__ false.
    /// </summary>
    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue> begin_iDasDeviceStatue(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue)
    {
        return begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, null, false, null, null);
    }

    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue> begin_iDasDeviceStatue(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_iDasDeviceStatue(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasDeviceStatue(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Waits for completion and rethrows any failure. There is no return value.
    /// </summary>
    public void end_iDasDeviceStatue(Ice.AsyncResult r__)
    {
        end__(r__, __iDasDeviceStatue_name);
    }
    
    /// <summary>
    /// Builds and sends the device status request. The client GUID and device ID go first, then
    /// both enum values, each as a single byte.
    /// </summary>
    private Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue> begin_iDasDeviceStatue(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue> result = new IceInternal.OnewayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue>(this, __iDasDeviceStatue_name, iDasDeviceStatue_completed__, cookie__);
        if(cb__ != null)
        {
            result.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result.prepare__(__iDasDeviceStatue_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result.ostr__;
            os__.writeString(ClientGuid);
            os__.writeInt(DeviceID);
            // Each enum is cast to byte and written with writeByte along with the extra argument
            // given here. The numeric value of the enum is what goes on the wire.
            os__.writeByte((byte)DeviceType, 13);
            // Same encoding for the status enum. It must follow the device type to keep the order
            // the server reads.
            os__.writeByte((byte)Statue, 12);
            os__.endWriteEncaps();
            result.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result.exceptionAsync__(ex__);
        }
        return result;
    }
    
    /// <summary>
    /// There is no result to unpack, so this only calls the typed callback when one is present.
    /// </summary>
    private void iDasDeviceStatue_completed__(global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }
    
    /// <summary>
    /// Attaches the AMI callback object's response and exception handlers to the result. The sent
    /// handler is attached only when the object implements Ice.AMISentCallback.
    /// </summary>
    public bool iDasDeviceStatue_async(AMI_iDasServer_iDasDeviceStatue cb__, string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue> result = begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue);
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }

    /// <summary>
    /// Same as the overload above, with ctx__ forwarded as an explicit context.
    /// </summary>
    public bool iDasDeviceStatue_async(AMI_iDasServer_iDasDeviceStatue cb__, string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceStatue> result = begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, ctx__);
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }
    
    /// <summary>
    /// Overload with no context or callback for the track query. It forwards a null ctx with
    /// explicitContext__ false. begindate and enddate are sent as plain strings, exactly as given.
    /// </summary>
    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate)
    {
        return begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, null, false, null, null);
    }

    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, ctx__, true, null, null);
    }

    /// <summary>
    /// Untyped variant. The general AsyncCallback runs at completion, and cookie__ is handed back
    /// through the result.
    /// </summary>
    public Ice.AsyncResult begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Waits for the reply and reads the iDasGPSInfo array out of it. On an empty sequence it
    /// returns a zero-length array, not null.
    /// </summary>
    public global::com.PelviLio.iDasDataType.iDasGPSInfo[] end_iDasDeviceTrackorbit(Ice.AsyncResult r__)
    {
        // The cast throws InvalidCastException if r__ is not an outgoing request result. check__
        // then makes sure the result belongs to this proxy and to this operation name before
        // anything is read.
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsync.check__(outAsync__, this, __iDasDeviceTrackorbit_name);
        // wait__ blocks until the reply arrives. A false return means the reply carries a user
        // exception instead of data.
        if(!outAsync__.wait__())
        {
            try
            {
                outAsync__.throwUserException__();
            }
            catch(Ice.UserException ex__)
            {
                // This operation declares no user exceptions, so any user exception from the
                // server is wrapped in UnknownUserException. The exception's Ice name and the
                // original exception are kept inside it.
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        global::com.PelviLio.iDasDataType.iDasGPSInfo[] ret__;
        IceInternal.BasicStream is__ = outAsync__.istr__;
        // Opens the reply encapsulation. The endReadEncaps call further down must match it after
        // the last element is read.
        is__.startReadEncaps();
        // Reads the element count and checks it against the remaining input using the given
        // per-element minimum. A count larger than the data could hold fails before the array is
        // allocated.
        int @len__ = is__.readAndCheckSeqSize(69);
        ret__ = new global::com.PelviLio.iDasDataType.iDasGPSInfo[@len__];
        for(int i__ = 0; i__ < @len__; i__++)
        {
            // A newly allocated array holds nulls, so each slot gets a fresh instance, which
            // read__ then fills from the stream. For example, a count of 2 produces two instances,
            // read in order.
            if(ret__[i__] == null)
            {
                ret__[i__] = new global::com.PelviLio.iDasDataType.iDasGPSInfo();
            }
            ret__[i__].read__(is__);
        }
        is__.endReadEncaps();
        return ret__;
    }
    
    /// <summary>
    /// Builds and sends the track query. Like iDasDeviceSingleCall, it needs a twoway proxy,
    /// because the reply carries the GPS array.
    /// </summary>
    private Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> begin_iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Rejects a proxy that is not twoway, synchronously and before a request object is
        // created.
        checkAsyncTwowayOnly__(__iDasDeviceTrackorbit_name);
        IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> result = new IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit>(this, __iDasDeviceTrackorbit_name, iDasDeviceTrackorbit_completed__, cookie__);
        if(cb__ != null)
        {
            result.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result.prepare__(__iDasDeviceTrackorbit_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result.ostr__;
            // Written as string, int, string, string. This must match the order the server reads.
            os__.writeString(ClientGuid);
            os__.writeInt(DeviceID);
            os__.writeString(begindate);
            os__.writeString(enddate);
            os__.endWriteEncaps();
            result.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result.exceptionAsync__(ex__);
        }
        return result;
    }
    
    /// <summary>
    /// The completion method reads the GPS array through end_iDasDeviceTrackorbit. An Ice exception
    /// goes to excb__ and cb__ is skipped. On success cb__ gets the array.
    /// </summary>
    private void iDasDeviceTrackorbit_completed__(Ice.AsyncResult r__, global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit cb__, Ice.ExceptionCallback excb__)
    {
        global::com.PelviLio.iDasDataType.iDasGPSInfo[] ret__;
        try
        {
            ret__ = end_iDasDeviceTrackorbit(r__);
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
    /// AMI adapter for the track query. As with iDasDeviceSingleCall, a proxy that is not twoway is
    /// reported to cb__.exception__ instead of being thrown.
    /// </summary>
    public bool iDasDeviceTrackorbit_async(AMI_iDasServer_iDasDeviceTrackorbit cb__, string ClientGuid, int DeviceID, string begindate, string enddate)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> result;
        try
        {
            checkTwowayOnly__(__iDasDeviceTrackorbit_name);
            result = begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate);
        }
        catch(Ice.TwowayOnlyException ex)
        {
            // This request object exists only to carry the TwowayOnlyException to the callbacks
            // registered below.
            IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> outAsync__ = new IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit>(this, __iDasDeviceTrackorbit_name, iDasDeviceTrackorbit_completed__, null);
            outAsync__.exceptionAsync__(ex);
            result = outAsync__;
        }
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }
    
    /// <summary>
    /// Same as the overload above, with ctx__ forwarded as an explicit context.
    /// </summary>
    public bool iDasDeviceTrackorbit_async(AMI_iDasServer_iDasDeviceTrackorbit cb__, string ClientGuid, int DeviceID, string begindate, string enddate, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> result;
        try
        {
            checkTwowayOnly__(__iDasDeviceTrackorbit_name);
            result = begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, ctx__);
        }
        catch(Ice.TwowayOnlyException ex)
        {
            IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit> outAsync__ = new IceInternal.TwowayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceTrackorbit>(this, __iDasDeviceTrackorbit_name, iDasDeviceTrackorbit_completed__, null);
            outAsync__.exceptionAsync__(ex);
            result = outAsync__;
        }
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }
    
    /// <summary>
    /// Overload with no context or callback for sending a batch of device info. It forwards a null
    /// ctx with explicitContext__ false.
    /// </summary>
    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate> begin_iDasDeviceUpdate(string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo)
    {
        return begin_iDasDeviceUpdate(ClientGuid, deviceInfo, null, false, null, null);
    }

    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate> begin_iDasDeviceUpdate(string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        return begin_iDasDeviceUpdate(ClientGuid, deviceInfo, ctx__, true, null, null);
    }

    public Ice.AsyncResult begin_iDasDeviceUpdate(string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceUpdate(ClientGuid, deviceInfo, null, false, cb__, cookie__);
    }

    public Ice.AsyncResult begin_iDasDeviceUpdate(string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_iDasDeviceUpdate(ClientGuid, deviceInfo, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Waits for completion and rethrows any failure. There is no return value.
    /// </summary>
    public void end_iDasDeviceUpdate(Ice.AsyncResult r__)
    {
        end__(r__, __iDasDeviceUpdate_name);
    }
    
    /// <summary>
    /// Builds and sends the device update. It writes the client GUID, then the array as a sequence:
    /// its size first, then each element in index order.
    /// </summary>
    private Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate> begin_iDasDeviceUpdate(string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate> result = new IceInternal.OnewayOutgoingAsync<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate>(this, __iDasDeviceUpdate_name, iDasDeviceUpdate_completed__, cookie__);
        if(cb__ != null)
        {
            result.whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            result.prepare__(__iDasDeviceUpdate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream os__ = result.ostr__;
            os__.writeString(ClientGuid);
            // A null array goes out as an empty sequence of size 0, so the server sees null and an
            // empty array the same way.
            if(deviceInfo == null)
            {
                os__.writeSize(0);
            }
            else
            {
                // The written size must equal the number of elements that follow, so every index
                // writes exactly one element.
                os__.writeSize(deviceInfo.Length);
                for(int i__ = 0; i__ < deviceInfo.Length; i__++)
                {
                    if(deviceInfo[i__] == null)
                    {
                        // A null element is written as a default-constructed iDasDeviceInfo so the
                        // count stays right. For example, an array of 3 with index 1 null sends
                        // size 3 and three entries, the middle one a default instance.
                        new global::com.PelviLio.iDasDataType.iDasDeviceInfo().write__(os__);
                    }
                    else
                    {
                        deviceInfo[i__].write__(os__);
                    }
                }
            }
            os__.endWriteEncaps();
            result.send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            result.exceptionAsync__(ex__);
        }
        return result;
    }
    
    /// <summary>
    /// There is no result to unpack, so only the typed callback, if present, is called.
    /// </summary>
    private void iDasDeviceUpdate_completed__(global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }
    
    /// <summary>
    /// Attaches the AMI callback object's handlers to the update request and returns whether it
    /// went out synchronously.
    /// </summary>
    public bool iDasDeviceUpdate_async(AMI_iDasServer_iDasDeviceUpdate cb__, string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate> result = begin_iDasDeviceUpdate(ClientGuid, deviceInfo);
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }

    /// <summary>
    /// Same as the overload above, with ctx__ forwarded as an explicit context.
    /// </summary>
    public bool iDasDeviceUpdate_async(AMI_iDasServer_iDasDeviceUpdate cb__, string ClientGuid, global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, global::System.Collections.Generic.Dictionary<string, string> ctx__)
    {
        Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDeviceUpdate> result = begin_iDasDeviceUpdate(ClientGuid, deviceInfo, ctx__);
        result.whenCompleted(cb__.response__, cb__.exception__);
        if(cb__ is Ice.AMISentCallback)
        {
            result.whenSent(((Ice.AMISentCallback)cb__).sent__);
        }
        return result.sentSynchronously();
    }

    /// <summary>
    /// Overload with no context or callback for the direct talk call request. CallID is an int
    /// array and is passed on unchanged.
    /// </summary>
    public Ice.AsyncResult<global::com.PelviLio.iDasProtocol.Callback_iDasServer_iDasDirectTalkCallRequest> begin_iDasDirectTalkCallRequest(string ClientGuid, global::com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex)
    {
        // Forwards a null ctx with explicitContext__ false and no callback or cookie, so the
        // proxy's own context is used.
        return begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, null, false, null, null);
    }
}

}
}
}
