/*
 * Client-side asynchronous calls for five remote operations on the server proxy, written on the
 * Ice run time: fetching group info by group ID, OTA update info, the online device list, the site
 * list and one site looked up by name. Each operation has public begin_ overloads that all funnel
 * into one private begin_ method. That method writes the arguments and sends a two-way request,
 * returning an Ice.AsyncResult. The matching end_ method blocks on that result and decodes the
 * reply. A private _completed__ method bridges end_ to typed callbacks, and the _async methods
 * adapt the older AMI callback objects onto the same begin_ and whenCompleted path.
 */
namespace com.PelviLio.iDasProtocol
{

    public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
    {
        /// <summary>
        /// Completion hook for the group-info request, handed to the outgoing async object when it
        /// is constructed. It calls end_iDasGetGroupInfoByGroupID to decode the reply and passes
        /// the decoded iDasGroupInfo to cb__. If decoding or the call itself fails with an
        /// Ice.Exception, the exception goes to excb__ instead and cb__ is not run.
        /// </summary>
        private void iDasGetGroupInfoByGroupID_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetGroupInfoByGroupID cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasGroupInfo ret__;
            try
            {
                ret__ = end_iDasGetGroupInfoByGroupID(r__);
            }
            catch(Ice.Exception ex__)
            {
                // A missing exception callback means the failure is dropped here; nothing is
                // rethrown to the run time.
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                // Returning here keeps the success callback from running when ret__ was never
                // assigned.
                return;
            }
            // Both callbacks are optional, so a caller may register only one of them.
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// The simplest overload passes a null context with explicitContext false, so the request
        /// goes out without a caller-supplied context.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion)
        {
            return begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            // Passing true marks ctx__ as the caller's chosen request context, even when it is
            // null or empty.
            return begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, ctx__, true, null, null);
        }
        
        /// <summary>
        /// This overload takes a plain Ice.AsyncCallback plus a cookie and returns the untyped
        /// Ice.AsyncResult. The cookie is stored on the result for the callback to read back.
        /// </summary>
        public Ice.AsyncResult begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Finishes an OTA update request started by any begin_iDasGetOTAUpdateInfo overload and
        /// blocks until the reply arrives. It returns the bool result and fills Info through the
        /// out parameter. The reply has to be read in exactly the order the server wrote it, Info
        /// first and then the bool, or every later field would be decoded from the wrong bytes.
        /// </summary>
        public bool end_iDasGetOTAUpdateInfo(out com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.AsyncResult r__)
        {
            // The cast throws InvalidCastException if r__ was not produced by an Ice outgoing
            // async call.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to a different proxy or to a different operation name,
            // so an end_ call cannot consume another request's reply.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetOTAUpdateInfo_name);
            // wait__ returns false when the reply carries a user exception rather than normal
            // results.
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    // Every user exception raised here is rethrown as Ice.UnknownUserException
                    // under its Ice name, with the original as inner exception, so callers see
                    // only Ice exception types from this operation.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            // The results sit inside an encapsulation, so reading starts and ends with matching
            // encapsulation calls around the field reads.
            is__.startReadEncaps();
            // A fresh ClientUpdateInfo is always created and then filled in place by its own
            // read__ method.
            Info = null;
            if(Info == null)
            {
                Info = new com.PelviLio.iDasDataType.ClientUpdateInfo();
            }
            Info.read__(is__);
            // The bool result follows the struct in the reply stream.
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Every public begin_iDasGetOTAUpdateInfo overload lands here. It checks the proxy can
        /// make two-way calls, builds the outgoing async object bound to
        /// iDasGetOTAUpdateInfo_completed__, and attaches cb__ if one was given. It then marshals
        /// the three arguments and sends the request. Failures from the local Ice run time while
        /// preparing or sending are recorded on the result rather than thrown, so callers always
        /// get back a result object.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> begin_iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // A reply-bearing operation cannot be sent through a oneway or datagram proxy. This
            // check throws at once in that case, before any request is built.
            checkAsyncTwowayOnly__(__iDasGetOTAUpdateInfo_name);
            // The completed__ method given here is what later turns the raw reply into typed
            // callback arguments.
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOTAUpdateInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOTAUpdateInfo>(this, __iDasGetOTAUpdateInfo_name, iDasGetOTAUpdateInfo_completed__, cookie__);
            if(cb__ != null)
            {
                // The plain AsyncCallback is registered before the request is sent, so a reply
                // that arrives quickly still reaches it.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // prepare__ starts the request and its parameter encapsulation under Normal mode,
                // which means the operation is not marked idempotent. ctx__ and explicitContext__
                // pass straight through.
                result__.prepare__(__iDasGetOTAUpdateInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The arguments are written in declaration order, ClientGuid, DeviceType,
                // LocalVersion, which the server reads back in the same order.
                os__.writeString(ClientGuid);
                // The enum travels as a single byte. The second argument is handed through to the
                // stream's write call unchanged.
                os__.writeByte((byte)DeviceType, 13);
                os__.writeString(LocalVersion);
                // The parameter encapsulation must be closed before sending, since send__ takes
                // the stream as it stands.
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // The exception is delivered later through the result's completion path, so
                // whenCompleted handlers and end_ calls see it.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// This is the typed bridge for the OTA request. Both out values are read through
        /// end_iDasGetOTAUpdateInfo and passed to cb__ as (ret__, Info).
        /// </summary>
        private void iDasGetOTAUpdateInfo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetOTAUpdateInfo cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.ClientUpdateInfo Info;
            bool ret__;
            try
            {
                // Info is definitely assigned only when end_ returns normally; the early return in
                // the catch keeps it from being used otherwise.
                ret__ = end_iDasGetOTAUpdateInfo(out Info, r__);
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
                cb__(ret__, Info);
            }
        }

        /// <summary>
        /// Adapter for the older AMI callback style. It starts the call through the ordinary begin_
        /// path and wires the callback object's response__, exception__ and, when present, sent__
        /// methods onto the result. It returns whether the request was sent synchronously. cb__
        /// must not be null, since its members are bound without a check.
        /// </summary>
        public bool iDasGetOTAUpdateInfo_async(AMI_iDasServer_iDasGetOTAUpdateInfo cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> result__;
            try
            {
                // This check runs inside the try so that a oneway proxy's TwowayOnlyException is
                // caught below and reported through cb__. Without it, the exception would escape
                // the caller.
                checkTwowayOnly__(__iDasGetOTAUpdateInfo_name);
                result__ = begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // A result object is still built for the failed case so the same whenCompleted
                // wiring below runs and cb__.exception__ receives the error.
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOTAUpdateInfo>(this, __iDasGetOTAUpdateInfo_name, iDasGetOTAUpdateInfo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            // Response and exception handlers are attached after the request may already have
            // completed. The result object is what delivers the outcome to handlers attached late.
            result__.whenCompleted(new Callback_iDasServer_iDasGetOTAUpdateInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            // The sent notification is wired only for callback objects that also implement
            // Ice.AMISentCallback.
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Same as the overload above, except the caller's context dictionary is forwarded and
        /// counted as explicit.
        /// </summary>
        public bool iDasGetOTAUpdateInfo_async(AMI_iDasServer_iDasGetOTAUpdateInfo cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetOTAUpdateInfo> result__;
            try
            {
                checkTwowayOnly__(__iDasGetOTAUpdateInfo_name);
                result__ = begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOTAUpdateInfo>(this, __iDasGetOTAUpdateInfo_name, iDasGetOTAUpdateInfo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasServer_iDasGetOTAUpdateInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Start of the online-device group. It follows the same overload pattern as the OTA
        /// operation, with ClientGuid as its only argument.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> begin_iDasGetOnlineDeviceInfo(string ClientGuid)
        {
            return begin_iDasGetOnlineDeviceInfo(ClientGuid, null, false, null, null);
        }

        /// <summary>
        /// The context overload sets explicitContext__ to true, the others to false.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> begin_iDasGetOnlineDeviceInfo(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetOnlineDeviceInfo(ClientGuid, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_iDasGetOnlineDeviceInfo(string ClientGuid, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetOnlineDeviceInfo(ClientGuid, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_iDasGetOnlineDeviceInfo(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetOnlineDeviceInfo(ClientGuid, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks for the reply and decodes a sequence of iDasDeviceInfo. User exceptions are
        /// wrapped exactly as in the OTA end_ method. An empty sequence gives a zero-length array,
        /// not null.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDeviceInfo[] end_iDasGetOnlineDeviceInfo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetOnlineDeviceInfo_name);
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
            com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            // Reads the element count and lets the stream check it before the array is sized from
            // it. The constant argument is handed through to the stream as it stands.
            int szret__ = is__.readAndCheckSeqSize(27);
            ret__ = new com.PelviLio.iDasDataType.iDasDeviceInfo[szret__];
            for(int i__ = 0; i__ < szret__; ++i__)
            {
                // Each element is built fresh and fills itself from the stream, so the array holds
                // no null entries after the loop.
                ret__[i__] = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                ret__[i__].read__(is__);
            }
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Shared begin_ path for the online-device request: two-way check, result bound to
        /// iDasGetOnlineDeviceInfo_completed__, optional callback, then marshal and send. Local
        /// run-time failures are recorded on the result.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> begin_iDasGetOnlineDeviceInfo(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetOnlineDeviceInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOnlineDeviceInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOnlineDeviceInfo>(this, __iDasGetOnlineDeviceInfo_name, iDasGetOnlineDeviceInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasGetOnlineDeviceInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // ClientGuid is the only argument, so the encapsulation holds a single string.
                os__.writeString(ClientGuid);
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
        /// Passes the device array from end_iDasGetOnlineDeviceInfo to cb__, or the caught
        /// Ice.Exception to excb__.
        /// </summary>
        private void iDasGetOnlineDeviceInfo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetOnlineDeviceInfo cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__;
            try
            {
                ret__ = end_iDasGetOnlineDeviceInfo(r__);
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
        /// AMI adapter for the online-device request. It has the same structure and null rule for
        /// cb__ as the OTA adapter: the two-way check sits inside the try and the result is wired
        /// to response__, exception__ and optionally sent__.
        /// </summary>
        public bool iDasGetOnlineDeviceInfo_async(AMI_iDasServer_iDasGetOnlineDeviceInfo cb__, string ClientGuid)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> result__;
            try
            {
                checkTwowayOnly__(__iDasGetOnlineDeviceInfo_name);
                result__ = begin_iDasGetOnlineDeviceInfo(ClientGuid);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOnlineDeviceInfo>(this, __iDasGetOnlineDeviceInfo_name, iDasGetOnlineDeviceInfo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasServer_iDasGetOnlineDeviceInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Context-carrying variant of the adapter above; ctx__ is forwarded to the
        /// explicit-context begin_ overload.
        /// </summary>
        public bool iDasGetOnlineDeviceInfo_async(AMI_iDasServer_iDasGetOnlineDeviceInfo cb__, string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetOnlineDeviceInfo> result__;
            try
            {
                checkTwowayOnly__(__iDasGetOnlineDeviceInfo_name);
                result__ = begin_iDasGetOnlineDeviceInfo(ClientGuid, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetOnlineDeviceInfo>(this, __iDasGetOnlineDeviceInfo_name, iDasGetOnlineDeviceInfo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasServer_iDasGetOnlineDeviceInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Start of the site-list group. It sends ClientGuid and Localverify and gets back both a
        /// site array and a Serververify string.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> begin_iDasGetSiteInfo(string ClientGuid, string Localverify)
        {
            return begin_iDasGetSiteInfo(ClientGuid, Localverify, null, false, null, null);
        }

        /// <summary>
        /// As with the other groups, only overloads that take ctx__ mark the context as explicit.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> begin_iDasGetSiteInfo(string ClientGuid, string Localverify, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetSiteInfo(ClientGuid, Localverify, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_iDasGetSiteInfo(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetSiteInfo(ClientGuid, Localverify, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_iDasGetSiteInfo(string ClientGuid, string Localverify, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetSiteInfo(ClientGuid, Localverify, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks for the site-list reply. The Serververify string comes first in the reply and the
        /// iDasSiteInfo sequence after it, so the reads must stay in that order.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasSiteInfo[] end_iDasGetSiteInfo(out string Serververify, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetSiteInfo_name);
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
            com.PelviLio.iDasDataType.iDasSiteInfo[] ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            // The out string is read before the sequence because the server writes it ahead of the
            // return value in the reply.
            Serververify = is__.readString();
            // The count is validated by the stream before allocation, as in the device list; the
            // constant is passed through unchanged.
            int szret__ = is__.readAndCheckSeqSize(39);
            ret__ = new com.PelviLio.iDasDataType.iDasSiteInfo[szret__];
            for(int i__ = 0; i__ < szret__; ++i__)
            {
                ret__[i__] = new com.PelviLio.iDasDataType.iDasSiteInfo();
                ret__[i__].read__(is__);
            }
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Shared begin_ path for the site-list request. ClientGuid then Localverify are
        /// marshalled, and local run-time failures are recorded on the result instead of thrown.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> begin_iDasGetSiteInfo(string ClientGuid, string Localverify, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetSiteInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfo>(this, __iDasGetSiteInfo_name, iDasGetSiteInfo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasGetSiteInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The argument order here must match the order the server unmarshals them.
                os__.writeString(ClientGuid);
                os__.writeString(Localverify);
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
        /// Collects both results from end_iDasGetSiteInfo and passes them to cb__ in the order
        /// (sites, Serververify). On failure only excb__ runs.
        /// </summary>
        private void iDasGetSiteInfo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetSiteInfo cb__, Ice.ExceptionCallback excb__)
        {
            string Serververify;
            com.PelviLio.iDasDataType.iDasSiteInfo[] ret__;
            try
            {
                ret__ = end_iDasGetSiteInfo(out Serververify, r__);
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
                cb__(ret__, Serververify);
            }
        }

        /// <summary>
        /// AMI adapter for the site-list request, with the same error routing and sent-callback
        /// wiring as the other adapters. cb__ must be non-null.
        /// </summary>
        public bool iDasGetSiteInfo_async(AMI_iDasServer_iDasGetSiteInfo cb__, string ClientGuid, string Localverify)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> result__;
            try
            {
                checkTwowayOnly__(__iDasGetSiteInfo_name);
                result__ = begin_iDasGetSiteInfo(ClientGuid, Localverify);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfo>(this, __iDasGetSiteInfo_name, iDasGetSiteInfo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasServer_iDasGetSiteInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Same adapter with an explicit request context forwarded to begin_iDasGetSiteInfo.
        /// </summary>
        public bool iDasGetSiteInfo_async(AMI_iDasServer_iDasGetSiteInfo cb__, string ClientGuid, string Localverify, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfo> result__;
            try
            {
                checkTwowayOnly__(__iDasGetSiteInfo_name);
                result__ = begin_iDasGetSiteInfo(ClientGuid, Localverify, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfo>(this, __iDasGetSiteInfo_name, iDasGetSiteInfo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasServer_iDasGetSiteInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Start of the lookup-by-name group. It sends ClientGuid and SiteName and expects a single
        /// iDasSiteInfo back.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoBySiteName> begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName)
        {
            return begin_iDasGetSiteInfoBySiteName(ClientGuid, SiteName, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoBySiteName> begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetSiteInfoBySiteName(ClientGuid, SiteName, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetSiteInfoBySiteName(ClientGuid, SiteName, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetSiteInfoBySiteName(ClientGuid, SiteName, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks for the lookup reply and decodes one iDasSiteInfo struct. Any user exception in
        /// the reply is wrapped as Ice.UnknownUserException.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasSiteInfo end_iDasGetSiteInfoBySiteName(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetSiteInfoBySiteName_name);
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
            com.PelviLio.iDasDataType.iDasSiteInfo ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            // As in the OTA reply, a new struct is always constructed before it reads itself, so
            // the method never returns null on success.
            ret__ = null;
            if(ret__ == null)
            {
                ret__ = new com.PelviLio.iDasDataType.iDasSiteInfo();
            }
            ret__.read__(is__);
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Shared begin_ path for the name lookup: two-way check, result bound to
        /// iDasGetSiteInfoBySiteName_completed__, optional plain callback, then marshal both
        /// strings and send.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoBySiteName> begin_iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetSiteInfoBySiteName_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfoBySiteName> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfoBySiteName>(this, __iDasGetSiteInfoBySiteName_name, iDasGetSiteInfoBySiteName_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasGetSiteInfoBySiteName_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // ClientGuid goes first and SiteName second, matching the parameter order of the
                // operation.
                os__.writeString(ClientGuid);
                os__.writeString(SiteName);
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
        /// Forwards the decoded site struct to cb__, or any Ice.Exception raised by
        /// end_iDasGetSiteInfoBySiteName to excb__.
        /// </summary>
        private void iDasGetSiteInfoBySiteName_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetSiteInfoBySiteName cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasSiteInfo ret__;
            try
            {
                ret__ = end_iDasGetSiteInfoBySiteName(r__);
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
        /// AMI adapter for the name lookup. A oneway proxy's TwowayOnlyException is turned into a
        /// failed result so cb__.exception__ still receives it.
        /// </summary>
        public bool iDasGetSiteInfoBySiteName_async(AMI_iDasServer_iDasGetSiteInfoBySiteName cb__, string ClientGuid, string SiteName)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetSiteInfoBySiteName> result__;
            try
            {
                checkTwowayOnly__(__iDasGetSiteInfoBySiteName_name);
                result__ = begin_iDasGetSiteInfoBySiteName(ClientGuid, SiteName);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetSiteInfoBySiteName>(this, __iDasGetSiteInfoBySiteName_name, iDasGetSiteInfoBySiteName_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasServer_iDasGetSiteInfoBySiteName(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            // The return value reports only whether sending completed synchronously; the lookup's
            // result arrives later through cb__.response__.
            return result__.sentSynchronously();
        }
    }

}
