/*
 * Client-side asynchronous calls for several iDasServer operations over ZeroC Ice: removing a
 * dynamic group, requesting device GPS, requesting a dynamic group, reviving a device and sending
 * a message. For each operation, the public begin_ overloads all lead into one private begin_
 * method. That method writes the arguments in a fixed order into a two-way request, sends it, and
 * returns the AsyncResult; end_ waits on that result and decodes the single return value. A
 * private _completed__ method calls end_ and passes either the value or the Ice exception to typed
 * callbacks. The _async methods connect an AMI callback object to begin_ through whenCompleted and
 * whenSent, and because each operation here returns a value, the proxy must be two-way.
 */
using System.Collections.Generic;

namespace com
{
    namespace PelviLio
    {
        namespace iDasProtocol
        {
        public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
        {
            /// <summary>
            /// Completion handler given to the TwowayOutgoingAsync built in
            /// iDasRemoveDynamicGroup_async; it decodes the bool reply through
            /// end_iDasRemoveDynamicGroup and then calls at most one of the two callbacks.
            /// </summary>
            private void iDasRemoveDynamicGroup_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasRemoveDynamicGroup cb__, Ice.ExceptionCallback excb__)
            {
                bool ret__;
                try
                {
                     ret__ = end_iDasRemoveDynamicGroup(r__);
                }
                catch(Ice.Exception ex__)
                {
                    // On any Ice failure the exception callback, if present, receives it and the
                    // success callback is skipped; with excb__ null the exception goes nowhere.
                    if(excb__ != null)
                    {
                        excb__(ex__);
                    }
                    return;
                }
                // The success callback is optional as well; with cb__ null the decoded value is
                // discarded.
                if(cb__ != null)
                {
                    cb__(ret__);
                }
            }

            /// <summary>
            /// Connects an AMI callback object to the begin/whenCompleted model. cb__ must not be
            /// null, since its response__ and exception__ members are read on every path. Returns
            /// whether the request went out synchronously.
            /// </summary>
            public bool iDasRemoveDynamicGroup_async(AMI_iDasServer_iDasRemoveDynamicGroup cb__, string ClientGuid, int GroupID)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> r__ = null;
                // checkTwowayOnly__ throws TwowayOnlyException for a proxy that cannot receive a
                // reply; catching it here turns that into an asynchronous failure, so the caller
                // sees it through cb__.exception__ instead of a thrown exception.
                try
                {
                    checkTwowayOnly__(__iDasRemoveDynamicGroup_name);
                    r__ = begin_iDasRemoveDynamicGroup(ClientGuid, GroupID);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    // A fresh result is created only to carry the exception; exceptionAsync__
                    // marks it failed so the whenCompleted registration below still reaches the
                    // error callback. No request is sent for it.
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRemoveDynamicGroup>(this, __iDasRemoveDynamicGroup_name, iDasRemoveDynamicGroup_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                // Wraps cb__.response__ in the typed delegate and pairs it with cb__.exception__;
                // Ice invokes them even if the call finished before this registration.
                r__.whenCompleted(new Callback_iDasServer_iDasRemoveDynamicGroup(cb__.response__), cb__.exception__);
                // The sent notification is only attached when the callback object also implements
                // Ice.AMISentCallback.
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                // True means the request was written out before begin_ returned; false means it
                // was queued for sending later.
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Same flow as the overload above, but forwards ctx__ so the request carries an
            /// explicit per-call context.
            /// </summary>
            public bool iDasRemoveDynamicGroup_async(AMI_iDasServer_iDasRemoveDynamicGroup cb__, string ClientGuid, int GroupID, Dictionary<string, string> ctx__)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasRemoveDynamicGroup_name);
                    r__ = begin_iDasRemoveDynamicGroup(ClientGuid, GroupID, ctx__);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRemoveDynamicGroup>(this, __iDasRemoveDynamicGroup_name, iDasRemoveDynamicGroup_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRemoveDynamicGroup(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Uses the proxy's default context: ctx__ is null, explicitContext__ is false, and
            /// there is no AsyncCallback or cookie. For example, begin_iDasRequestDeviceGPS(g, ids,
            /// s, 5) becomes the private call with (null, false, null, null) appended.
            /// </summary>
            public Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length)
            {
                return begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, null, false, null, null);
            }

            /// <summary>
            /// Passing ctx__ sets explicitContext__ to true, so this dictionary is used for the
            /// call instead of the proxy's own context.
            /// </summary>
            public Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__)
            {
                return begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, ctx__, true, null, null);
            }

            /// <summary>
            /// Untyped variant for callers that want one Ice.AsyncCallback plus a cookie object
            /// that is handed back through the AsyncResult.
            /// </summary>
            public Ice.AsyncResult begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, null, false, cb__, cookie__);
            }

            public Ice.AsyncResult begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, ctx__, true, cb__, cookie__);
            }

            /// <summary>
            /// Blocks until the reply arrives and returns the server's bool. The AsyncResult must
            /// come from begin_iDasRequestDeviceGPS on this proxy: another result type fails the
            /// cast, and check__ rejects a result for another proxy or operation.
            /// </summary>
            public bool end_iDasRequestDeviceGPS(Ice.AsyncResult r__)
            {
                IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasRequestDeviceGPS_name);
                // wait__ returns false when the reply holds a user exception. No user exceptions
                // are decoded for this operation, so any that arrives is rethrown as
                // Ice.UnknownUserException carrying its Ice type name.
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
                // The reply is one encapsulation holding a single bool; these reads must match
                // what the server writes.
                bool ret__ = default(bool);
                IceInternal.BasicStream inS__ = outAsync__.istr__;
                inS__.startReadEncaps();
                ret__ = inS__.readBool();
                inS__.endReadEncaps();
                return ret__;
            }

            /// <summary>
            /// Shared body of every begin_iDasRequestDeviceGPS overload: builds the two-way
            /// request, attaches an optional AsyncCallback, writes the parameters and sends.
            /// </summary>
            private Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> begin_iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
            {
                // This runs outside the try block, so a proxy that is not two-way makes this
                // method throw instead of returning a failed result; the _async wrappers catch
                // that case.
                checkAsyncTwowayOnly__(__iDasRequestDeviceGPS_name);
                IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDeviceGPS> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDeviceGPS>(this, __iDasRequestDeviceGPS_name, iDasRequestDeviceGPS_completed__, cookie__);
                // Only the untyped begin_ overloads pass a callback here; the typed ones pass null
                // and rely on whenCompleted.
                if(cb__ != null)
                {
                    result__.whenCompletedWithAsyncCallback(cb__);
                }
                try
                {
                    // Sets up the request for this operation with Normal mode, which Ice treats as
                    // not idempotent, and with the chosen context; the parameters follow in os__.
                    result__.prepare__(__iDasRequestDeviceGPS_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                    IceInternal.BasicStream os__ = result__.ostr__;
                    // The parameter order (ClientGuid, DeviceID, SiteName, Length) is the wire
                    // format; reordering or retyping any of them breaks compatibility with the
                    // server's unmarshalling.
                    os__.writeString(ClientGuid);
                    // Assigning to DeviceID_tmp__ does not copy the array; the sequence is written
                    // with its size first, then the elements.
                    int[] DeviceID_tmp__ = DeviceID;
                    os__.writeIntSeq(DeviceID_tmp__);
                    os__.writeString(SiteName);
                    os__.writeInt(Length);
                    // Closes the parameter encapsulation; it has to come after the last write and
                    // before send__.
                    os__.endWriteEncaps();
                    result__.send__(true);
                }
                catch(Ice.LocalException ex__)
                {
                    // Errors while writing or sending are not thrown to the caller; they mark the
                    // result failed, and end_ or the attached callbacks report them.
                    result__.exceptionAsync__(ex__);
                }
                // The result is returned whether or not sending failed.
                return result__;
            }

            /// <summary>
            /// Completion handler for the GPS request; it follows the same pattern as
            /// iDasRemoveDynamicGroup_completed__, with the bool from end_iDasRequestDeviceGPS.
            /// </summary>
            private void iDasRequestDeviceGPS_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasRequestDeviceGPS cb__, Ice.ExceptionCallback excb__)
            {
                bool ret__;
                try
                {
                     ret__ = end_iDasRequestDeviceGPS(r__);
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
            /// AMI entry point for iDasRequestDeviceGPS; it follows the same steps as
            /// iDasRemoveDynamicGroup_async and also needs a non-null cb__.
            /// </summary>
            public bool iDasRequestDeviceGPS_async(AMI_iDasServer_iDasRequestDeviceGPS cb__, string ClientGuid, int[] DeviceID, string SiteName, int Length)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> r__ = null;
                try
                {
                    // Checked here as well as inside begin_, so the exception is raised where it
                    // can be caught and converted below.
                    checkTwowayOnly__(__iDasRequestDeviceGPS_name);
                    r__ = begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDeviceGPS>(this, __iDasRequestDeviceGPS_name, iDasRequestDeviceGPS_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRequestDeviceGPS(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Context-carrying variant of the method above; ctx__ reaches the request as an
            /// explicit context.
            /// </summary>
            public bool iDasRequestDeviceGPS_async(AMI_iDasServer_iDasRequestDeviceGPS cb__, string ClientGuid, int[] DeviceID, string SiteName, int Length, Dictionary<string, string> ctx__)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDeviceGPS> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasRequestDeviceGPS_name);
                    r__ = begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, ctx__);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDeviceGPS>(this, __iDasRequestDeviceGPS_name, iDasRequestDeviceGPS_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRequestDeviceGPS(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Requests a dynamic group; unlike the other operations here, the reply is an int,
            /// decoded in end_iDasRequestDynamicGroup.
            /// </summary>
            public Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency)
            {
                return begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, null, false, null, null);
            }

            public Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__)
            {
                return begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, ctx__, true, null, null);
            }

            public Ice.AsyncResult begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, null, false, cb__, cookie__);
            }

            public Ice.AsyncResult begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, ctx__, true, cb__, cookie__);
            }

            /// <summary>
            /// Waits for the reply and returns the int the server wrote; a user exception in the
            /// reply surfaces as Ice.UnknownUserException, as in end_iDasRequestDeviceGPS.
            /// </summary>
            public int end_iDasRequestDynamicGroup(Ice.AsyncResult r__)
            {
                IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasRequestDynamicGroup_name);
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
                int ret__ = default(int);
                IceInternal.BasicStream inS__ = outAsync__.istr__;
                inS__.startReadEncaps();
                ret__ = inS__.readInt();
                inS__.endReadEncaps();
                return ret__;
            }

            /// <summary>
            /// Writes ClientGuid, the DeviceID sequence, CallerID, LimitTime and Emergency in that
            /// order; Emergency goes out as a single bool after the two ints.
            /// </summary>
            private Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> begin_iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
            {
                // As in the GPS request, a proxy that is not two-way throws here instead of
                // producing a failed result.
                checkAsyncTwowayOnly__(__iDasRequestDynamicGroup_name);
                IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDynamicGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDynamicGroup>(this, __iDasRequestDynamicGroup_name, iDasRequestDynamicGroup_completed__, cookie__);
                if(cb__ != null)
                {
                    result__.whenCompletedWithAsyncCallback(cb__);
                }
                try
                {
                    result__.prepare__(__iDasRequestDynamicGroup_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                    IceInternal.BasicStream os__ = result__.ostr__;
                    os__.writeString(ClientGuid);
                    int[] DeviceID_tmp__ = DeviceID;
                    os__.writeIntSeq(DeviceID_tmp__);
                    os__.writeInt(CallerID);
                    os__.writeInt(LimitTime);
                    os__.writeBool(Emergency);
                    os__.endWriteEncaps();
                    result__.send__(true);
                }
                catch(Ice.LocalException ex__)
                {
                    // Local errors are stored on the result and reported by end_ or through the
                    // callbacks.
                    result__.exceptionAsync__(ex__);
                }
                return result__;
            }

            /// <summary>
            /// Completion handler for the dynamic-group request; it passes the int reply to cb__ or
            /// the Ice exception to excb__, never both.
            /// </summary>
            private void iDasRequestDynamicGroup_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasRequestDynamicGroup cb__, Ice.ExceptionCallback excb__)
            {
                int ret__;
                try
                {
                     ret__ = end_iDasRequestDynamicGroup(r__);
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
            /// AMI adapter for iDasRequestDynamicGroup; a TwowayOnlyException from the check
            /// becomes an asynchronous error delivered to cb__.exception__.
            /// </summary>
            public bool iDasRequestDynamicGroup_async(AMI_iDasServer_iDasRequestDynamicGroup cb__, string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasRequestDynamicGroup_name);
                    r__ = begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    // This result exists only to report the caught exception through the usual
                    // callback path.
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDynamicGroup>(this, __iDasRequestDynamicGroup_name, iDasRequestDynamicGroup_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRequestDynamicGroup(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Same as the overload above, with ctx__ sent as an explicit request context.
            /// </summary>
            public bool iDasRequestDynamicGroup_async(AMI_iDasServer_iDasRequestDynamicGroup cb__, string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> ctx__)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRequestDynamicGroup> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasRequestDynamicGroup_name);
                    r__ = begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, ctx__);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRequestDynamicGroup>(this, __iDasRequestDynamicGroup_name, iDasRequestDynamicGroup_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRequestDynamicGroup(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Reviving a device takes only ClientGuid and DeviceID; like the other short
            /// overloads, this one uses the proxy's default context.
            /// </summary>
            public Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> begin_iDasRevivalDevice(string ClientGuid, int DeviceID)
            {
                return begin_iDasRevivalDevice(ClientGuid, DeviceID, null, false, null, null);
            }

            public Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__)
            {
                return begin_iDasRevivalDevice(ClientGuid, DeviceID, ctx__, true, null, null);
            }

            public Ice.AsyncResult begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasRevivalDevice(ClientGuid, DeviceID, null, false, cb__, cookie__);
            }

            public Ice.AsyncResult begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasRevivalDevice(ClientGuid, DeviceID, ctx__, true, cb__, cookie__);
            }

            /// <summary>
            /// Returns the bool reply of iDasRevivalDevice after waiting on the result, which must
            /// come from begin_iDasRevivalDevice on this proxy.
            /// </summary>
            public bool end_iDasRevivalDevice(Ice.AsyncResult r__)
            {
                IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasRevivalDevice_name);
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
                bool ret__ = default(bool);
                IceInternal.BasicStream inS__ = outAsync__.istr__;
                inS__.startReadEncaps();
                ret__ = inS__.readBool();
                inS__.endReadEncaps();
                return ret__;
            }

            /// <summary>
            /// Writes a string and then a single int, not a sequence as in the other requests here,
            /// then sends.
            /// </summary>
            private Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> begin_iDasRevivalDevice(string ClientGuid, int DeviceID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
            {
                checkAsyncTwowayOnly__(__iDasRevivalDevice_name);
                IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRevivalDevice> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRevivalDevice>(this, __iDasRevivalDevice_name, iDasRevivalDevice_completed__, cookie__);
                if(cb__ != null)
                {
                    result__.whenCompletedWithAsyncCallback(cb__);
                }
                try
                {
                    result__.prepare__(__iDasRevivalDevice_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                    IceInternal.BasicStream os__ = result__.ostr__;
                    os__.writeString(ClientGuid);
                    os__.writeInt(DeviceID);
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
            /// Completion path for iDasRevivalDevice: exceptions go to excb__, and cb__ only ever
            /// sees a decoded bool.
            /// </summary>
            private void iDasRevivalDevice_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasRevivalDevice cb__, Ice.ExceptionCallback excb__)
            {
                bool ret__;
                try
                {
                     ret__ = end_iDasRevivalDevice(r__);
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
            /// AMI adapter for iDasRevivalDevice; cb__ must be non-null, and a two-way check
            /// failure is delivered through cb__.exception__.
            /// </summary>
            public bool iDasRevivalDevice_async(AMI_iDasServer_iDasRevivalDevice cb__, string ClientGuid, int DeviceID)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasRevivalDevice_name);
                    r__ = begin_iDasRevivalDevice(ClientGuid, DeviceID);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRevivalDevice>(this, __iDasRevivalDevice_name, iDasRevivalDevice_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRevivalDevice(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// Context-carrying variant; apart from forwarding ctx__ it follows the same steps.
            /// </summary>
            public bool iDasRevivalDevice_async(AMI_iDasServer_iDasRevivalDevice cb__, string ClientGuid, int DeviceID, Dictionary<string, string> ctx__)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasRevivalDevice> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasRevivalDevice_name);
                    r__ = begin_iDasRevivalDevice(ClientGuid, DeviceID, ctx__);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRevivalDevice>(this, __iDasRevivalDevice_name, iDasRevivalDevice_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasRevivalDevice(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                return r__.sentSynchronously();
            }

            /// <summary>
            /// The send-message overloads carry DeviceCount and length next to the array and text.
            /// None of them compares DeviceCount with DeviceID.Length or length with Message; every
            /// value is written as given.
            /// </summary>
            public Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length)
            {
                return begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, null, false, null, null);
            }

            public Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__)
            {
                return begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, ctx__, true, null, null);
            }

            public Ice.AsyncResult begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, null, false, cb__, cookie__);
            }

            public Ice.AsyncResult begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
            {
                return begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, ctx__, true, cb__, cookie__);
            }

            /// <summary>
            /// Waits for the iDasSendMessage reply and returns its bool; any user exception in the
            /// reply becomes Ice.UnknownUserException.
            /// </summary>
            public bool end_iDasSendMessage(Ice.AsyncResult r__)
            {
                IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
                IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasSendMessage_name);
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
                bool ret__ = default(bool);
                IceInternal.BasicStream inS__ = outAsync__.istr__;
                inS__.startReadEncaps();
                ret__ = inS__.readBool();
                inS__.endReadEncaps();
                return ret__;
            }

            /// <summary>
            /// Wire order is ClientGuid, the DeviceID sequence, DeviceCount, Message, messagetype,
            /// then length; the server reads them back in the same order.
            /// </summary>
            private Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> begin_iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
            {
                checkAsyncTwowayOnly__(__iDasSendMessage_name);
                IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSendMessage> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSendMessage>(this, __iDasSendMessage_name, iDasSendMessage_completed__, cookie__);
                if(cb__ != null)
                {
                    result__.whenCompletedWithAsyncCallback(cb__);
                }
                try
                {
                    result__.prepare__(__iDasSendMessage_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                    IceInternal.BasicStream os__ = result__.ostr__;
                    os__.writeString(ClientGuid);
                    int[] DeviceID_tmp__ = DeviceID;
                    os__.writeIntSeq(DeviceID_tmp__);
                    os__.writeInt(DeviceCount);
                    // Message is written as an Ice string (UTF-8 with a size prefix), whatever the
                    // separate length argument written after messagetype says.
                    os__.writeString(Message);
                    os__.writeInt(messagetype);
                    os__.writeInt(length);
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
            /// Completion handler for iDasSendMessage: it decodes the bool through
            /// end_iDasSendMessage and calls cb__ on success or excb__ on an Ice exception.
            /// </summary>
            private void iDasSendMessage_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasSendMessage cb__, Ice.ExceptionCallback excb__)
            {
                bool ret__;
                try
                {
                     ret__ = end_iDasSendMessage(r__);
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
            /// AMI adapter for iDasSendMessage; its return value reports whether the request was
            /// sent synchronously, and results arrive through cb__.
            /// </summary>
            public bool iDasSendMessage_async(AMI_iDasServer_iDasSendMessage cb__, string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length)
            {
                Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> r__ = null;
                try
                {
                    checkTwowayOnly__(__iDasSendMessage_name);
                    r__ = begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length);
                }
                catch(Ice.TwowayOnlyException ex__)
                {
                    r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSendMessage>(this, __iDasSendMessage_name, iDasSendMessage_completed__, null);
                    ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
                }
                r__.whenCompleted(new Callback_iDasServer_iDasSendMessage(cb__.response__), cb__.exception__);
                if(cb__ is Ice.AMISentCallback)
                {
                    r__.whenSent(cb__.sent__);
                }
                // A result built in the catch block above has no request sent for it.
                return r__.sentSynchronously();
            }
        }
        }
    }
}
