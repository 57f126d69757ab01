/*
 * Client-side asynchronous calls for five remote operations on an Ice proxy: each sends string
 * arguments two-way and decodes the reply into an array of data-type objects. For each operation,
 * the public begin_ overloads funnel into one private begin_ that checks the proxy is two-way,
 * writes the arguments and sends. The matching end_ waits for the reply, rethrows user exceptions
 * as Ice.UnknownUserException and unmarshals the result. The private _completed__ handler bound to
 * each pending result calls end_ and routes the outcome to a response or exception delegate, and
 * the _async methods wrap the same path for AMI callback objects. Arguments must be written, and
 * reply fields read, in exactly the order the server uses, or decoding fails or assigns values to
 * the wrong fields.
 */
using System;
using System.Collections.Generic;

namespace com.PelviLio.iDasProtocol
{
    public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx, Ice.ObjectPrx
    {
        /// <summary>
        /// Finishes a call started by begin_iDasGetChannelInfoBySiteName and blocks until the reply
        /// arrives. The verification string comes back through the out parameter and the channel
        /// array as the return value. r__ must be the result that the begin call returned on this
        /// same proxy.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasChannelInfo[] end_iDasGetChannelInfoBySiteName(out string Serververify, Ice.AsyncResult r__)
        {
            // The cast throws InvalidCastException for a result that is not an outgoing
            // invocation. check__ then rejects a result from another proxy or another operation
            // name, so a reply cannot be decoded with the wrong layout.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetChannelInfoBySiteName_name);
            // wait__ blocks until the call completes and returns false when the reply carries a
            // user exception instead of a result; local failures such as a lost connection surface
            // from this wait.
            if(!outAsync__.wait__())
            {
                try
                {
                    // throwUserException__ rethrows the user exception held in the reply so the
                    // catch below can convert it.
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    // Any user exception is rewrapped as Ice.UnknownUserException with its type id
                    // and the original as inner exception, so callers only ever catch Ice local
                    // exceptions from end_.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            com.PelviLio.iDasDataType.iDasChannelInfo[] result__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            // The reply body is one encapsulation, so every read must sit between startReadEncaps
            // and endReadEncaps.
            is__.startReadEncaps();
            // The out parameter is encoded before the returned sequence, so this string read must
            // stay first.
            Serververify = is__.readString();
            // readAndCheckSeqSize reads the element count and checks it against the bytes still
            // unread, using 83 as the smallest encoded size of one element. For example, a count
            // of 10 needs at least 830 bytes left; a count too large for the stream throws an
            // unmarshal exception before any array is allocated.
            int szresult__ = is__.readAndCheckSeqSize(83);
            // A count of zero gives an empty array, never null.
            result__ = new com.PelviLio.iDasDataType.iDasChannelInfo[szresult__];
            for(int ix__ = 0; ix__ < szresult__; ++ix__)
            {
                // Each element is constructed first and then filled in place by read__, which
                // consumes that struct's fields from the stream in order.
                result__[ix__] = new com.PelviLio.iDasDataType.iDasChannelInfo();
                result__[ix__].read__(is__);
            }
            is__.endReadEncaps();
            return result__;
        }

        /// <summary>
        /// Starts the two-way request and always returns a result object, even when sending fails.
        /// Only the two-way check can throw to the caller, because it runs outside the try.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> begin_iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws before anything is built or sent when the proxy cannot carry a reply, since
            // this operation returns data.
            checkAsyncTwowayOnly__(__iDasGetChannelInfoBySiteName_name);
            // Binds iDasGetChannelInfoBySiteName_completed__ so typed whenCompleted callbacks
            // added later go through end_. cookie__ is stored on the result for the caller.
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetChannelInfoBySiteName> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetChannelInfoBySiteName>(this, __iDasGetChannelInfoBySiteName_name, iDasGetChannelInfoBySiteName_completed__, cookie__);
            if(cb__ != null)
            {
                // The untyped AsyncCallback is attached before the request goes out.
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // prepare__ writes the request header and opens the parameter encapsulation that
                // endWriteEncaps closes. When explicitContext__ is true, ctx__ is used in place of
                // the proxy's default context.
                result__.prepare__(__iDasGetChannelInfoBySiteName_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The three strings go out positionally as ClientGuid, SiteName, Localverify;
                // swapping any two would silently change what the server receives.
                os__.writeString(ClientGuid);
                os__.writeString(SiteName);
                os__.writeString(Localverify);
                os__.endWriteEncaps();
                // Attempts to send the finished request on the calling thread.
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A local failure while marshalling or sending is not thrown. It is stored on the
                // result and reaches the caller through the exception callback or a later end_
                // call.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion handler for the typed delegates. If end_ throws an Ice.Exception, only excb__
        /// runs and the response is skipped. On success cb__ receives the array first and the
        /// verification string second. A null delegate is simply not called.
        /// </summary>
        private void iDasGetChannelInfoBySiteName_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetChannelInfoBySiteName cb__, Ice.ExceptionCallback excb__)
        {
            string Serververify;
            com.PelviLio.iDasDataType.iDasChannelInfo[] ret__;
            try
            {
                ret__ = end_iDasGetChannelInfoBySiteName(out Serververify, r__);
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
        /// Callback-object form of the call. cb__ must not be null, because its response__ and
        /// exception__ methods are bound unconditionally below. The return value is whether the
        /// request was sent during this call.
        /// </summary>
        public bool iDasGetChannelInfoBySiteName_async(AMI_iDasServer_iDasGetChannelInfoBySiteName cb__, string ClientGuid, string SiteName, string Localverify)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> __result;
            try
            {
                // checkTwowayOnly__ throws Ice.TwowayOnlyException for a proxy that cannot get a
                // reply. The catch below turns that into a failed result, so the error reaches
                // cb__.exception__ instead of the caller.
                checkTwowayOnly__(__iDasGetChannelInfoBySiteName_name);
                __result = begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // This unsent result is failed at once with the exception, so the callback
                // registration below works the same on both paths.
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetChannelInfoBySiteName>(this, __iDasGetChannelInfoBySiteName_name, iDasGetChannelInfoBySiteName_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            // Both delegates go through iDasGetChannelInfoBySiteName_completed__, which calls end_
            // and picks exactly one of them.
            __result.whenCompleted(new Callback_iDasServer_iDasGetChannelInfoBySiteName(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            // The sent notification is wired only when the callback object also implements
            // Ice.AMISentCallback.
            if(cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            // true when the request was written during this call, false when it was queued for
            // later.
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Same flow as the overload above, but the begin overload taking a context is called, so
        /// ctx__ replaces the proxy's default context for this request.
        /// </summary>
        public bool iDasGetChannelInfoBySiteName_async(AMI_iDasServer_iDasGetChannelInfoBySiteName cb__, string ClientGuid, string SiteName, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetChannelInfoBySiteName> __result;
            try
            {
                checkTwowayOnly__(__iDasGetChannelInfoBySiteName_name);
                __result = begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetChannelInfoBySiteName>(this, __iDasGetChannelInfoBySiteName_name, iDasGetChannelInfoBySiteName_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            __result.whenCompleted(new Callback_iDasServer_iDasGetChannelInfoBySiteName(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// The typed overloads for the department list pass no callback. This one sends
        /// explicitContext false, so the proxy's own context is used.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> begin_iDasGetDepartment(string ClientGuid, string Localverify)
        {
            return begin_iDasGetDepartment(ClientGuid, Localverify, null, false, null, null);
        }

        /// <summary>
        /// Passing ctx__ sets explicitContext to true.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> begin_iDasGetDepartment(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetDepartment(ClientGuid, Localverify, ctx__, true, null, null);
        }

        /// <summary>
        /// The untyped overloads return a plain Ice.AsyncResult. cb__ fires on completion and
        /// cookie__ is kept on the result.
        /// </summary>
        public Ice.AsyncResult begin_iDasGetDepartment(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDepartment(ClientGuid, Localverify, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetDepartment(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDepartment(ClientGuid, Localverify, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same decoding as the channel call: the verification string is read first, then the
        /// department sequence. The reply must come from begin_iDasGetDepartment on this proxy.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDepartment[] end_iDasGetDepartment(out string Serververify, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetDepartment_name);
            if (!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch (Ice.UserException ex__)
                {
                    // User exceptions become Ice.UnknownUserException, as in the other end_
                    // methods.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            com.PelviLio.iDasDataType.iDasDepartment[] result__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            Serververify = is__.readString();
            // The smallest element size here is 22 bytes, so a declared count of 5 needs at least
            // 110 unread bytes or an unmarshal exception is thrown.
            int szresult__ = is__.readAndCheckSeqSize(22);
            result__ = new com.PelviLio.iDasDataType.iDasDepartment[szresult__];
            for (int ix__ = 0; ix__ < szresult__; ++ix__)
            {
                // Each department is allocated before read__ fills it, so no element is left null.
                result__[ix__] = new com.PelviLio.iDasDataType.iDasDepartment();
                result__[ix__].read__(is__);
            }
            is__.endReadEncaps();
            return result__;
        }

        /// <summary>
        /// Sends only ClientGuid and Localverify, in that order. The two-way check runs before the
        /// try and throws directly to the caller.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> begin_iDasGetDepartment(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetDepartment_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDepartment> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDepartment>(this, __iDasGetDepartment_name, iDasGetDepartment_completed__, cookie__);
            if (cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Context selection follows explicitContext__, as in the channel request.
                result__.prepare__(__iDasGetDepartment_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(Localverify);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (Ice.LocalException ex__)
            {
                // Send and marshal failures are stored on the result rather than thrown.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Passes the department array and then the verification string to cb__. Any Ice.Exception
        /// from end_ goes to excb__ alone.
        /// </summary>
        private void iDasGetDepartment_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetDepartment cb__, Ice.ExceptionCallback excb__)
        {
            string Serververify;
            com.PelviLio.iDasDataType.iDasDepartment[] ret__;
            try
            {
                ret__ = end_iDasGetDepartment(out Serververify, r__);
            }
            catch (Ice.Exception ex__)
            {
                if (excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(ret__, Serververify);
            }
        }

        /// <summary>
        /// Callback-object wrapper for the department call. cb__ must not be null.
        /// </summary>
        public bool iDasGetDepartment_async(AMI_iDasServer_iDasGetDepartment cb__, string ClientGuid, string Localverify)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> __result;
            try
            {
                // A non-two-way proxy fails here, and the catch reroutes that failure to
                // cb__.exception__.
                checkTwowayOnly__(__iDasGetDepartment_name);
                __result = begin_iDasGetDepartment(ClientGuid, Localverify);
            }
            catch (Ice.TwowayOnlyException ex__)
            {
                // The never-sent result is completed at once with the exception.
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDepartment>(this, __iDasGetDepartment_name, iDasGetDepartment_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            __result.whenCompleted(new Callback_iDasServer_iDasGetDepartment(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            // The sent callback is attached only for objects that implement Ice.AMISentCallback.
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Same as above, but ctx__ is sent as the explicit request context.
        /// </summary>
        public bool iDasGetDepartment_async(AMI_iDasServer_iDasGetDepartment cb__, string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDepartment> __result;
            try
            {
                checkTwowayOnly__(__iDasGetDepartment_name);
                __result = begin_iDasGetDepartment(ClientGuid, Localverify, ctx__);
            }
            catch (Ice.TwowayOnlyException ex__)
            {
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDepartment>(this, __iDasGetDepartment_name, iDasGetDepartment_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            __result.whenCompleted(new Callback_iDasServer_iDasGetDepartment(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Device-info overloads mirror the department ones: explicitContext is true only where a
        /// context dictionary is passed.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> begin_iDasGetDeviceInfo(string ClientGuid, string Localverify)
        {
            return begin_iDasGetDeviceInfo(ClientGuid, Localverify, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetDeviceInfo(ClientGuid, Localverify, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form, where cookie__ travels with the returned result.
        /// </summary>
        public Ice.AsyncResult begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDeviceInfo(ClientGuid, Localverify, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDeviceInfo(ClientGuid, Localverify, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reads the verification string and then the device array from the reply of
        /// begin_iDasGetDeviceInfo.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDeviceInfo[] end_iDasGetDeviceInfo(out string Serververify, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetDeviceInfo_name);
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
            com.PelviLio.iDasDataType.iDasDeviceInfo[] result__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            Serververify = is__.readString();
            // 27 is the smallest encoded size of one device entry; a count of 4 needs at least 108
            // unread bytes.
            int szresult__ = is__.readAndCheckSeqSize(27);
            result__ = new com.PelviLio.iDasDataType.iDasDeviceInfo[szresult__];
            for (int ix__ = 0; ix__ < szresult__; ++ix__)
            {
                // Each element is created and then decoded in sequence order.
                result__[ix__] = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                result__[ix__].read__(is__);
            }
            is__.endReadEncaps();
            return result__;
        }

        /// <summary>
        /// The request carries ClientGuid then Localverify. Only the two-way check can throw out of
        /// this method.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> begin_iDasGetDeviceInfo(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetDeviceInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfo>(this, __iDasGetDeviceInfo_name, iDasGetDeviceInfo_completed__, cookie__);
            if (cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasGetDeviceInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(Localverify);
                os__.endWriteEncaps();
                // Attempts to send immediately; any local failure is caught below and recorded on
                // the result.
                result__.send__(true);
            }
            catch (Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The response delegate gets the device array first and the verification string second,
        /// and runs only if end_ succeeded.
        /// </summary>
        private void iDasGetDeviceInfo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetDeviceInfo cb__, Ice.ExceptionCallback excb__)
        {
            string Serververify;
            com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__;
            try
            {
                ret__ = end_iDasGetDeviceInfo(out Serververify, r__);
            }
            catch (Ice.Exception ex__)
            {
                if (excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(ret__, Serververify);
            }
        }

        /// <summary>
        /// cb__ is dereferenced without a null check, so a null callback object throws
        /// NullReferenceException.
        /// </summary>
        public bool iDasGetDeviceInfo_async(AMI_iDasServer_iDasGetDeviceInfo cb__, string ClientGuid, string Localverify)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> __result;
            try
            {
                // TwowayOnlyException from a non-two-way proxy is delivered to cb__.exception__
                // instead of being thrown.
                checkTwowayOnly__(__iDasGetDeviceInfo_name);
                __result = begin_iDasGetDeviceInfo(ClientGuid, Localverify);
            }
            catch (Ice.TwowayOnlyException ex__)
            {
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfo>(this, __iDasGetDeviceInfo_name, iDasGetDeviceInfo_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            // Completion reaches cb__ through iDasGetDeviceInfo_completed__ and
            // end_iDasGetDeviceInfo.
            __result.whenCompleted(new Callback_iDasServer_iDasGetDeviceInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Same as above, with ctx__ as the explicit context.
        /// </summary>
        public bool iDasGetDeviceInfo_async(AMI_iDasServer_iDasGetDeviceInfo cb__, string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfo> __result;
            try
            {
                checkTwowayOnly__(__iDasGetDeviceInfo_name);
                __result = begin_iDasGetDeviceInfo(ClientGuid, Localverify, ctx__);
            }
            catch (Ice.TwowayOnlyException ex__)
            {
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfo>(this, __iDasGetDeviceInfo_name, iDasGetDeviceInfo_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            __result.whenCompleted(new Callback_iDasServer_iDasGetDeviceInfo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Unlike the other device call, this one sends a site name and no Localverify, and its
        /// reply has no verification string.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName)
        {
            return begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName, ctx__, true, null, null);
        }

        /// <summary>
        /// The untyped overloads let cb__ and cookie__ ride on the returned result.
        /// </summary>
        public Ice.AsyncResult begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The reply holds only the device sequence, so there is no out parameter. Reading a string
        /// here as the other end_ methods do would misread the count.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDeviceInfo[] end_iDasGetDeviceInfoBySite(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetDeviceInfoBySite_name);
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
            com.PelviLio.iDasDataType.iDasDeviceInfo[] result__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            // The same 27-byte smallest element size as iDasGetDeviceInfo; a count of 3 needs at
            // least 81 unread bytes.
            var szresult__ = is__.readAndCheckSeqSize(27);
            result__ = new com.PelviLio.iDasDataType.iDasDeviceInfo[szresult__];
            for (var ix__ = 0; ix__ < szresult__; ++ix__)
            {
                // Elements are created and decoded one by one, and an empty reply yields an empty
                // array.
                result__[ix__] = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                result__[ix__].read__(is__);
            }
            is__.endReadEncaps();
            return result__;
        }

        /// <summary>
        /// Sends ClientGuid then SiteName.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> begin_iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetDeviceInfoBySite_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfoBySite> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfoBySite>(this, __iDasGetDeviceInfoBySite_name, iDasGetDeviceInfoBySite_completed__, cookie__);
            if (cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Context handling follows explicitContext__ as in the other requests.
                result__.prepare__(__iDasGetDeviceInfoBySite_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(SiteName);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch (Ice.LocalException ex__)
            {
                // A local failure is stored on the result and surfaces through end_ or the
                // exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// The response delegate takes only the device array, matching the reply layout.
        /// </summary>
        private void iDasGetDeviceInfoBySite_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetDeviceInfoBySite cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasDeviceInfo[] ret__;
            try
            {
                ret__ = end_iDasGetDeviceInfoBySite(r__);
            }
            catch (Ice.Exception ex__)
            {
                if (excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if (cb__ != null)
            {
                cb__(ret__);
            }
        }

        /// <summary>
        /// cb__ must be non-null. A two-way check failure goes to cb__.exception__ instead of the
        /// caller.
        /// </summary>
        public bool iDasGetDeviceInfoBySite_async(AMI_iDasServer_iDasGetDeviceInfoBySite cb__, string ClientGuid, string SiteName)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> __result;
            try
            {
                checkTwowayOnly__(__iDasGetDeviceInfoBySite_name);
                __result = begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName);
            }
            catch (Ice.TwowayOnlyException ex__)
            {
                // The substitute result is failed immediately, so the whenCompleted call below
                // still fires the exception callback.
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfoBySite>(this, __iDasGetDeviceInfoBySite_name, iDasGetDeviceInfoBySite_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            __result.whenCompleted(new Callback_iDasServer_iDasGetDeviceInfoBySite(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Context-passing variant of the callback-object call.
        /// </summary>
        public bool iDasGetDeviceInfoBySite_async(AMI_iDasServer_iDasGetDeviceInfoBySite cb__, string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDeviceInfoBySite> __result;
            try
            {
                checkTwowayOnly__(__iDasGetDeviceInfoBySite_name);
                __result = begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName, ctx__);
            }
            catch (Ice.TwowayOnlyException ex__)
            {
                __result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDeviceInfoBySite>(this, __iDasGetDeviceInfoBySite_name, iDasGetDeviceInfoBySite_completed__, null);
                ((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex__);
            }
            __result.whenCompleted(new Callback_iDasServer_iDasGetDeviceInfoBySite(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                __result.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return __result.sentSynchronously();
        }

        /// <summary>
        /// Direct-talk list overloads take only a site name and forward with no context and no
        /// callback.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> begin_iDasGetDirectTalkItemList(string SiteName)
        {
            return begin_iDasGetDirectTalkItemList(SiteName, null, false, null, null);
        }

        /// <summary>
        /// Supplying ctx__ marks it as the explicit context.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> begin_iDasGetDirectTalkItemList(string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetDirectTalkItemList(SiteName, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped form for an AsyncCallback and caller cookie.
        /// </summary>
        public Ice.AsyncResult begin_iDasGetDirectTalkItemList(string SiteName, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDirectTalkItemList(SiteName, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetDirectTalkItemList(string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetDirectTalkItemList(SiteName, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The reply carries only the session sequence, with no verification string.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDirectTalkSession[] end_iDasGetDirectTalkItemList(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that belongs to another proxy or operation before anything is read.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetDirectTalkItemList_name);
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
            com.PelviLio.iDasDataType.iDasDirectTalkSession[] result__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            // The smallest element size is 23 bytes; for example, 6 sessions need at least 138
            // unread bytes.
            var szresult__ = is__.readAndCheckSeqSize(23);
            result__ = new com.PelviLio.iDasDataType.iDasDirectTalkSession[szresult__];
            for (var ix__ = 0; ix__ < szresult__; ++ix__)
            {
                // Each session object is allocated and then filled by read__, so the returned
                // array never holds nulls.
                result__[ix__] = new com.PelviLio.iDasDataType.iDasDirectTalkSession();
                result__[ix__].read__(is__);
            }
            is__.endReadEncaps();
            return result__;
        }
    }
}
