/*
 * A client-side proxy that turns each iDasServerPrx call into an Ice request forwarded through a
 * delegate. Every operation has two public overloads, one without a request context and one with a
 * caller-supplied context, and both feed a private worker that carries an explicitContext__ flag.
 * The worker loops: it takes the current delegate, casts it to iDasServerDel_, forwards the
 * arguments, and passes any Ice local failure to the base-class handlers along with a per-call
 * attempt counter. The loop ends only when the delegate call returns or a handler throws.
 * Operations that return a value or fill an out parameter first require the proxy to be two-way.
 */
namespace com.PelviLio.iDasProtocol
{
    [ System.Runtime.InteropServices.ComVisible(false), global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1") ]
    sealed public partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx, Ice.ObjectPrx
    {
	    #region Synchronous operations.

	    /// <summary>
	    /// Passes a null context with the flag false, so the worker forwards null unchanged and Ice
	    /// falls back to the proxy's own default context.
	    /// </summary>
	    public bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter)
	    {
		    return iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, null, false);
	    }

	    /// <summary>
	    /// The flag true marks the context as chosen by the caller, so a null passed here becomes
	    /// emptyContext_ in the worker instead of falling back to the proxy's default context.
	    /// </summary>
	    public bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, context__, true);
	    }

	    /// <summary>
	    /// Operation name handed to checkTwowayOnly__ so that a refusal names the operation; the
	    /// other operations in this class use their own constants in the same way.
	    /// </summary>
	    private const string __iDasAlarmReport_name = "iDasAlarmReport";

	    /// <summary>
	    /// Shared worker for both public overloads, with the retry loop that is repeated in every
	    /// operation below. The context is resolved once before the loop, so every attempt sends
	    /// the same context.
	    /// </summary>
	    private bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    // Only an explicit null is replaced. An implicit null must stay null, because the
		    // worker tells the two cases apart only through this substitution.
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    // The attempt counter lives outside the loop so that it survives across retries;
		    // handleException__ receives it by ref and is the only code that changes it.
		    int cnt = 0;
		    // There is no break, so the loop can end in only two ways: a return from the delegate
		    // call or an exception thrown out of one of the handlers.
		    while(true)
		    {
			    // Reset to null on every pass, so that if getDelegate__ throws, the handlers get
			    // null instead of the delegate from a failed earlier attempt.
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    // A bool result can only arrive in a reply, so the proxy must be two-way. The
				    // check sits inside try and runs before any delegate is fetched, so nothing is
				    // sent if it fails.
				    checkTwowayOnly__(__iDasAlarmReport_name);
				    // A fresh delegate is fetched on each pass, so a retry after a handled failure
				    // can use a different delegate from the one that failed.
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // Returning straight from the delegate call is the normal way out of the loop;
				    // the bool is handed back unchanged.
				    return del__.iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    // This handler is not given cnt, so failures that arrive wrapped do not
				    // advance the attempt counter. If handleExceptionWrapper__ returns without
				    // throwing, the loop sends the request again.
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    // handleException__ may advance cnt through the ref parameter and throws once
				    // it stops retrying; if it returns, the loop starts over with a new delegate.
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Operation with no result; the overloads pair up exactly as for iDasAlarmReport.
	    /// </summary>
	    public void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo)
	    {
		    iDasChannelUpdate(ClientGuid, deviceInfo, null, false);
	    }

	    public void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    iDasChannelUpdate(ClientGuid, deviceInfo, context__, true);
	    }

	    private const string __iDasChannelUpdate_name = "iDasChannelUpdate";

	    /// <summary>
	    /// Same loop as the bool operations but without checkTwowayOnly__, since no value has to
	    /// come back; a void operation like this one can also be sent through a one-way proxy.
	    /// </summary>
	    private void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    del__.iDasChannelUpdate(ClientGuid, deviceInfo, context__);
				    // Required after a void call: without this return the while(true) would send
				    // the same update again on success.
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Bool operation whose CommandType and Parameter strings are forwarded unparsed; nothing
	    /// here checks their content.
	    /// </summary>
	    public bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter)
	    {
		    return iDasCommonParameterTras(ClientGuid, CommandType, Parameter, null, false);
	    }

	    public bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasCommonParameterTras(ClientGuid, CommandType, Parameter, context__, true);
	    }

	    private const string __iDasCommonParameterTras_name = "iDasCommonParameterTras";

	    private bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    // As with iDasAlarmReport, the two-way check comes first because the bool
				    // needs a reply.
				    checkTwowayOnly__(__iDasCommonParameterTras_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    return del__.iDasCommonParameterTras(ClientGuid, CommandType, Parameter, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Void operation; GroupID and fromRepeator are passed through as plain ints with no range
	    /// check here.
	    /// </summary>
	    public void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator)
	    {
		    iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, null, false);
	    }

	    public void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, context__, true);
	    }

	    private const string __iDasDeviceGroupCall_name = "iDasDeviceGroupCall";

	    private void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    // No two-way check in this void worker; the first step of each pass is
				    // fetching the delegate.
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    del__.iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, context__);
				    // Leaves the loop after a successful send; otherwise the group call would
				    // repeat.
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Login with an out parameter. NetworkInfo is handed straight through the worker to the
	    /// delegate, so the caller sees the value set on the attempt that returns normally.
	    /// </summary>
	    public bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo)
	    {
		    return iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, out NetworkInfo, null, false);
	    }

	    public bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, out NetworkInfo, context__, true);
	    }

	    private const string __iDasDeviceLogin_name = "iDasDeviceLogin";

	    /// <summary>
	    /// The out parameter forces a reply as much as the bool result does, which is why this
	    /// worker also runs the two-way check.
	    /// </summary>
	    private bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    checkTwowayOnly__(__iDasDeviceLogin_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // The out argument is passed again on each retry; only the call that returns
				    // assigns the value the caller finally reads.
				    return del__.iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, out NetworkInfo, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Registration returns a bool; DeviceMac is a string forwarded as given, and FromRepeator
	    /// is an int with no range check here.
	    /// </summary>
	    public bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator)
	    {
		    return iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, null, false);
	    }

	    public bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, context__, true);
	    }

	    private const string __iDasDeviceRegist_name = "iDasDeviceRegist";

	    private bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    checkTwowayOnly__(__iDasDeviceRegist_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    return del__.iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Eight operation arguments plus an optional context. timeout is forwarded as a plain int
	    /// and is not used by this proxy to bound its own retry loop.
	    /// </summary>
	    public bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte)
	    {
		    return iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, null, false);
	    }

	    public bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, context__, true);
	    }

	    private const string __iDasDeviceSingleCall_name = "iDasDeviceSingleCall";

	    /// <summary>
	    /// The retry loop can resend the whole request, SessionID included, whenever a handler
	    /// returns instead of throwing.
	    /// </summary>
	    private bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    checkTwowayOnly__(__iDasDeviceSingleCall_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    return del__.iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Void reply to a single call; Result travels to the server as an argument, not as a
	    /// return value.
	    /// </summary>
	    public void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator)
	    {
		    iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, null, false);
	    }

	    public void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, context__, true);
	    }

	    private const string __iDasDeviceSingleCallResponse_name = "iDasDeviceSingleCallResponse";

	    private void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    // Void worker, so no two-way check; the delegate is the first thing fetched on
				    // each pass.
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    del__.iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Void status report taking a device type and a status value from the data-type enums.
	    /// </summary>
	    public void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue)
	    {
		    iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, null, false);
	    }

	    public void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, context__, true);
	    }

	    private const string __iDasDeviceStatue_name = "iDasDeviceStatue";

	    private void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // On success the return just after this call ends the loop; a handled failure
				    // instead leads to another pass with a new delegate.
				    del__.iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Returns an array of GPS records. begindate and enddate are strings forwarded without
	    /// parsing, so their format is not checked here.
	    /// </summary>
	    public com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate)
	    {
		    return iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, null, false);
	    }

	    public com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, context__, true);
	    }

	    private const string __iDasDeviceTrackorbit_name = "iDasDeviceTrackorbit";

	    private com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    // An array result needs a reply, so the two-way check applies as it does to
				    // the bool operations.
				    checkTwowayOnly__(__iDasDeviceTrackorbit_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    return del__.iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Void update taking an array of device records; neither null nor an empty array is
	    /// checked here before forwarding.
	    /// </summary>
	    public void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo)
	    {
		    iDasDeviceUpdate(ClientGuid, deviceInfo, null, false);
	    }

	    public void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    iDasDeviceUpdate(ClientGuid, deviceInfo, context__, true);
	    }

	    private const string __iDasDeviceUpdate_name = "iDasDeviceUpdate";

	    private void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // The same array reference is passed to the delegate on every attempt.
				    del__.iDasDeviceUpdate(ClientGuid, deviceInfo, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// CallID is an int array forwarded as given alongside the scalar call settings; the bool
	    /// result requires a two-way proxy.
	    /// </summary>
	    public bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex)
	    {
		    return iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, null, false);
	    }

	    public bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, context__, true);
	    }

	    private const string __iDasDirectTalkCallRequest_name = "iDasDirectTalkCallRequest";

	    private bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    checkTwowayOnly__(__iDasDirectTalkCallRequest_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // SipCall and FullDuplex are forwarded as given; this proxy does not act on
				    // either flag.
				    return del__.iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Bool reply to a direct talk request, again keyed by CallID, CallerID and SessionID.
	    /// </summary>
	    public bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
	    {
		    return iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, null, false);
	    }

	    public bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, context__, true);
	    }

	    private const string __iDasDirectTalkCallResponse_name = "iDasDirectTalkCallResponse";

	    private bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    // Two-way check first, because both the bool result and any retry decision
				    // depend on a reply.
				    checkTwowayOnly__(__iDasDirectTalkCallResponse_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    return del__.iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Void GPS report for a single device.
	    /// </summary>
	    public void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo)
	    {
		    iDasGPSUpdate(ClientGuid, DeviceID, GInfo, null, false);
	    }

	    public void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    iDasGPSUpdate(ClientGuid, DeviceID, GInfo, context__, true);
	    }

	    private const string __iDasGPSUpdate_name = "iDasGPSUpdate";

	    private void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // A single GPSInfo value is forwarded; the return just after this call
				    // prevents a duplicate report.
				    del__.iDasGPSUpdate(ClientGuid, DeviceID, GInfo, context__);
				    return;
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Takes no operation arguments; the two overloads differ only in the context and the flag
	    /// they pass.
	    /// </summary>
	    public com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper()
	    {
		    return iDasGetCallIdMapper(null, false);
	    }

	    public com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasGetCallIdMapper(context__, true);
	    }

	    private const string __iDasGetCallIdMapper_name = "iDasGetCallIdMapper";

	    /// <summary>
	    /// Same worker shape with only the context forwarded; an explicit null context still
	    /// becomes emptyContext_.
	    /// </summary>
	    private com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    checkTwowayOnly__(__iDasGetCallIdMapper_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    return del__.iDasGetCallIdMapper(context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Localverify goes out and Serververify comes back as an out string alongside the returned
	    /// channel array.
	    /// </summary>
	    public com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify)
	    {
		    return iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, out Serververify, null, false);
	    }

	    public com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
	    {
		    return iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, out Serververify, context__, true);
	    }

	    private const string __iDasGetChannelInfoBySiteName_name = "iDasGetChannelInfoBySiteName";

	    private com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
	    {
		    if(explicitContext__ && context__ == null)
		    {
			    context__ = emptyContext_;
		    }
		    int cnt = 0;
		    while(true)
		    {
			    Ice.ObjectDel_ del = null;
			    try
			    {
				    checkTwowayOnly__(__iDasGetChannelInfoBySiteName_name);
				    del = getDelegate__(false);
				    iDasServerDel_ del__ = (iDasServerDel_)del;
				    // Both the array and Serververify come from the same delegate call, so on
				    // normal return they belong to the same reply.
				    return del__.iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, out Serververify, context__);
			    }
			    catch(IceInternal.LocalExceptionWrapper ex__)
			    {
				    handleExceptionWrapper__(del, ex__);
			    }
			    catch(Ice.LocalException ex__)
			    {
				    handleException__(del, ex__, true, ref cnt);
			    }
		    }
	    }

	    /// <summary>
	    /// Passes a null context with the flag false, the same convention as the other context-free
	    /// overloads.
	    /// </summary>
	    public com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify)
	    {
		    return iDasGetDepartment(ClientGuid, Localverify, out Serververify, null, false);
	    }

	    /// <summary>
	    /// Operation names held as const strings, in the same form as the constants above; a const
	    /// string is inlined at each place it is used.
	    /// </summary>
	    private const string __iDasGetDepartment_name = "iDasGetDepartment";

	    private const string __iDasGetDeviceInfo_name = "iDasGetDeviceInfo";

	    private const string __iDasGetDeviceInfoBySite_name = "iDasGetDeviceInfoBySite";

	    private const string __iDasGetDirectTalkItemList_name = "iDasGetDirectTalkItemList";

	    private const string __iDasGetFrequencyList_name = "iDasGetFrequencyList";

	    private const string __iDasGetGroupInfo_name = "iDasGetGroupInfo";

	    private const string __iDasGetGroupInfoByDepartID_name = "iDasGetGroupInfoByDepartID";

	    private const string __iDasGetGroupInfoByGroupID_name = "iDasGetGroupInfoByGroupID";

	    private const string __iDasGetOTAUpdateInfo_name = "iDasGetOTAUpdateInfo";

	    private const string __iDasGetOnlineDeviceInfo_name = "iDasGetOnlineDeviceInfo";

	    private const string __iDasGetSiteInfo_name = "iDasGetSiteInfo";

	    private const string __iDasGetSiteInfoBySiteName_name = "iDasGetSiteInfoBySiteName";

	    private const string __iDasGetSiteInfoByType_name = "iDasGetSiteInfoByType";

	    private const string __iDasHeartbeatRegist_name = "iDasHeartbeatRegist";

	    private const string __iDasKillDevice_name = "iDasKillDevice";

	    private const string __iDasListenChannel_name = "iDasListenChannel";

	    private const string __iDasListenDevice_name = "iDasListenDevice";

	    private const string __iDasLockChannel_name = "iDasLockChannel";

	    private const string __iDasPlayVoiceRecord_name = "iDasPlayVoiceRecord";

	    private const string __iDasRegistSDKInterface_name = "iDasRegistSDKInterface";

	    private const string __iDasRegistSDKInterfaceNat_name = "iDasRegistSDKInterfaceNat";

	    private const string __iDasRemoveDynamicGroup_name = "iDasRemoveDynamicGroup";

	    private const string __iDasRequestDeviceGPS_name = "iDasRequestDeviceGPS";

	    private const string __iDasRequestDynamicGroup_name = "iDasRequestDynamicGroup";

	    private const string __iDasRevivalDevice_name = "iDasRevivalDevice";

	    private const string __iDasSendMessage_name = "iDasSendMessage";

	    private const string __iDasSetDeviceChannel_name = "iDasSetDeviceChannel";

	    private const string __iDasStartVideo_name = "iDasStartVideo";

	    private const string __iDasStopVideo_name = "iDasStopVideo";

	    private const string __iDasStopVoiceRecord_name = "iDasStopVoiceRecord";

	    private const string __iDasUnLockChannel_name = "iDasUnLockChannel";

	    private const string __iDasVoiceFileUploadRequest_name = "iDasVoiceFileUploadRequest";

	    private const string __iDasVoiceRecordRequest_name = "iDasVoiceRecordRequest";

	    #endregion
    }
}
