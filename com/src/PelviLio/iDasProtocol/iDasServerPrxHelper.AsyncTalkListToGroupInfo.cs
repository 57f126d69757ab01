/*
 * The partial proxy class sends several remote iDasServer requests asynchronously over Ice and
 * turns the replies into typed results. A public begin_ overload fills in defaults and forwards to
 * a private begin_. The private begin_ checks for a two-way proxy, builds a TwowayOutgoingAsync
 * bound to the operation's completed__ handler, writes the arguments in a fixed order and sends
 * the request. The matching end_ waits for the reply, checks that the result belongs to this proxy
 * and operation, and reads the return values in the same wire order. The completed__ handlers and
 * the _async methods route that outcome to typed success and exception callbacks.
 */
namespace com.PelviLio.iDasProtocol {
    public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx {
        /// <summary>
        /// Sends SiteName as the only argument; every begin_iDasGetDirectTalkItemList call goes
        /// through this method, and the result it returns is what the caller later passes to
        /// end_iDasGetDirectTalkItemList.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> begin_iDasGetDirectTalkItemList(string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // This check throws before any result object exists, so a proxy that is not two-way
            // gets the exception from begin_ itself rather than through a callback.
            checkAsyncTwowayOnly__(__iDasGetDirectTalkItemList_name);
            // Binding iDasGetDirectTalkItemList_completed__ here is what later turns the raw reply
            // into a call on the typed callbacks; cookie__ is stored on the result for the caller
            // to read back.
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDirectTalkItemList> r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDirectTalkItemList>(
                        this, __iDasGetDirectTalkItemList_name, iDasGetDirectTalkItemList_completed__, cookie__);
            if(cb__ != null)
            {
                // The untyped AsyncCallback is only registered when one is given; typed callbacks
                // can still be added afterwards through whenCompleted on the returned result.
                r__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Opens the request with the operation name and context; with OperationMode.Normal
                // Ice does not retry transparently once the request may have reached the server.
                r__.prepare__(__iDasGetDirectTalkItemList_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = r__.ostr__;
                // The server reads parameters in exactly the order they are written, so adding or
                // reordering arguments must change both sides together.
                os__.writeString(SiteName);
                // The encapsulation has to be closed before sending, because closing fixes its
                // size.
                os__.endWriteEncaps();
                r__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                r__.exceptionAsync__(ex__);
            }
            return r__;
        }

        /// <summary>
        /// Runs when the request finishes and calls the end_ method, so decoding and exception
        /// mapping live in one place for both callback styles.
        /// </summary>
        private void iDasGetDirectTalkItemList_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetDirectTalkItemList cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasDirectTalkSession[] _ret;
            try
            {
                _ret = end_iDasGetDirectTalkItemList(r__);
            }
            catch(Ice.Exception ex)
            {
                // Only Ice.Exception is caught; if no exception callback was registered the
                // failure is dropped here, and the success callback is skipped in either case.
                if(excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if(cb__ != null)
            {
                // With no success callback the decoded array is discarded.
                cb__(_ret);
            }
        }

        /// <summary>
        /// Lets callers that use an AMI callback object run on the same begin_/whenCompleted
        /// machinery; cb__ must not be null because its members are read unconditionally below.
        /// </summary>
        public bool iDasGetDirectTalkItemList_async(AMI_iDasServer_iDasGetDirectTalkItemList cb__, string SiteName)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> r__;
            try
            {
                // Checking here throws TwowayOnlyException inside this try, so a proxy that is not
                // two-way reports through cb__.exception__ instead of throwing to the caller.
                checkTwowayOnly__(__iDasGetDirectTalkItemList_name);
                r__ = begin_iDasGetDirectTalkItemList(SiteName);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // This result is never sent; it only carries the exception to the callbacks
                // registered next, and it has no cookie.
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDirectTalkItemList>(this, __iDasGetDirectTalkItemList_name, iDasGetDirectTalkItemList_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            // The callback object's response__ and exception__ become the typed completion
            // callbacks for either the real or the fallback result.
            r__.whenCompleted(cb__.response__, cb__.exception__);
            // A sent callback is only attached when the callback object also implements
            // AMISentCallback.
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        /// <summary>
        /// Same as the overload above, but ctx__ reaches the request through the context-taking
        /// begin_ overload, which marks the context as explicit.
        /// </summary>
        public bool iDasGetDirectTalkItemList_async(AMI_iDasServer_iDasGetDirectTalkItemList cb__, string SiteName, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetDirectTalkItemList> r__;
            try
            {
                checkTwowayOnly__(__iDasGetDirectTalkItemList_name);
                r__ = begin_iDasGetDirectTalkItemList(SiteName, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetDirectTalkItemList>(this, __iDasGetDirectTalkItemList_name, iDasGetDirectTalkItemList_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> begin_iDasGetFrequencyList()
        {
            // explicitContext__ is false here, so the request does not use a caller-supplied
            // context.
            return begin_iDasGetFrequencyList(null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> begin_iDasGetFrequencyList(System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            // explicitContext__ is true whenever a context argument is passed, even if that
            // argument is null.
            return begin_iDasGetFrequencyList(ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped overload for callers that pass an AsyncCallback and a cookie instead of using
        /// the typed result.
        /// </summary>
        public Ice.AsyncResult begin_iDasGetFrequencyList(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetFrequencyList(null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetFrequencyList(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetFrequencyList(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks until the reply arrives, then returns the decoded array; a failed call throws
        /// here instead of returning.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasFreqInfo[] end_iDasGetFrequencyList(Ice.AsyncResult r__)
        {
            // r__ must come from a begin_ call on an Ice proxy; any other AsyncResult fails this
            // cast.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Throws if r__ was produced by another proxy or operation, so one operation's reply
            // is never decoded with another operation's layout.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetFrequencyList_name);
            // wait__ returns false when the reply carries a user exception rather than a result.
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    // The rethrown user exception is wrapped as UnknownUserException with its type
                    // id, so callers never see the original user exception type from this method.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            com.PelviLio.iDasDataType.iDasFreqInfo[] ret__;
            IceInternal.BasicStream iss__ = outAsync__.istr__;
            // The reply values sit inside an encapsulation that is opened here and closed after
            // the last read.
            iss__.startReadEncaps();
            // Reads the element count and throws if the remaining bytes cannot hold that many
            // elements at 21 bytes each; for example, a count of 100 needs at least 2100 bytes, so
            // a corrupt count cannot force a huge allocation.
            int sz__ = iss__.readAndCheckSeqSize(21);
            ret__ = new com.PelviLio.iDasDataType.iDasFreqInfo[sz__];
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                // Each element gets a fresh instance filled by read__ in wire order; a count of
                // zero yields an empty array, not null.
                ret__[i__] = new com.PelviLio.iDasDataType.iDasFreqInfo();
                ret__[i__].read__(iss__);
            }
            iss__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// The operation takes no arguments, so only the request header and an empty encapsulation
        /// are sent.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> begin_iDasGetFrequencyList(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetFrequencyList_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetFrequencyList> r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetFrequencyList>(
                        this, __iDasGetFrequencyList_name, iDasGetFrequencyList_completed__, cookie__);
            if(cb__ != null)
            {
                r__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                r__.prepare__(__iDasGetFrequencyList_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = r__.ostr__;
                // Even an empty parameter list needs its encapsulation closed before send__.
                os__.endWriteEncaps();
                r__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                r__.exceptionAsync__(ex__);
            }
            return r__;
        }

        /// <summary>
        /// Bridges end_iDasGetFrequencyList to the typed callbacks; any Ice.Exception goes only to
        /// excb__, and only if one was given.
        /// </summary>
        private void iDasGetFrequencyList_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetFrequencyList cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasFreqInfo[] _ret;
            try
            {
                _ret = end_iDasGetFrequencyList(r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(_ret);
            }
        }

        /// <summary>
        /// AMI adapter with no arguments; a proxy that is not two-way is reported through
        /// cb__.exception__, not thrown.
        /// </summary>
        public bool iDasGetFrequencyList_async(AMI_iDasServer_iDasGetFrequencyList cb__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> r__;
            try
            {
                checkTwowayOnly__(__iDasGetFrequencyList_name);
                r__ = begin_iDasGetFrequencyList();
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetFrequencyList>(this, __iDasGetFrequencyList_name, iDasGetFrequencyList_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        /// <summary>
        /// Context variant of the adapter above; ctx__ is treated as an explicit context.
        /// </summary>
        public bool iDasGetFrequencyList_async(AMI_iDasServer_iDasGetFrequencyList cb__, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetFrequencyList> r__;
            try
            {
                checkTwowayOnly__(__iDasGetFrequencyList_name);
                r__ = begin_iDasGetFrequencyList(ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetFrequencyList>(this, __iDasGetFrequencyList_name, iDasGetFrequencyList_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        /// <summary>
        /// Takes two strings that are sent as given and that this class does not check.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> begin_iDasGetGroupInfo(string ClientGuid, string Localverify)
        {
            return begin_iDasGetGroupInfo(ClientGuid, Localverify, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> begin_iDasGetGroupInfo(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetGroupInfo(ClientGuid, Localverify, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_iDasGetGroupInfo(string ClientGuid, string Localverify, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetGroupInfo(ClientGuid, Localverify, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetGroupInfo(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetGroupInfo(ClientGuid, Localverify, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The reply carries a string before the sequence, and it comes back through the out
        /// parameter while the sequence is the return value.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasGroupInfo[] end_iDasGetGroupInfo(out string Serververify, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetGroupInfo_name);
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
            com.PelviLio.iDasDataType.iDasGroupInfo[] ret__;
            IceInternal.BasicStream iss__ = outAsync__.istr__;
            iss__.startReadEncaps();
            // The string must be read before the sequence because that is the order the values sit
            // in the reply.
            Serververify = iss__.readString();
            // Same count check as in the frequency list, here with at least 15 bytes per element;
            // for example, a count of 4 needs at least 60 remaining bytes.
            int sz__ = iss__.readAndCheckSeqSize(15);
            ret__ = new com.PelviLio.iDasDataType.iDasGroupInfo[sz__];
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                ret__[i__] = new com.PelviLio.iDasDataType.iDasGroupInfo();
                ret__[i__].read__(iss__);
            }
            iss__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Writes ClientGuid and then Localverify; reversing them would hand each value to the
        /// other parameter on the server.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> begin_iDasGetGroupInfo(string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetGroupInfo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfo> r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfo>(
                        this, __iDasGetGroupInfo_name, iDasGetGroupInfo_completed__, cookie__);
            if(cb__ != null)
            {
                r__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                r__.prepare__(__iDasGetGroupInfo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = r__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(Localverify);
                os__.endWriteEncaps();
                r__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                r__.exceptionAsync__(ex__);
            }
            return r__;
        }

        /// <summary>
        /// Collects both reply values from end_iDasGetGroupInfo and passes them to the success
        /// callback in the order array, then string, the reverse of the end_ signature.
        /// </summary>
        private void iDasGetGroupInfo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetGroupInfo cb__, Ice.ExceptionCallback excb__)
        {
            string Serververify;
            com.PelviLio.iDasDataType.iDasGroupInfo[] _ret;
            try
            {
                _ret = end_iDasGetGroupInfo(out Serververify, r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(_ret, Serververify);
            }
        }

        /// <summary>
        /// AMI adapter for the two-string request; the success callback receives the array and the
        /// returned string.
        /// </summary>
        public bool iDasGetGroupInfo_async(AMI_iDasServer_iDasGetGroupInfo cb__, string ClientGuid, string Localverify)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> r__;
            try
            {
                checkTwowayOnly__(__iDasGetGroupInfo_name);
                r__ = begin_iDasGetGroupInfo(ClientGuid, Localverify);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfo>(this, __iDasGetGroupInfo_name, iDasGetGroupInfo_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        public bool iDasGetGroupInfo_async(AMI_iDasServer_iDasGetGroupInfo cb__, string ClientGuid, string Localverify, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfo> r__;
            try
            {
                checkTwowayOnly__(__iDasGetGroupInfo_name);
                r__ = begin_iDasGetGroupInfo(ClientGuid, Localverify, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfo>(this, __iDasGetGroupInfo_name, iDasGetGroupInfo_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        /// <summary>
        /// Same request and reply shape as iDasGetGroupInfo, with an extra int argument.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID)
        {
            return begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Decodes the same reply layout as end_iDasGetGroupInfo: a string followed by a sequence
        /// of iDasGroupInfo.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasGroupInfo[] end_iDasGetGroupInfoByDepartID(out string Serververify, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetGroupInfoByDepartID_name);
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
            com.PelviLio.iDasDataType.iDasGroupInfo[] ret__;
            IceInternal.BasicStream iss__ = outAsync__.istr__;
            iss__.startReadEncaps();
            Serververify = iss__.readString();
            int sz__ = iss__.readAndCheckSeqSize(15);
            ret__ = new com.PelviLio.iDasDataType.iDasGroupInfo[sz__];
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                ret__[i__] = new com.PelviLio.iDasDataType.iDasGroupInfo();
                ret__[i__].read__(iss__);
            }
            iss__.endReadEncaps();
            return ret__;
        }

        private Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> begin_iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetGroupInfoByDepartID_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfoByDepartID> r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfoByDepartID>(
                        this, __iDasGetGroupInfoByDepartID_name, iDasGetGroupInfoByDepartID_completed__, cookie__);
            if(cb__ != null)
            {
                r__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                r__.prepare__(__iDasGetGroupInfoByDepartID_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = r__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(Localverify);
                // DepartID is written as a 32-bit int after both strings, and the server reads it
                // in that position.
                os__.writeInt(DepartID);
                os__.endWriteEncaps();
                r__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                r__.exceptionAsync__(ex__);
            }
            return r__;
        }

        /// <summary>
        /// Like the GroupInfo handler, it hands the callback the array first and the out string
        /// second.
        /// </summary>
        private void iDasGetGroupInfoByDepartID_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasGetGroupInfoByDepartID cb__, Ice.ExceptionCallback excb__)
        {
            string Serververify;
            com.PelviLio.iDasDataType.iDasGroupInfo[] _ret;
            try
            {
                _ret = end_iDasGetGroupInfoByDepartID(out Serververify, r__);
            }
            catch(Ice.Exception ex)
            {
                if(excb__ != null)
                {
                    excb__(ex);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(_ret, Serververify);
            }
        }

        /// <summary>
        /// AMI adapter for the three-argument request; a proxy that is not two-way is reported to
        /// cb__.exception__.
        /// </summary>
        public bool iDasGetGroupInfoByDepartID_async(AMI_iDasServer_iDasGetGroupInfoByDepartID cb__, string ClientGuid, string Localverify, int DepartID)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> r__;
            try
            {
                checkTwowayOnly__(__iDasGetGroupInfoByDepartID_name);
                r__ = begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfoByDepartID>(this, __iDasGetGroupInfoByDepartID_name, iDasGetGroupInfoByDepartID_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        public bool iDasGetGroupInfoByDepartID_async(AMI_iDasServer_iDasGetGroupInfoByDepartID cb__, string ClientGuid, string Localverify, int DepartID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByDepartID> r__;
            try
            {
                checkTwowayOnly__(__iDasGetGroupInfoByDepartID_name);
                r__ = begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfoByDepartID>(this, __iDasGetGroupInfoByDepartID_name, iDasGetGroupInfoByDepartID_completed__, null);
                r__.exceptionAsync__(ex__);
            }
            r__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(cb__.sent__);
            }
            return r__.sentSynchronously();
        }

        /// <summary>
        /// Sends ClientGuid and an int; unlike the other group queries, no second string is sent.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByGroupID> begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID)
        {
            return begin_iDasGetGroupInfoByGroupID(ClientGuid, GroupID, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByGroupID> begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_iDasGetGroupInfoByGroupID(ClientGuid, GroupID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetGroupInfoByGroupID(ClientGuid, GroupID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasGetGroupInfoByGroupID(ClientGuid, GroupID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// The reply holds one iDasGroupInfo struct with no element count and no extra out value.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasGroupInfo end_iDasGetGroupInfoByGroupID(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasGetGroupInfoByGroupID_name);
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
            com.PelviLio.iDasDataType.iDasGroupInfo ret__;
            IceInternal.BasicStream iss__ = outAsync__.istr__;
            iss__.startReadEncaps();
            // Because ret__ is set to null just before the test, a new instance is always
            // constructed and then filled by read__.
            ret__ = null;
            if(ret__ == null)
            {
                ret__ = new com.PelviLio.iDasDataType.iDasGroupInfo();
            }
            ret__.read__(iss__);
            iss__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Writes ClientGuid and then GroupID; the finished result is routed to
        /// iDasGetGroupInfoByGroupID_completed__.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasGetGroupInfoByGroupID> begin_iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasGetGroupInfoByGroupID_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfoByGroupID> r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasGetGroupInfoByGroupID>(
                        this, __iDasGetGroupInfoByGroupID_name, iDasGetGroupInfoByGroupID_completed__, cookie__);
            if(cb__ != null)
            {
                r__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                r__.prepare__(__iDasGetGroupInfoByGroupID_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = r__.ostr__;
                // The string comes before the int on the wire, and the server reads them in that
                // order.
                os__.writeString(ClientGuid);
                os__.writeInt(GroupID);
                os__.endWriteEncaps();
                r__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                r__.exceptionAsync__(ex__);
            }
            return r__;
        }
    }
}
