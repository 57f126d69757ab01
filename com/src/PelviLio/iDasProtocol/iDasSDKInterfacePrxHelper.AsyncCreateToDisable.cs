/*
 * Client-side asynchronous Ice calls for a set of remote device and call operations, each built
 * from the same pieces. The public begin_ overloads all pass through to one private begin_ per
 * operation, which writes the arguments in a fixed order into the request stream and sends it. An
 * end_ method waits for completion and reads any reply, and a completed__ handler lets typed
 * callbacks receive that reply. SDKCreateDynamicGroup, SDKDeviceSingleCallRequest and both
 * SDKDirectTalkCall operations are two-way and read an int or bool back.
 * SDKDeviceSingleCallResponse, SDKDeviceStatue and SDKDeviceUpdate are sent one-way and return
 * nothing.
 */
namespace com
{
namespace PelviLio
{

namespace iDasProtocol
{

using System;
using System.Collections.Generic;


public sealed partial class iDasSDKInterfacePrxHelper : Ice.ObjectPrxHelperBase, iDasSDKInterfacePrx
{
    /// <summary>
    /// Public overload that takes a context and a generic callback. It passes explicitContext__ as
    /// true so the supplied dictionary is treated as explicitly given, and it returns the untyped
    /// Ice.AsyncResult.
    /// </summary>
    public Ice.AsyncResult begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Completes SDKCreateDynamicGroup and returns the int the server sent back. The cast to
    /// OutgoingAsync and the check__ call mean that passing a result from another operation or
    /// another proxy fails here, before anything is read.
    /// </summary>
    public int end_SDKCreateDynamicGroup(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        // check__ compares the result's proxy and operation name against this proxy and
        // __SDKCreateDynamicGroup_name.
        IceInternal.OutgoingAsyncBase.check__((IceInternal.OutgoingAsyncBase)outAsync__, this, __SDKCreateDynamicGroup_name);
        // wait__ blocks until the call finishes. A false result means the server replied with a
        // user exception rather than a normal return, so the reply stream is not read.
        if(!((IceInternal.OutgoingAsyncBase)outAsync__).wait__())
        {
            try
            {
                ((IceInternal.OutgoingAsyncBase)outAsync__).throwUserException__();
            }
            catch(Ice.UserException ex__)
            {
                // This operation declares no user exceptions, so any one the server raises is
                // wrapped as UnknownUserException under its Ice name, with the original kept as
                // the inner exception.
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        // The reply is a single encapsulation holding one int. The start and end calls must
        // bracket the read in this order. The 0 initializer is never returned on a failure path,
        // because those paths throw first.
        int returnVal__ = 0;
        IceInternal.BasicStream istr__ = ((IceInternal.OutgoingAsyncBase)outAsync__).istr__;
        istr__.startReadEncaps();
        returnVal__ = istr__.readInt();
        istr__.endReadEncaps();
        return returnVal__;
    }

    /// <summary>
    /// Core of every SDKCreateDynamicGroup overload. It rejects proxies that cannot carry a reply,
    /// creates the two-way result bound to SDKCreateDynamicGroup_completed__ and the cookie, and
    /// then marshals and sends the request.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKCreateDynamicGroup> begin_SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // A reply value is expected, so this throws straight to the caller if the proxy is not
        // configured for two-way calls. No request is built in that case.
        checkAsyncTwowayOnly__(__SDKCreateDynamicGroup_name);
        IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKCreateDynamicGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKCreateDynamicGroup>(this, __SDKCreateDynamicGroup_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKCreateDynamicGroup>(SDKCreateDynamicGroup_completed__), cookie__);
        // The generic callback is optional. When it is null, the caller must poll or call
        // end_SDKCreateDynamicGroup to learn the outcome.
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        // Ice.LocalException raised while preparing, marshalling or sending is not thrown from
        // begin_. It is stored in the result, so it surfaces later from end_ or through the
        // callbacks.
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKCreateDynamicGroup_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            // The argument order string, int sequence, int, int, bool must match the order the
            // server reads them in. Reordering these writes would misread every later field.
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            ostr__.writeString(ClientGuid);
            ostr__.writeIntSeq(DeviceID);
            ostr__.writeInt(CallerID);
            ostr__.writeInt(LimitTime);
            ostr__.writeBool(Emergency);
            // Closes the parameter encapsulation before send__ hands the request off.
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        // The result is returned even when sending failed, since the failure now travels inside
        // it.
        return result__;
    }

    /// <summary>
    /// Typed-callback path for SDKCreateDynamicGroup. It calls end_ to get the int. Any
    /// Ice.Exception goes to excb__ if one was given, and the method then returns so the success
    /// callback never sees the default 0.
    /// </summary>
    private void SDKCreateDynamicGroup_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKCreateDynamicGroup cb__, Ice.ExceptionCallback excb__)
    {
        int returnVal__ = 0;
        try
        {
            returnVal__ = end_SDKCreateDynamicGroup(r__);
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
            cb__(returnVal__);
        }
    }

    /// <summary>
    /// Simplest overload: no context and no callback. It passes null with explicitContext__ false,
    /// so the proxy's own context applies, and returns the typed result that typed callbacks attach
    /// to.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest> begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte)
    {
        return begin_SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, null, false, null, null);
    }

    /// <summary>
    /// Same as above, but the dictionary is marked as an explicit context.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest> begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__)
    {
        return begin_SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant without a context. The cookie travels with the result to the
    /// callback.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Generic-callback variant with an explicit context. All four SDKDeviceSingleCallRequest
    /// overloads end in the private begin_ below.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Completes SDKDeviceSingleCallRequest and returns the bool from the reply. It follows the
    /// same check, wait and wrap-user-exception steps as end_SDKCreateDynamicGroup, but reads a
    /// bool instead of an int.
    /// </summary>
    public bool end_SDKDeviceSingleCallRequest(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__((IceInternal.OutgoingAsyncBase)outAsync__, this, __SDKDeviceSingleCallRequest_name);
        if(!((IceInternal.OutgoingAsyncBase)outAsync__).wait__())
        {
            try
            {
                ((IceInternal.OutgoingAsyncBase)outAsync__).throwUserException__();
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        // The reply encapsulation holds exactly one bool.
        bool returnVal__ = false;
        IceInternal.BasicStream istr__ = ((IceInternal.OutgoingAsyncBase)outAsync__).istr__;
        istr__.startReadEncaps();
        returnVal__ = istr__.readBool();
        istr__.endReadEncaps();
        return returnVal__;
    }

    /// <summary>
    /// Two-way core for SDKDeviceSingleCallRequest. It is shaped like the SDKCreateDynamicGroup
    /// core and differs only in its argument list.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest> begin_SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // Throws before any marshalling if the proxy is one-way, because this operation returns a
        // bool.
        checkAsyncTwowayOnly__(__SDKDeviceSingleCallRequest_name);
        IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest>(this, __SDKDeviceSingleCallRequest_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKDeviceSingleCallRequest>(SDKDeviceSingleCallRequest_completed__), cookie__);
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKDeviceSingleCallRequest_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            // Wire order: three ints, a string, an int, then two bools. This must stay in step
            // with the server's read order.
            ostr__.writeInt(DeviceID);
            ostr__.writeInt(CallerID);
            ostr__.writeInt(timeout);
            ostr__.writeString(SessionID);
            ostr__.writeInt(fromRepeator);
            ostr__.writeBool(SipCall);
            ostr__.writeBool(AutoAcepte);
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Delivers the bool to the typed callback on success, or the exception to excb__ on failure,
    /// and never calls both.
    /// </summary>
    private void SDKDeviceSingleCallRequest_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKDeviceSingleCallRequest cb__, Ice.ExceptionCallback excb__)
    {
        bool returnVal__ = false;
        try
        {
            returnVal__ = end_SDKDeviceSingleCallRequest(r__);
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
            cb__(returnVal__);
        }
    }

    /// <summary>
    /// SDKDeviceSingleCallResponse overloads follow the same four-way pattern. This one uses no
    /// context and no callback.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse> begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator)
    {
        return begin_SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, null, false, null, null);
    }

    /// <summary>
    /// Passes the dictionary as an explicit context and keeps the typed result.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse> begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__)
    {
        return begin_SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant with no context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Generic-callback variant with an explicit context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// No reply value is read for this operation. Completion and error reporting are left to the
    /// base class end__, keyed by the operation name.
    /// </summary>
    public void end_SDKDeviceSingleCallResponse(Ice.AsyncResult r__)
    {
        end__(r__, __SDKDeviceSingleCallResponse_name);
    }

    /// <summary>
    /// One-way core: there is no checkAsyncTwowayOnly__ call, and it builds an OnewayOutgoingAsync
    /// with a ProxyOnewayCallback. The request therefore carries no reply, and the typed callback
    /// receives no arguments.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse> begin_SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        // The cookie and the completion delegate are fixed here. The delegate only fires the typed
        // callback and takes no result or exception parameter.
        IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse>(this, __SDKDeviceSingleCallResponse_name, new IceInternal.ProxyOnewayCallback<Callback_iDasSDKInterface_SDKDeviceSingleCallResponse>(SDKDeviceSingleCallResponse_completed__), cookie__);
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        // As with the two-way calls, local failures are stored in the result rather than thrown to
        // the caller.
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKDeviceSingleCallResponse_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            // Wire order: string, int, int, bool, int. The server must read the fields in this
            // same order.
            ostr__.writeString(ClientGuid);
            ostr__.writeInt(DeviceID);
            ostr__.writeInt(CallerID);
            ostr__.writeBool(Result);
            ostr__.writeInt(fromRepeator);
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Runs the typed callback with no arguments when one is supplied. With no reply to decode,
    /// there is nothing for it to pass along.
    /// </summary>
    private void SDKDeviceSingleCallResponse_completed__(Callback_iDasSDKInterface_SDKDeviceSingleCallResponse cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// SDKDeviceStatue overloads. Each forwards the device id and the two enum values to the
    /// one-way core below with the matching context and callback settings.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceStatue> begin_SDKDeviceStatue(int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue)
    {
        return begin_SDKDeviceStatue(DeviceID, DeviceType, Statue, null, false, null, null);
    }

    /// <summary>
    /// Explicit-context variant that returns the typed result.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceStatue> begin_SDKDeviceStatue(int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__)
    {
        return begin_SDKDeviceStatue(DeviceID, DeviceType, Statue, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant with no context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceStatue(int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceStatue(DeviceID, DeviceType, Statue, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Generic-callback variant with an explicit context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceStatue(int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceStatue(DeviceID, DeviceType, Statue, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Ends the one-way SDKDeviceStatue call through the base class end__. There is no return
    /// value.
    /// </summary>
    public void end_SDKDeviceStatue(Ice.AsyncResult r__)
    {
        end__(r__, __SDKDeviceStatue_name);
    }

    /// <summary>
    /// One-way core for SDKDeviceStatue. It marshals an int followed by the two enum values.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceStatue> begin_SDKDeviceStatue(int DeviceID, global::com.PelviLio.iDasDataType.iDasDeviceType DeviceType, global::com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceStatue> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceStatue>(this, __SDKDeviceStatue_name, new IceInternal.ProxyOnewayCallback<Callback_iDasSDKInterface_SDKDeviceStatue>(SDKDeviceStatue_completed__), cookie__);
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKDeviceStatue_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            ostr__.writeInt(DeviceID);
            // Each enum is cast to byte before writing, so only its low eight bits reach the
            // stream. The second argument is passed through to writeByte unchanged.
            ostr__.writeByte((byte)DeviceType, 13);
            ostr__.writeByte((byte)Statue, 12);
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Calls the typed callback, if present, once the one-way send completes.
    /// </summary>
    private void SDKDeviceStatue_completed__(Callback_iDasSDKInterface_SDKDeviceStatue cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// SDKDeviceUpdate overloads take an array of iDasDeviceInfo records. This one has no context
    /// and no callback.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceUpdate> begin_SDKDeviceUpdate(global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo)
    {
        return begin_SDKDeviceUpdate(deviceInfo, null, false, null, null);
    }

    /// <summary>
    /// Explicit-context variant that returns the typed result.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceUpdate> begin_SDKDeviceUpdate(global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__)
    {
        return begin_SDKDeviceUpdate(deviceInfo, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant with no context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceUpdate(global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceUpdate(deviceInfo, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Generic-callback variant with an explicit context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDeviceUpdate(global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDeviceUpdate(deviceInfo, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Ends the one-way SDKDeviceUpdate call through the base class end__.
    /// </summary>
    public void end_SDKDeviceUpdate(Ice.AsyncResult r__)
    {
        end__(r__, __SDKDeviceUpdate_name);
    }

    /// <summary>
    /// One-way core for SDKDeviceUpdate. It writes the array as a size prefix followed by each
    /// record's own write__ output.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDeviceUpdate> begin_SDKDeviceUpdate(global::com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceUpdate> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKDeviceUpdate>(this, __SDKDeviceUpdate_name, new IceInternal.ProxyOnewayCallback<Callback_iDasSDKInterface_SDKDeviceUpdate>(SDKDeviceUpdate_completed__), cookie__);
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKDeviceUpdate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            // A null array is sent as size 0, so the server cannot tell it apart from an empty
            // array.
            if(deviceInfo == null)
            {
                ostr__.writeSize(0);
            }
            else
            {
                // The size written always equals the number of records that follow. For a
                // three-element array whose middle entry is null, it writes 3 and then three
                // records, the middle one a freshly constructed iDasDeviceInfo.
                ostr__.writeSize(deviceInfo.Length);
                for(int ix = 0; ix < deviceInfo.Length; ++ix)
                {
                    (deviceInfo[ix] == null ? new global::com.PelviLio.iDasDataType.iDasDeviceInfo() : deviceInfo[ix]).write__(ostr__);
                }
            }
            // Closes the encapsulation only after every record has been written.
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Calls the typed callback, if present, with no arguments.
    /// </summary>
    private void SDKDeviceUpdate_completed__(Callback_iDasSDKInterface_SDKDeviceUpdate cb__)
    {
        if(cb__ != null)
        {
            cb__();
        }
    }

    /// <summary>
    /// SDKDirectTalkCallRequest overloads take an int array of call ids plus caller, session and
    /// channel. This one has no context and no callback.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallRequest> begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID)
    {
        return begin_SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, null, false, null, null);
    }

    /// <summary>
    /// Explicit-context variant that returns the typed result.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallRequest> begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> ctx__)
    {
        return begin_SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant with no context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Generic-callback variant with an explicit context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Completes SDKDirectTalkCallRequest. It uses the same check and wait steps, wraps any user
    /// exception as unknown, and reads a single bool reply.
    /// </summary>
    public bool end_SDKDirectTalkCallRequest(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__((IceInternal.OutgoingAsyncBase)outAsync__, this, __SDKDirectTalkCallRequest_name);
        if(!((IceInternal.OutgoingAsyncBase)outAsync__).wait__())
        {
            try
            {
                ((IceInternal.OutgoingAsyncBase)outAsync__).throwUserException__();
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        bool returnVal__ = false;
        IceInternal.BasicStream istr__ = ((IceInternal.OutgoingAsyncBase)outAsync__).istr__;
        istr__.startReadEncaps();
        returnVal__ = istr__.readBool();
        istr__.endReadEncaps();
        return returnVal__;
    }

    /// <summary>
    /// Two-way core for SDKDirectTalkCallRequest. It needs a two-way proxy because a bool comes
    /// back.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallRequest> begin_SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__SDKDirectTalkCallRequest_name);
        IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDirectTalkCallRequest> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDirectTalkCallRequest>(this, __SDKDirectTalkCallRequest_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKDirectTalkCallRequest>(SDKDirectTalkCallRequest_completed__), cookie__);
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKDirectTalkCallRequest_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            // Wire order: int sequence, int, string, int. The order must match the server.
            ostr__.writeIntSeq(CallID);
            ostr__.writeInt(CallerID);
            ostr__.writeString(SessionID);
            ostr__.writeInt(ChannelID);
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Passes the bool to the typed callback, or the exception to excb__, following the same
    /// pattern as the other two-way handlers.
    /// </summary>
    private void SDKDirectTalkCallRequest_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKDirectTalkCallRequest cb__, Ice.ExceptionCallback excb__)
    {
        bool returnVal__ = false;
        try
        {
            returnVal__ = end_SDKDirectTalkCallRequest(r__);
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
            cb__(returnVal__);
        }
    }

    /// <summary>
    /// SDKDirectTalkCallResponse overloads add a bool Result between SessionID and ChannelID. This
    /// one has no context and no callback.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallResponse> begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
    {
        return begin_SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, null, false, null, null);
    }

    /// <summary>
    /// Explicit-context variant that returns the typed result.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallResponse> begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__)
    {
        return begin_SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant with no context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, null, false, cb__, cookie__);
    }

    /// <summary>
    /// Generic-callback variant with an explicit context.
    /// </summary>
    public Ice.AsyncResult begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, ctx__, true, cb__, cookie__);
    }

    /// <summary>
    /// Completes SDKDirectTalkCallResponse and returns the bool the server replied with. Any user
    /// exception is wrapped as UnknownUserException.
    /// </summary>
    public bool end_SDKDirectTalkCallResponse(Ice.AsyncResult r__)
    {
        IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
        IceInternal.OutgoingAsyncBase.check__((IceInternal.OutgoingAsyncBase)outAsync__, this, __SDKDirectTalkCallResponse_name);
        if(!((IceInternal.OutgoingAsyncBase)outAsync__).wait__())
        {
            try
            {
                ((IceInternal.OutgoingAsyncBase)outAsync__).throwUserException__();
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        bool returnVal__ = false;
        IceInternal.BasicStream istr__ = ((IceInternal.OutgoingAsyncBase)outAsync__).istr__;
        istr__.startReadEncaps();
        returnVal__ = istr__.readBool();
        istr__.endReadEncaps();
        return returnVal__;
    }

    /// <summary>
    /// Two-way core for SDKDirectTalkCallResponse. Unlike SDKDeviceSingleCallResponse, this
    /// response expects a reply, so it checks for a two-way proxy first.
    /// </summary>
    private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDirectTalkCallResponse> begin_SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
    {
        checkAsyncTwowayOnly__(__SDKDirectTalkCallResponse_name);
        IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDirectTalkCallResponse> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDirectTalkCallResponse>(this, __SDKDirectTalkCallResponse_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKDirectTalkCallResponse>(SDKDirectTalkCallResponse_completed__), cookie__);
        if(cb__ != null)
        {
            ((IceInternal.OutgoingAsyncBase)result__).whenCompletedWithAsyncCallback(cb__);
        }
        try
        {
            ((IceInternal.OutgoingAsync)result__).prepare__(__SDKDirectTalkCallResponse_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
            IceInternal.BasicStream ostr__ = ((IceInternal.OutgoingAsyncBase)result__).ostr__;
            // Wire order: int sequence, int, string, bool, int. The order must match the server.
            ostr__.writeIntSeq(CallID);
            ostr__.writeInt(CallerID);
            ostr__.writeString(SessionID);
            ostr__.writeBool(Result);
            ostr__.writeInt(ChannelID);
            ostr__.endWriteEncaps();
            ((IceInternal.OutgoingAsync)result__).send__(true);
        }
        catch(Ice.LocalException ex__)
        {
            ((IceInternal.OutgoingAsyncBase)result__).exceptionAsync__(ex__);
        }
        return result__;
    }

    /// <summary>
    /// Typed-callback handler for SDKDirectTalkCallResponse. Success delivers the bool, and failure
    /// goes only to excb__.
    /// </summary>
    private void SDKDirectTalkCallResponse_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKDirectTalkCallResponse cb__, Ice.ExceptionCallback excb__)
    {
        bool returnVal__ = false;
        try
        {
            returnVal__ = end_SDKDirectTalkCallResponse(r__);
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
            cb__(returnVal__);
        }
    }

    /// <summary>
    /// SDKDisableDirectTalkFromRepeator overload with no context and no callback. It forwards the
    /// two ints with a null, non-explicit context.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator> begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID)
    {
        return begin_SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, null, false, null, null);
    }

    /// <summary>
    /// Marks the supplied dictionary as an explicit context and keeps the typed result.
    /// </summary>
    public Ice.AsyncResult<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator> begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> ctx__)
    {
        return begin_SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, ctx__, true, null, null);
    }

    /// <summary>
    /// Generic-callback variant with no context. The cookie is handed to the callback with the
    /// result.
    /// </summary>
    public Ice.AsyncResult begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Ice.AsyncCallback cb__, object cookie__)
    {
        return begin_SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, null, false, cb__, cookie__);
    }
}

}

}

}
