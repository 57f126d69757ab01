/*
 * Client-side proxy calls for a remote interface, built on Ice's asynchronous invocation model.
 * Each operation has several public begin_ overloads that all lead to one private begin_ method.
 * That method writes the arguments into the request stream in a fixed order, sends the request and
 * returns an AsyncResult. Two-way operations return a bool: their end_ method waits for the reply
 * and reads it, and a private _completed__ method turns the finished call into typed response or
 * exception callbacks. The GPS update and heartbeat operations are sent one-way, with no reply to
 * read, and SDKErrorCallback_async fits older AMI callback objects onto the same begin_ path.
 */
namespace com.PelviLio.iDasProtocol
{
    using System;
    using System.Collections.Generic;

    public sealed partial class iDasSDKInterfacePrxHelper : Ice.ObjectPrxHelperBase, iDasSDKInterfacePrx
    {
        /// <summary>
        /// Public overload that takes a caller-supplied request context and a generic AsyncCallback
        /// with cookie; passing true for explicitContext__ tells prepare__ to use ctx__ instead of
        /// the proxy's own context.
        /// </summary>
        public Ice.AsyncResult begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// Completes a call started by begin_SDKDisableDirectTalkFromRepeator and returns the
        /// server's bool, blocking until the reply has arrived; it is also called from
        /// SDKDisableDirectTalkFromRepeator_completed__ when callbacks are used.
        /// </summary>
        public bool end_SDKDisableDirectTalkFromRepeator(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync) r__;
            // Rejects an AsyncResult that was not produced by this proxy for this operation, so a
            // result from another call cannot be read here by mistake.
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKDisableDirectTalkFromRepeator_name);
            // A false result means the reply carried a user exception instead of a normal return
            // value.
            if(!outAsync__.wait__())
            {
                // The operation's reply declares no user exceptions, so any that arrives is
                // rethrown and then wrapped as UnknownUserException, keeping the Ice type name and
                // the original as the inner exception.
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
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            // The reply body sits inside an encapsulation; the start and end calls must bracket
            // the read so the stream is positioned and checked correctly.
            istr__.startReadEncaps();
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        
        /// <summary>
        /// Core of every begin_SDKDisableDirectTalkFromRepeator overload; checkAsyncTwowayOnly__
        /// runs first so a proxy that cannot carry a reply is rejected before any request object is
        /// built.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator> begin_SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKDisableDirectTalkFromRepeator_name);
            // The result object holds SDKDisableDirectTalkFromRepeator_completed__ as its two-way
            // callback, which is how typed response and exception callbacks later receive the
            // decoded bool.
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator>(this, __SDKDisableDirectTalkFromRepeator_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator>(SDKDisableDirectTalkFromRepeator_completed__), cookie__);
            // The generic callback is attached only when one was given; overloads without it pass
            // null.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // prepare__ writes the request header and opens the encapsulation that
                // endWriteEncaps closes; the arguments between them must keep this order,
                // SourceChannelID then DeviceID, because the server reads them positionally.
                result__.prepare__(__SDKDisableDirectTalkFromRepeator_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeInt(SourceChannelID);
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
        /// Bridges a finished call to typed callbacks: end_ decodes the bool, and any Ice.Exception
        /// goes to excb__ only, with the response callback skipped; either callback may be null.
        /// </summary>
        private void SDKDisableDirectTalkFromRepeator_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKDisableDirectTalkFromRepeator cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKDisableDirectTalkFromRepeator(r__);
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
        /// The four public begin_SDKErrorCallback overloads differ only in whether a request
        /// context is supplied, which sets explicitContext__, and whether a generic callback and
        /// cookie are given; the typed forms return AsyncResult&lt;Callback_...&gt; so callers can
        /// chain whenCompleted.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> begin_SDKErrorCallback(string ClientGuid, int msgType, string context)
        {
            return begin_SDKErrorCallback(ClientGuid, msgType, context, null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__)
        {
            return begin_SDKErrorCallback(ClientGuid, msgType, context, ctx__, true, null, null);
        }

        
        public Ice.AsyncResult begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKErrorCallback(ClientGuid, msgType, context, null, false, cb__, cookie__);
        }

        
        public Ice.AsyncResult begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKErrorCallback(ClientGuid, msgType, context, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// Reads the bool reply of SDKErrorCallback the same way as the other two-way end_ methods:
        /// check ownership, wait, wrap any user exception, then decode one bool from the
        /// encapsulation.
        /// </summary>
        public bool end_SDKErrorCallback(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync) r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKErrorCallback_name);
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
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        
        /// <summary>
        /// The string parameter named context is ordinary payload written to the stream; it is
        /// separate from ctx__, the Ice request context passed to prepare__.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> begin_SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKErrorCallback_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKErrorCallback> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKErrorCallback>(this, __SDKErrorCallback_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKErrorCallback>(SDKErrorCallback_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKErrorCallback_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // Write order ClientGuid, msgType, context must match what the server reads.
                os__.writeString(ClientGuid);
                os__.writeInt(msgType);
                os__.writeString(context);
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
        /// Same bridge as the other two-way operations: decode through end_SDKErrorCallback, route
        /// exceptions to excb__ and the bool to cb__.
        /// </summary>
        private void SDKErrorCallback_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKErrorCallback cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKErrorCallback(r__);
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
        /// Fits an AMI callback object onto the begin_ path; cb__ must not be null because its
        /// members are read unconditionally. The result reports whether the request was sent
        /// without blocking in the calling thread.
        /// </summary>
        public bool SDKErrorCallback_async(AMI_iDasSDKInterface_SDKErrorCallback cb__, string ClientGuid, int msgType, string context)
        {
            Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> result__;
            try
            {
                // Here the two-way check is synchronous and its TwowayOnlyException is caught, so
                // the failure reaches cb__.exception__ instead of being thrown at the caller.
                checkTwowayOnly__(__SDKErrorCallback_name);
                result__ = begin_SDKErrorCallback(ClientGuid, msgType, context, null, false, null, null);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // A fresh result is created only to carry the exception, and is marked failed at
                // once so the registered callbacks fire with it.
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKErrorCallback>(this, __SDKErrorCallback_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKErrorCallback>(SDKErrorCallback_completed__), null);
                ((IceInternal.OutgoingAsyncBase)(object)result__).exceptionAsync__(ex__);
            }
            // Response and exception handlers are attached after the call has started; if it has
            // already finished, Ice invokes them when they are registered.
            result__.whenCompleted(cb__.response__, cb__.exception__);
            // The sent notification is wired only for callback objects that also implement
            // AMISentCallback.
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(cb__.sent__);
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Same as the overload above, but with a caller-supplied request context, so
        /// explicitContext__ is true.
        /// </summary>
        public bool SDKErrorCallback_async(AMI_iDasSDKInterface_SDKErrorCallback cb__, string ClientGuid, int msgType, string context, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasSDKInterface_SDKErrorCallback> result__;
            try
            {
                checkTwowayOnly__(__SDKErrorCallback_name);
                result__ = begin_SDKErrorCallback(ClientGuid, msgType, context, ctx__, true, null, null);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKErrorCallback>(this, __SDKErrorCallback_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKErrorCallback>(SDKErrorCallback_completed__), null);
                ((IceInternal.OutgoingAsyncBase)(object)result__).exceptionAsync__(ex__);
            }
            result__.whenCompleted(cb__.response__, cb__.exception__);
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(cb__.sent__);
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Public overloads for the GPS update, which, unlike the operations above, is sent one-way
        /// and has no reply to decode.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKGPSUpdate> begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList)
        {
            return begin_SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKGPSUpdate> begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> ctx__)
        {
            return begin_SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, ctx__, true, null, null);
        }

        
        public Ice.AsyncResult begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, null, false, cb__, cookie__);
        }

        
        public Ice.AsyncResult begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// With no return value, end__ only checks that the result belongs to this operation and
        /// rethrows any failure recorded during sending.
        /// </summary>
        public void end_SDKGPSUpdate(Ice.AsyncResult r__)
        {
            end__(r__, __SDKGPSUpdate_name);
        }

        
        /// <summary>
        /// Builds a one-way request, so there is no two-way check; the ProxyOnewayCallback signals
        /// completion with no result value.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKGPSUpdate> begin_SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKGPSUpdate> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKGPSUpdate>(this, __SDKGPSUpdate_name, new IceInternal.ProxyOnewayCallback<Callback_iDasSDKInterface_SDKGPSUpdate>(SDKGPSUpdate_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKGPSUpdate_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(DeviceID);
                // A null array is written as an empty sequence, so the server cannot tell null
                // from empty.
                if(GInfoList == null)
                {
                    os__.writeSize(0);
                }
                else
                {
                    os__.writeSize(GInfoList.Length);
                    // Each element is written in array order after the count, so the count and the
                    // number of records written always agree.
                    for(int ix__ = 0; ix__ < GInfoList.Length; ++ix__)
                    {
                        // A null element is written as a default-constructed iDasGPSInfo; for an
                        // array of 3 with index 1 null, the size is 3 and the second record holds
                        // default field values.
                        if(GInfoList[ix__] == null)
                        {
                            new com.PelviLio.iDasDataType.iDasGPSInfo().write__(os__);
                        }
                        else
                        {
                            GInfoList[ix__].write__(os__);
                        }
                    }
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
        /// One-way completion carries no data, so the typed callback is invoked without arguments
        /// and there is no exception callback in this path.
        /// </summary>
        private void SDKGPSUpdate_completed__(Callback_iDasSDKInterface_SDKGPSUpdate cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Public overloads for the heartbeat registration, a one-way request that carries only
        /// ClientGuid.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKHeartbeatRegist> begin_SDKHeartbeatRegist(string ClientGuid)
        {
            return begin_SDKHeartbeatRegist(ClientGuid, null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKHeartbeatRegist> begin_SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__)
        {
            return begin_SDKHeartbeatRegist(ClientGuid, ctx__, true, null, null);
        }

        
        public Ice.AsyncResult begin_SDKHeartbeatRegist(string ClientGuid, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKHeartbeatRegist(ClientGuid, null, false, cb__, cookie__);
        }

        
        public Ice.AsyncResult begin_SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKHeartbeatRegist(ClientGuid, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// Only confirms ownership and rethrows a failure from sending, since no reply comes back.
        /// </summary>
        public void end_SDKHeartbeatRegist(Ice.AsyncResult r__)
        {
            end__(r__, __SDKHeartbeatRegist_name);
        }

        
        /// <summary>
        /// Same one-way shape as the GPS update: no two-way check, one string written, then send.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKHeartbeatRegist> begin_SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKHeartbeatRegist> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasSDKInterface_SDKHeartbeatRegist>(this, __SDKHeartbeatRegist_name, new IceInternal.ProxyOnewayCallback<Callback_iDasSDKInterface_SDKHeartbeatRegist>(SDKHeartbeatRegist_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKHeartbeatRegist_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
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
        /// Fires the typed callback, if any, once the one-way request has completed on the client
        /// side.
        /// </summary>
        private void SDKHeartbeatRegist_completed__(Callback_iDasSDKInterface_SDKHeartbeatRegist cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        /// <summary>
        /// Public overloads for SDKKillDevice, a two-way call with a bool result whose only
        /// argument is DeviceID.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKKillDevice> begin_SDKKillDevice(int DeviceID)
        {
            return begin_SDKKillDevice(DeviceID, null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKKillDevice> begin_SDKKillDevice(int DeviceID, Dictionary<string, string> ctx__)
        {
            return begin_SDKKillDevice(DeviceID, ctx__, true, null, null);
        }

        
        public Ice.AsyncResult begin_SDKKillDevice(int DeviceID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKKillDevice(DeviceID, null, false, cb__, cookie__);
        }

        
        public Ice.AsyncResult begin_SDKKillDevice(int DeviceID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKKillDevice(DeviceID, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// Decodes the bool reply of SDKKillDevice after checking ownership and wrapping any user
        /// exception as UnknownUserException.
        /// </summary>
        public bool end_SDKKillDevice(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync) r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKKillDevice_name);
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
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        
        /// <summary>
        /// Rejects proxies that cannot carry a reply, then writes DeviceID alone inside the
        /// encapsulation.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKKillDevice> begin_SDKKillDevice(int DeviceID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKKillDevice_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKKillDevice> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKKillDevice>(this, __SDKKillDevice_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKKillDevice>(SDKKillDevice_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKKillDevice_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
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
        /// Routes SDKKillDevice's decoded bool to cb__ or its failure to excb__, never both.
        /// </summary>
        private void SDKKillDevice_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKKillDevice cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKKillDevice(r__);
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
        /// Public overloads for SDKListenChannel, whose arguments are two strings around two ints.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenChannel> begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName)
        {
            return begin_SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenChannel> begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__)
        {
            return begin_SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, ctx__, true, null, null);
        }

        
        public Ice.AsyncResult begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, null, false, cb__, cookie__);
        }

        
        public Ice.AsyncResult begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// Waits for and decodes SDKListenChannel's bool reply; a user exception becomes
        /// UnknownUserException.
        /// </summary>
        public bool end_SDKListenChannel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync) r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKListenChannel_name);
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
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        
        /// <summary>
        /// Core begin for SDKListenChannel; the request is rejected early if the proxy cannot carry
        /// a reply.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenChannel> begin_SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKListenChannel_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKListenChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKListenChannel>(this, __SDKListenChannel_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKListenChannel>(SDKListenChannel_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // Fields are written as ClientGuid, ChannelID, ListenTime, SiteName; ChannelID
                // comes before ListenTime here, unlike in SDKListenDevice.
                result__.prepare__(__SDKListenChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(ChannelID);
                os__.writeInt(ListenTime);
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
        /// Delivers SDKListenChannel's result to the typed callbacks the same way as the other
        /// two-way operations.
        /// </summary>
        private void SDKListenChannel_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKListenChannel cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKListenChannel(r__);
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
        /// Public overloads for SDKListenDevice; the parameter order is DeviceID, ListenTime,
        /// ChannelID, and it is carried onto the wire unchanged.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenDevice> begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID)
        {
            return begin_SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenDevice> begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__)
        {
            return begin_SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, ctx__, true, null, null);
        }

        
        public Ice.AsyncResult begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, null, false, cb__, cookie__);
        }

        
        public Ice.AsyncResult begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, ctx__, true, cb__, cookie__);
        }

        
        /// <summary>
        /// Decodes SDKListenDevice's bool reply after the usual ownership check and user-exception
        /// wrapping.
        /// </summary>
        public bool end_SDKListenDevice(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync) r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKListenDevice_name);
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
            IceInternal.BasicStream istr__ = outAsync__.istr__;
            istr__.startReadEncaps();
            ret__ = istr__.readBool();
            istr__.endReadEncaps();
            return ret__;
        }

        
        /// <summary>
        /// Core begin for SDKListenDevice, with the same early two-way check and local-exception
        /// capture as the other two-way calls.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKListenDevice> begin_SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKListenDevice_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKListenDevice> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKListenDevice>(this, __SDKListenDevice_name, new IceInternal.ProxyTwowayCallback<Callback_iDasSDKInterface_SDKListenDevice>(SDKListenDevice_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKListenDevice_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // ListenTime is written before ChannelID here; swapping them would pass the same
                // int types while silently changing which value the server reads.
                os__.writeString(ClientGuid);
                os__.writeInt(DeviceID);
                os__.writeInt(ListenTime);
                os__.writeInt(ChannelID);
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
        /// Bridges SDKListenDevice's completion to cb__ or excb__ through end_SDKListenDevice.
        /// </summary>
        private void SDKListenDevice_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKListenDevice cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKListenDevice(r__);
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
        /// SDKLoadSiteConfig takes no arguments; these overloads forward only the context choice
        /// and the optional generic callback to the private begin_SDKLoadSiteConfig.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKLoadSiteConfig> begin_SDKLoadSiteConfig()
        {
            return begin_SDKLoadSiteConfig(null, false, null, null);
        }

        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKLoadSiteConfig> begin_SDKLoadSiteConfig(Dictionary<string, string> ctx__)
        {
            return begin_SDKLoadSiteConfig(ctx__, true, null, null);
        }

        
        /// <summary>
        /// Uses the proxy's own context (explicitContext__ false) and attaches the given generic
        /// callback and cookie.
        /// </summary>
        public Ice.AsyncResult begin_SDKLoadSiteConfig(Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKLoadSiteConfig(null, false, cb__, cookie__);
        }
    }
}
