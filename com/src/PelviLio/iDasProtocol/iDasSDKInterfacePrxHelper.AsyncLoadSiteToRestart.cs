/*
 * Client-side proxy calls for several remote operations on an Ice service, using Ice's begin/end
 * asynchronous model. The public begin overloads differ only in whether they take a context and a
 * callback, and forward to one private begin method per operation. That method checks that the
 * proxy can receive replies, builds a TwowayOutgoingAsync bound to the operation's completed
 * handler, marshals the in-parameters into the request encapsulation and sends it. The matching
 * end method waits for the reply, converts a returned user exception into UnknownUserException,
 * and unmarshals the out-parameters and bool result in the order the server wrote them.
 * SDKOTAUpdate also has older AMI-style _async entry points layered on its begin method.
 */
namespace com.PelviLio.iDasProtocol
{
    using System;
    using System.Collections.Generic;
    using Ice;
    using IceInternal;

    public sealed partial class iDasSDKInterfacePrxHelper : Ice.ObjectPrxHelperBase, iDasSDKInterfacePrx
    {
        /// <summary>
        /// Passes true for explicitContext__ so the supplied dictionary is used for this call in
        /// place of the proxy's default context, while the completion callback and cookie travel
        /// into the private begin method unchanged.
        /// </summary>
        public Ice.AsyncResult begin_SDKLoadSiteConfig(System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKLoadSiteConfig(ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Blocks until the reply arrives if it has not already, then returns the server's bool
        /// result and fills both out strings; it must be given the AsyncResult returned by a
        /// begin_SDKLoadSiteConfig call on this proxy.
        /// </summary>
        public bool end_SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Ice.AsyncResult r__)
        {
            // A result object that is not an OutgoingAsync makes this cast throw
            // InvalidCastException before any check runs.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // Rejects a result that came from a different proxy or a different operation, so
            // passing the result of begin_SDKLockChannel here throws instead of misreading its
            // reply stream.
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKLoadSiteConfig_name);
            // wait__ returns false when the server answered with a user exception rather than a
            // normal reply. Local exceptions such as connection failures or timeouts are thrown
            // directly out of wait__.
            if(!outAsync__.wait__())
            {
                try
                {
                    // Rethrows the user exception carried in the reply so it can be caught and
                    // wrapped below.
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    // The operation declares no user exceptions, so any user exception received is
                    // reported as UnknownUserException carrying the original's Ice type name, with
                    // the original kept as the inner exception.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            // Reads must follow the server's write order exactly: the out-parameters in
            // declaration order, then the return value. For a reply holding "x", "y" and true,
            // SiteConfig is "x", UcfrConfig is "y", and the method returns true.
            is__.startReadEncaps();
            SiteConfig = is__.readString();
            UcfrConfig = is__.readString();
            ret__ = is__.readBool();
            // Closing the encapsulation checks that every byte of the reply was consumed, so a
            // mismatch between this read sequence and the server's layout shows up as an exception
            // here.
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Every public begin_SDKLoadSiteConfig overload ends up here, so the send path for this
        /// operation exists only once.
        /// </summary>
        private AsyncResult<Callback_iDasSDKInterface_SDKLoadSiteConfig> begin_SDKLoadSiteConfig(System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws if the proxy is oneway or datagram, because this operation has results and
            // needs a two-way reply.
            checkAsyncTwowayOnly__(__SDKLoadSiteConfig_name);
            // The ProxyTwowayCallback wraps SDKLoadSiteConfig_completed__, which is how typed
            // response and exception callbacks attached later through the returned AsyncResult get
            // their values.
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKLoadSiteConfig> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKLoadSiteConfig>(this, __SDKLoadSiteConfig_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKLoadSiteConfig>(SDKLoadSiteConfig_completed__), cookie__);
            // The untyped AsyncCallback is optional and is registered before the request is
            // prepared and sent.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Writes the request header and opens the parameter encapsulation.
                // OperationMode.Normal marks the call as not idempotent.
                result__.prepare__(__SDKLoadSiteConfig_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The operation has no in-parameters, so the encapsulation is closed with nothing
                // in it.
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
        /// Runs when the call completes. It calls end_SDKLoadSiteConfig to unmarshal the reply and
        /// passes the outcome to at most one of the two callbacks.
        /// </summary>
        private void SDKLoadSiteConfig_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKLoadSiteConfig cb__, Ice.ExceptionCallback excb__)
        {
            string SiteConfig;
            string UcfrConfig;
            bool ret__;
            try
            {
                ret__ = end_SDKLoadSiteConfig(out SiteConfig, out UcfrConfig, r__);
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
                // The response callback receives the return value first, then the out-parameters
                // in declaration order.
                cb__(ret__, SiteConfig, UcfrConfig);
            }
        }

        /// <summary>
        /// The overloads without a context pass null and false so the proxy's own context applies.
        /// Those without a callback pass null for both callback and cookie, and their typed
        /// AsyncResult lets callers attach handlers afterwards.
        /// </summary>
        public AsyncResult<Callback_iDasSDKInterface_SDKLockChannel> begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID)
        {
            return begin_SDKLockChannel(ChannelID, LockTime, CallerID, CallID, null, false, null, null);
        }

        public AsyncResult<Callback_iDasSDKInterface_SDKLockChannel> begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKLockChannel(ChannelID, LockTime, CallerID, CallID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKLockChannel(ChannelID, LockTime, CallerID, CallID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKLockChannel(ChannelID, LockTime, CallerID, CallID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Same reply handling as end_SDKLoadSiteConfig, but the reply holds only the bool result
        /// and no out-parameters.
        /// </summary>
        public bool end_SDKLockChannel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKLockChannel_name);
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
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Single send path for all four public begin_SDKLockChannel overloads.
        /// </summary>
        private AsyncResult<Callback_iDasSDKInterface_SDKLockChannel> begin_SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws unless the proxy can receive a reply, which is needed to return the bool
            // result.
            checkAsyncTwowayOnly__(__SDKLockChannel_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKLockChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKLockChannel>(this, __SDKLockChannel_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKLockChannel>(SDKLockChannel_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKLockChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The four ints go out in parameter order: ChannelID, LockTime, CallerID, CallID.
                // The server unmarshals by position, so reordering these writes would swap values
                // silently rather than fail.
                os__.writeInt(ChannelID);
                os__.writeInt(LockTime);
                os__.writeInt(CallerID);
                os__.writeInt(CallID);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Marshalling or send failures are recorded on the result instead of being thrown,
                // so callers see them only through end_SDKLockChannel or the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Bridges completion to the typed callbacks: on success the response callback gets the
        /// bool, and on any Ice.Exception only the exception callback runs, if one is set.
        /// </summary>
        private void SDKLockChannel_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKLockChannel cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKLockChannel(r__);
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
        /// Public entry for the OTA update call without context or callbacks; typed handlers can be
        /// attached to the returned result.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info)
        {
            return begin_SDKOTAUpdate(ClientGuid, Info, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKOTAUpdate(ClientGuid, Info, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKOTAUpdate(ClientGuid, Info, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKOTAUpdate(ClientGuid, Info, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reads back only a bool. User exceptions are wrapped as UnknownUserException just as in
        /// the other end methods.
        /// </summary>
        public bool end_SDKOTAUpdate(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKOTAUpdate_name);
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
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Writes the client GUID string followed by the marshalled ClientUpdateInfo, in that
        /// order.
        /// </summary>
        private AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> begin_SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Throws unless the proxy can receive a reply, because the bool result is needed.
            checkAsyncTwowayOnly__(__SDKOTAUpdate_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKOTAUpdate> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKOTAUpdate>(this, __SDKOTAUpdate_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKOTAUpdate>(SDKOTAUpdate_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKOTAUpdate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                // A null Info cannot marshal itself, so a default-constructed ClientUpdateInfo is
                // written in its place. The server therefore receives default field values, never
                // a missing struct.
                if(Info == null)
                {
                    com.PelviLio.iDasDataType.ClientUpdateInfo tmp__ = new com.PelviLio.iDasDataType.ClientUpdateInfo();
                    tmp__.write__(os__);
                }
                else
                {
                    Info.write__(os__);
                }
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A LocalException raised while writing Info or sending is stored on the result,
                // so end_SDKOTAUpdate rethrows it later.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// On success the bool goes to the response callback. On an Ice.Exception only the
        /// exception callback runs, and the error is dropped if none is set.
        /// </summary>
        private void SDKOTAUpdate_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKOTAUpdate cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKOTAUpdate(r__);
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
        /// Older AMI-style call: results and errors are delivered to cb__'s response__ and
        /// exception__ methods instead of through an end call. cb__ must be non-null, because its
        /// methods are bound unconditionally after the request is started.
        /// </summary>
        public bool SDKOTAUpdate_async(AMI_iDasSDKInterface_SDKOTAUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info)
        {
            AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> result__;
            try
            {
                // Checked synchronously so a oneway or datagram proxy raises TwowayOnlyException
                // here, where it can be caught and redirected to cb__ instead of escaping to the
                // caller.
                checkTwowayOnly__(__SDKOTAUpdate_name);
                result__ = begin_SDKOTAUpdate(ClientGuid, Info);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // On that exception a result is created that is never sent and is marked failed at
                // once, so cb__.exception__ still receives the error through the same
                // whenCompleted path used below.
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKOTAUpdate>(this, __SDKOTAUpdate_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKOTAUpdate>(SDKOTAUpdate_completed__), null);
                (result__ as IceInternal.OutgoingAsyncBase).exceptionAsync__(ex__);
            }
            // Binding both handlers after the call has started still delivers an outcome that is
            // already known, which is why the failed result from the catch block reaches cb__.
            result__.whenCompleted(new Callback_iDasSDKInterface_SDKOTAUpdate(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            // Sent notification is wired up only when the callback object also implements
            // AMISentCallback.
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback((cb__ as Ice.AMISentCallback).sent__));
            }
            // Returns true when the request was written to the transport during this call, and
            // false when it was queued for later sending.
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Same as the overload above but passes ctx__ through, so the supplied context replaces
        /// the proxy's default for this call.
        /// </summary>
        public bool SDKOTAUpdate_async(AMI_iDasSDKInterface_SDKOTAUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            AsyncResult<Callback_iDasSDKInterface_SDKOTAUpdate> result__;
            try
            {
                checkTwowayOnly__(__SDKOTAUpdate_name);
                result__ = begin_SDKOTAUpdate(ClientGuid, Info, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKOTAUpdate>(this, __SDKOTAUpdate_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKOTAUpdate>(SDKOTAUpdate_completed__), null);
                (result__ as IceInternal.OutgoingAsyncBase).exceptionAsync__(ex__);
            }
            result__.whenCompleted(new Callback_iDasSDKInterface_SDKOTAUpdate(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback((cb__ as Ice.AMISentCallback).sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Overloads without a context pass null and false; the typed result lets callers attach
        /// response and exception handlers later.
        /// </summary>
        public AsyncResult<Callback_iDasSDKInterface_SDKRemoveDirectTalk> begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType)
        {
            return begin_SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, null, false, null, null);
        }

        public AsyncResult<Callback_iDasSDKInterface_SDKRemoveDirectTalk> begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Reply carries only the bool result, read inside one encapsulation after the
        /// user-exception check.
        /// </summary>
        public bool end_SDKRemoveDirectTalk(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKRemoveDirectTalk_name);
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
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Single send path for every public begin_SDKRemoveDirectTalk overload.
        /// </summary>
        private AsyncResult<Callback_iDasSDKInterface_SDKRemoveDirectTalk> begin_SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKRemoveDirectTalk_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRemoveDirectTalk> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRemoveDirectTalk>(this, __SDKRemoveDirectTalk_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKRemoveDirectTalk>(SDKRemoveDirectTalk_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKRemoveDirectTalk_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Writes in fixed positional order: source channel int, DirectIP string, Port int,
                // destination channel int, DirectType int. This sequence must match the server's
                // read order.
                os__.writeInt(SourChannelID);
                os__.writeString(DirectIP);
                os__.writeInt(Port);
                os__.writeInt(DescChannelID);
                os__.writeInt(DirectType);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Failures while preparing or sending are deferred to end_SDKRemoveDirectTalk or
                // the exception callback rather than thrown here.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Delivers the bool to the response callback, or any Ice.Exception to the exception
        /// callback; a missing callback means that outcome is dropped.
        /// </summary>
        private void SDKRemoveDirectTalk_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKRemoveDirectTalk cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKRemoveDirectTalk(r__);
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
        /// Overloads differ only in context and callback; those without ctx__ pass null and false
        /// so the proxy's default context is used.
        /// </summary>
        public AsyncResult<Callback_iDasSDKInterface_SDKRemoveDynamicGroup> begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID)
        {
            return begin_SDKRemoveDynamicGroup(ClientGuid, GroupID, null, false, null, null);
        }

        public AsyncResult<Callback_iDasSDKInterface_SDKRemoveDynamicGroup> begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKRemoveDynamicGroup(ClientGuid, GroupID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRemoveDynamicGroup(ClientGuid, GroupID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRemoveDynamicGroup(ClientGuid, GroupID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the reply and returns its single bool, wrapping any user exception in
        /// UnknownUserException.
        /// </summary>
        public bool end_SDKRemoveDynamicGroup(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKRemoveDynamicGroup_name);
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
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Single send path for all public begin_SDKRemoveDynamicGroup overloads.
        /// </summary>
        private AsyncResult<Callback_iDasSDKInterface_SDKRemoveDynamicGroup> begin_SDKRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKRemoveDynamicGroup_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRemoveDynamicGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRemoveDynamicGroup>(this, __SDKRemoveDynamicGroup_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKRemoveDynamicGroup>(SDKRemoveDynamicGroup_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKRemoveDynamicGroup_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // ClientGuid is written before GroupID; the server decodes these by position.
                os__.writeString(ClientGuid);
                os__.writeInt(GroupID);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Marshalling or send errors are stored on the result and rethrown later by
                // end_SDKRemoveDynamicGroup.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Passes the end method's bool to the response callback, or routes an Ice.Exception to the
        /// exception callback if one is set.
        /// </summary>
        private void SDKRemoveDynamicGroup_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKRemoveDynamicGroup cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKRemoveDynamicGroup(r__);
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
        /// Takes the device IDs as one int array, sent as a single sequence parameter.
        /// </summary>
        public AsyncResult<Callback_iDasSDKInterface_SDKRequestDeviceGPS> begin_SDKRequestDeviceGPS(int[] DeviceID)
        {
            return begin_SDKRequestDeviceGPS(DeviceID, null, false, null, null);
        }

        public AsyncResult<Callback_iDasSDKInterface_SDKRequestDeviceGPS> begin_SDKRequestDeviceGPS(int[] DeviceID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKRequestDeviceGPS(DeviceID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SDKRequestDeviceGPS(int[] DeviceID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRequestDeviceGPS(DeviceID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SDKRequestDeviceGPS(int[] DeviceID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRequestDeviceGPS(DeviceID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Returns the reply's single bool after the usual user-exception wrapping.
        /// </summary>
        public bool end_SDKRequestDeviceGPS(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKRequestDeviceGPS_name);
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
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Single send path for all public begin_SDKRequestDeviceGPS overloads.
        /// </summary>
        private AsyncResult<Callback_iDasSDKInterface_SDKRequestDeviceGPS> begin_SDKRequestDeviceGPS(int[] DeviceID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKRequestDeviceGPS_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRequestDeviceGPS> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRequestDeviceGPS>(this, __SDKRequestDeviceGPS_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKRequestDeviceGPS>(SDKRequestDeviceGPS_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKRequestDeviceGPS_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The sequence is encoded as an element count followed by each int, so an array of
                // three IDs produces a count of 3 and then the three values.
                os__.writeIntSeq(DeviceID);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Errors from marshalling the array or sending are deferred to the end method or
                // the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Forwards the bool result or the caught Ice.Exception to whichever typed callback was
        /// attached.
        /// </summary>
        private void SDKRequestDeviceGPS_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKRequestDeviceGPS cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKRequestDeviceGPS(r__);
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
        /// Sends only the session ID string. The null and false arguments select the proxy's
        /// default context and no callback.
        /// </summary>
        public AsyncResult<Callback_iDasSDKInterface_SDKRestartSite> begin_SDKRestartSite(string SessionID)
        {
            return begin_SDKRestartSite(SessionID, null, false, null, null);
        }

        /// <summary>
        /// Passing true for explicitContext__ makes the given dictionary replace the proxy's
        /// default context for this call.
        /// </summary>
        public AsyncResult<Callback_iDasSDKInterface_SDKRestartSite> begin_SDKRestartSite(string SessionID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKRestartSite(SessionID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_SDKRestartSite(string SessionID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRestartSite(SessionID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_SDKRestartSite(string SessionID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRestartSite(SessionID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Follows the same reply handling as the other bool-returning end methods: wait, wrap any
        /// user exception as UnknownUserException, then read a single bool from the encapsulation.
        /// </summary>
        public bool end_SDKRestartSite(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __SDKRestartSite_name);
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
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }
    }
}
