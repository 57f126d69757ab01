/*
 * Client-side calls to a remote iDasServer object: sending a message, setting a device channel,
 * starting and stopping video, stopping a voice recording and unlocking a channel, each sent as a
 * two-way Ice request. For each operation, the public begin_ overloads forward to one private
 * begin_. It rejects proxies that cannot wait for replies, writes the arguments to the request
 * stream and sends it. The matching end_ method waits for the reply and decodes the return value.
 * The _completed__ methods link end_ to typed success and exception callbacks, and the _async
 * methods route an AMI callback object through the same AsyncResult path.
 */
namespace com.PelviLio.iDasProtocol
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Runtime.InteropServices;

    public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
    {
        /// <summary>
        /// Sends iDasSendMessage through the AMI callback object cb__. If the proxy cannot wait for
        /// replies, the error reaches cb__.exception__ and is not thrown to the caller. The method
        /// returns whether the request was written out during this call.
        /// </summary>
        public bool iDasSendMessage_async(AMI_iDasServer_iDasSendMessage cb__, string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Dictionary<string, string> ctx__)
        {
            // Declared before the try so that both the normal path and the catch path assign the
            // result that the callbacks are attached to below.
            Ice.AsyncResult<Callback_iDasServer_iDasSendMessage> result__;
            try
            {
                // This check throws TwowayOnlyException for a proxy that cannot get replies. The
                // catch below turns that exception into a failed result.
                checkTwowayOnly__(__iDasSendMessage_name);
                result__ = begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // Builds a result that was never sent, with no cookie, and marks it failed with
                // ex__. The whenCompleted registration below then hands the error to
                // cb__.exception__ the same way it would hand over a network failure.
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSendMessage>(this, __iDasSendMessage_name, iDasSendMessage_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            // cb__.response__ gets the decoded return value, and cb__.exception__ gets any Ice
            // exception raised by the end_ call or stored in the result.
            result__.whenCompleted(
                new Callback_iDasServer_iDasSendMessage(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            // A sent notification is registered only when the callback object also implements
            // AMISentCallback. Otherwise sent__ is never wired up.
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            // True when the request was written before this call returned. False means it was
            // still queued, and a sent__ callback, if registered, reports it later.
            return result__.sentSynchronously();
        }

        /// <summary>
        /// The four public overloads differ only in whether a context and an AsyncCallback are
        /// given. explicitContext__ is true exactly when the caller passed ctx__, even a null one,
        /// so prepare__ can tell an omitted context from a supplied one.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum)
        {
            return begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__)
        {
            return begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, ctx__, true, null, null);
        }

        /// <summary>
        /// Overloads that take an AsyncCallback return the untyped Ice.AsyncResult. cookie__ is
        /// stored in the result so the callback can match it to this call.
        /// </summary>
        public Ice.AsyncResult begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the iDasSetDeviceChannel reply and returns the server's boolean. r__ must be
        /// the result that begin_iDasSetDeviceChannel returned on this proxy. Another kind of
        /// AsyncResult fails the cast, and a result for a different proxy or operation is handed to
        /// check__ with this proxy and the operation name.
        /// </summary>
        public bool end_iDasSetDeviceChannel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasSetDeviceChannel_name);
            // wait__ blocks until the reply arrives. A false result means the server answered with
            // a user exception instead of a return value.
            if(!outAsync__.wait__())
            {
                try
                {
                    outAsync__.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    // Any user exception is wrapped in UnknownUserException, keeping its Ice name
                    // and the original as the inner exception. Callers therefore never see a typed
                    // user exception from this operation.
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            // The reply body is one encapsulation holding only the boolean. The start/end calls
            // bracket that read, and the stream position must follow the same order.
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Does the work for all the public overloads. It creates the result with
        /// iDasSetDeviceChannel_completed__ and cookie__, attaches cb__ and marshals the arguments.
        /// Local failures during preparation or sending are stored in the result, so they come out
        /// of end_ or the callbacks and are not thrown here.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> begin_iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // This check runs outside the try. An exception from it goes straight to the caller of
            // begin_, and no result is returned.
            checkAsyncTwowayOnly__(__iDasSetDeviceChannel_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSetDeviceChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSetDeviceChannel>(this, __iDasSetDeviceChannel_name, iDasSetDeviceChannel_completed__, cookie__);
            // A null cb__ is allowed. The caller then collects the outcome by calling
            // end_iDasSetDeviceChannel on the returned result.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // OperationMode.Normal marks the request as not idempotent. After prepare__, the
                // output stream holds the request header, so the arguments are appended after it.
                result__.prepare__(__iDasSetDeviceChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                // The write order ClientGuid, DeviceIDs, ChannelID, ChannelNum is the wire format.
                // The server reads fields by position, so reordering these calls corrupts every
                // field after the change.
                os__.writeString(ClientGuid);
                os__.writeIntSeq(DeviceIDs);
                os__.writeInt(ChannelID);
                os__.writeInt(ChannelNum);
                // Closes the argument encapsulation that prepare__ opened. It has to come after
                // the last argument and before send__.
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // The failure is recorded and delivered later. An exception callback registered on
                // the result, or a later end_ call, then observes ex__.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        /// <summary>
        /// Completion routine shared by the typed callbacks. It calls end_ to decode the reply. On
        /// an Ice.Exception it calls excb__ when it is non-null and returns, so cb__ never runs for
        /// a failed call. The initial false is only a placeholder, because ret__ is always
        /// overwritten before cb__ sees it.
        /// </summary>
        private void iDasSetDeviceChannel_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasSetDeviceChannel cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__ = false;
            try
            {
                ret__ = end_iDasSetDeviceChannel(r__);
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
        /// Same adapter as iDasSendMessage_async, for iDasSetDeviceChannel without a context. Only
        /// a TwowayOnlyException is turned into a callback error. Other exceptions from begin_
        /// still propagate to the caller.
        /// </summary>
        public bool iDasSetDeviceChannel_async(AMI_iDasServer_iDasSetDeviceChannel cb__, string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> result__;
            try
            {
                // This runs before begin_ so a oneway proxy fails with TwowayOnlyException here,
                // where the catch can route it to cb__.exception__.
                checkTwowayOnly__(__iDasSetDeviceChannel_name);
                result__ = begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSetDeviceChannel>(this, __iDasSetDeviceChannel_name, iDasSetDeviceChannel_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasSetDeviceChannel(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            // Reports whether the request left during this call. The boolean result of the
            // operation itself reaches cb__.response__.
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Context overload of the adapter. Because it calls the ctx__ overload of begin_, the
        /// request carries ctx__ as an explicit context.
        /// </summary>
        public bool iDasSetDeviceChannel_async(AMI_iDasServer_iDasSetDeviceChannel cb__, string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasSetDeviceChannel> result__;
            try
            {
                checkTwowayOnly__(__iDasSetDeviceChannel_name);
                result__ = begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasSetDeviceChannel>(this, __iDasSetDeviceChannel_name, iDasSetDeviceChannel_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasSetDeviceChannel(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// iDasStartVideo overloads, with the same forwarding pattern as iDasSetDeviceChannel.
        /// VideoSetting is passed through unchanged to the private begin_, which handles a null
        /// value.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> begin_iDasStartVideo(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting)
        {
            return begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> begin_iDasStartVideo(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__)
        {
            return begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_iDasStartVideo(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasStartVideo(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the iDasStartVideo reply and returns the string the server sent. The wait,
        /// exception wrapping and encapsulation handling follow end_iDasSetDeviceChannel, and only
        /// the decoded type differs.
        /// </summary>
        public string end_iDasStartVideo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasStartVideo_name);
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
            string ret__;
            IceInternal.BasicStream is__ = outAsync__.istr__;
            is__.startReadEncaps();
            // The string is the only value in the reply encapsulation. Whatever it holds is passed
            // to callers unchanged.
            ret__ = is__.readString();
            is__.endReadEncaps();
            return ret__;
        }

        /// <summary>
        /// Sends ClientGuid, DeviceID and the VideoCapInfo structure in that order. A struct value
        /// must always be present on the wire, so a null VideoSetting cannot simply be skipped.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> begin_iDasStartVideo(string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasStartVideo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStartVideo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStartVideo>(this, __iDasStartVideo_name, iDasStartVideo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasStartVideo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(DeviceID);
                // When VideoSetting is null, a newly constructed VideoCapInfo is written instead.
                // The server then receives that type's default field values rather than a missing
                // struct, and the caller's variable stays null.
                if(VideoSetting == null)
                {
                    global::com.PelviLio.iDasDataType.VideoCapInfo tmp__ = new global::com.PelviLio.iDasDataType.VideoCapInfo();
                    tmp__.write__(os__);
                }
                else
                {
                    VideoSetting.write__(os__);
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
        /// Same routine as iDasSetDeviceChannel_completed__, with a string result. The null default
        /// is never passed to cb__, because a failure returns before cb__ is called.
        /// </summary>
        private void iDasStartVideo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasStartVideo cb__, Ice.ExceptionCallback excb__)
        {
            string ret__ = null;
            try
            {
                ret__ = end_iDasStartVideo(r__);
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
        /// AMI adapter for iDasStartVideo without a context. The returned session string is
        /// delivered only through cb__.response__.
        /// </summary>
        public bool iDasStartVideo_async(AMI_iDasServer_iDasStartVideo cb__, string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> result__;
            try
            {
                checkTwowayOnly__(__iDasStartVideo_name);
                result__ = begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStartVideo>(this, __iDasStartVideo_name, iDasStartVideo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasStartVideo(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Context variant of the iDasStartVideo adapter. ctx__ is forwarded, and the request marks
        /// the context as explicit.
        /// </summary>
        public bool iDasStartVideo_async(AMI_iDasServer_iDasStartVideo cb__, string ClientGuid, int DeviceID, global::com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasStartVideo> result__;
            try
            {
                checkTwowayOnly__(__iDasStartVideo_name);
                result__ = begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStartVideo>(this, __iDasStartVideo_name, iDasStartVideo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasStartVideo(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// iDasStopVideo overloads: two string arguments, forwarded with explicitContext__ true
        /// only in the ctx__ variants.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> begin_iDasStopVideo(string ClientGuid, string VideoSession)
        {
            return begin_iDasStopVideo(ClientGuid, VideoSession, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> begin_iDasStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__)
        {
            return begin_iDasStopVideo(ClientGuid, VideoSession, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_iDasStopVideo(string ClientGuid, string VideoSession, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasStopVideo(ClientGuid, VideoSession, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasStopVideo(ClientGuid, VideoSession, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the iDasStopVideo reply and returns its boolean. A user exception from the
        /// server is rethrown as UnknownUserException, as in the other end_ methods.
        /// </summary>
        public bool end_iDasStopVideo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasStopVideo_name);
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
        /// The two strings are written in the order ClientGuid then VideoSession. Local errors
        /// while preparing or sending are stored in the result and not thrown.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> begin_iDasStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasStopVideo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVideo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVideo>(this, __iDasStopVideo_name, iDasStopVideo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasStopVideo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(VideoSession);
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
        /// Decodes the iDasStopVideo reply through end_iDasStopVideo. On an Ice.Exception only
        /// excb__ is called; otherwise cb__ receives the boolean.
        /// </summary>
        private void iDasStopVideo_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasStopVideo cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__ = false;
            try
            {
                ret__ = end_iDasStopVideo(r__);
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
        /// AMI adapter for iDasStopVideo without a context. The sent callback is attached only when
        /// cb__ implements AMISentCallback.
        /// </summary>
        public bool iDasStopVideo_async(AMI_iDasServer_iDasStopVideo cb__, string ClientGuid, string VideoSession)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> result__;
            try
            {
                checkTwowayOnly__(__iDasStopVideo_name);
                result__ = begin_iDasStopVideo(ClientGuid, VideoSession);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVideo>(this, __iDasStopVideo_name, iDasStopVideo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasStopVideo(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Context variant of the iDasStopVideo adapter, forwarding ctx__ to the matching begin_
        /// overload.
        /// </summary>
        public bool iDasStopVideo_async(AMI_iDasServer_iDasStopVideo cb__, string ClientGuid, string VideoSession, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasStopVideo> result__;
            try
            {
                checkTwowayOnly__(__iDasStopVideo_name);
                result__ = begin_iDasStopVideo(ClientGuid, VideoSession, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVideo>(this, __iDasStopVideo_name, iDasStopVideo_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasStopVideo(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// iDasStopVoiceRecord overloads. VoiceRecID is sent as a plain int, and the flag and
        /// callback values follow the same pattern as the other operations.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID)
        {
            return begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__)
        {
            return begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID, ctx__, true, null, null);
        }

        public Ice.AsyncResult begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID, null, false, cb__, cookie__);
        }

        public Ice.AsyncResult begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID, ctx__, true, cb__, cookie__);
        }

        /// <summary>
        /// Waits for the iDasStopVoiceRecord reply. The only value read from the reply
        /// encapsulation is a boolean.
        /// </summary>
        public bool end_iDasStopVoiceRecord(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasStopVoiceRecord_name);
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
        /// Marshals ClientGuid and then VoiceRecID. Failures from prepare__ or send__ go into the
        /// result, so callers see them through end_ or the exception callback.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> begin_iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasStopVoiceRecord_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVoiceRecord> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVoiceRecord>(this, __iDasStopVoiceRecord_name, iDasStopVoiceRecord_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasStopVoiceRecord_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(VoiceRecID);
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
        /// Completion routine for iDasStopVoiceRecord. excb__ and cb__ are each optional, and
        /// exactly one of them is considered per completion.
        /// </summary>
        private void iDasStopVoiceRecord_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasStopVoiceRecord cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__ = false;
            try
            {
                ret__ = end_iDasStopVoiceRecord(r__);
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
        /// AMI adapter for iDasStopVoiceRecord without a context. A oneway proxy is reported
        /// through cb__.exception__.
        /// </summary>
        public bool iDasStopVoiceRecord_async(AMI_iDasServer_iDasStopVoiceRecord cb__, string ClientGuid, int VoiceRecID)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> result__;
            try
            {
                checkTwowayOnly__(__iDasStopVoiceRecord_name);
                result__ = begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVoiceRecord>(this, __iDasStopVoiceRecord_name, iDasStopVoiceRecord_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasStopVoiceRecord(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// Context variant of the iDasStopVoiceRecord adapter. Like the other adapters, it returns
        /// whether the request was written during the call.
        /// </summary>
        public bool iDasStopVoiceRecord_async(AMI_iDasServer_iDasStopVoiceRecord cb__, string ClientGuid, int VoiceRecID, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasStopVoiceRecord> result__;
            try
            {
                checkTwowayOnly__(__iDasStopVoiceRecord_name);
                result__ = begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasStopVoiceRecord>(this, __iDasStopVoiceRecord_name, iDasStopVoiceRecord_completed__, null);
                result__.exceptionAsync__(ex__);
            }
            result__.whenCompleted(
                new Callback_iDasServer_iDasStopVoiceRecord(cb__.response__),
                new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }

        /// <summary>
        /// iDasUnLockChannel overloads. They forward ClientGuid and ChannelID to a private begin_
        /// with the context, the explicit-context flag, a callback and a cookie. Only the overload
        /// that takes ctx__ sets the flag to true.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> begin_iDasUnLockChannel(string ClientGuid, int ChannelID)
        {
            return begin_iDasUnLockChannel(ClientGuid, ChannelID, null, false, null, null);
        }

        public Ice.AsyncResult<Callback_iDasServer_iDasUnLockChannel> begin_iDasUnLockChannel(string ClientGuid, int ChannelID, Dictionary<string, string> ctx__)
        {
            return begin_iDasUnLockChannel(ClientGuid, ChannelID, ctx__, true, null, null);
        }

        /// <summary>
        /// Untyped variant with a completion callback and cookie and no context, so
        /// explicitContext__ is false.
        /// </summary>
        public Ice.AsyncResult begin_iDasUnLockChannel(string ClientGuid, int ChannelID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasUnLockChannel(ClientGuid, ChannelID, null, false, cb__, cookie__);
        }
    }
}
