/*
 * Asynchronous client calls for several remote Ice operations: restarting a site by session,
 * reviving a device, saving site configuration, sending a message to devices, setting a device
 * channel, and starting and stopping video. Each operation follows one path. Public begin_
 * overloads forward to a private begin_ that writes the arguments into a request and sends it as a
 * two-way call. The matching end_ waits for the reply and reads a single bool from it. A private
 * _completed__ helper, bound to the result, calls end_ and hands the outcome to either the typed
 * response callback or the exception callback. The SDKStartVideo_async methods put an AMI-style
 * callback object onto the same begin_ path.
 */
namespace com.PelviLio.iDasProtocol {
    public sealed partial class iDasSDKInterfacePrxHelper : Ice.ObjectPrxHelperBase, iDasSDKInterfacePrx
    {
        /// <summary>
        /// Builds and sends the SDKRestartSite request carrying only SessionID. Failures while
        /// writing or sending are not thrown to the caller. They are stored in the returned result,
        /// so they come out of the end_ call or reach the exception callback.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKRestartSite> begin_SDKRestartSite(string SessionID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            // Rejects proxies that cannot receive a reply. A reply is needed because completion
            // goes through end_, which reads a returned value.
            checkAsyncTwowayOnly__(__SDKRestartSite_name);
            // The result is tied to this proxy, the operation name, the typed completion helper
            // and the caller's cookie. The cookie is carried along untouched for the caller.
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRestartSite> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRestartSite>(this, __SDKRestartSite_name, SDKRestartSite_completed__, cookie__);
            // The caller's untyped callback is attached before the request is sent, so it cannot
            // miss a completion. When it is null, only the typed helper observes completion.
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                // OperationMode.Normal marks the call as non-idempotent. explicitContext__ tells
                // prepare__ whether ctx__ replaces the proxy's default context. The public
                // overloads set it to true exactly when they were given a context argument.
                result__.prepare__(__SDKRestartSite_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // The server decodes arguments by position, so each value must be written in
                // parameter order. endWriteEncaps then closes the parameter block, and it must
                // come before send__.
                ostr__.writeString(SessionID);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // Storing the exception completes the result as failed instead of throwing. A
                // connection or marshaling error therefore surfaces from the later end_ call or
                // reaches the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Runs when an SDKRestartSite result completes. Any Ice.Exception rethrown by end_ goes
        /// only to excb__, and the early return keeps cb__ from running on failure. A null callback
        /// on either side is skipped without error. For example, a server reply of false reaches
        /// the caller as cb__(false).
        /// </summary>
        private void SDKRestartSite_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKRestartSite cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKRestartSite(r__);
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
        /// Without a context argument, explicitContext__ is false, so the proxy's own context
        /// applies. The overloads taking an Ice.AsyncCallback return the untyped AsyncResult, and
        /// the caller reads the value with end_SDKRevivalDevice.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKRevivalDevice> begin_SDKRevivalDevice(int DeviceID)
        {
            return begin_SDKRevivalDevice(DeviceID, null, false, null, null);
        }
        
        /// <summary>
        /// Passing any ctx__, even null, sets explicitContext__ to true, so the proxy's default
        /// context is not used for this call.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKRevivalDevice> begin_SDKRevivalDevice(int DeviceID, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKRevivalDevice(DeviceID, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SDKRevivalDevice(int DeviceID, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRevivalDevice(DeviceID, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SDKRevivalDevice(int DeviceID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKRevivalDevice(DeviceID, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Blocks until the SDKRevivalDevice reply arrives and returns the bool read from it. A
        /// failure stored in the result comes out of this call as an exception.
        /// </summary>
        public bool end_SDKRevivalDevice(Ice.AsyncResult r__)
        {
            // The cast fails with InvalidCastException if r__ was not produced by one of these
            // begin_ calls.
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            // check__ verifies that the result belongs to this proxy and this operation name. For
            // example, it rejects a result obtained from begin_SDKSaveSiteConfig.
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKRevivalDevice_name);
            // wait__ blocks the calling thread until completion. It returns false when the server
            // replied with a user exception instead of a value.
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    // Reads the user exception out of the reply and throws it, so the bool is
                    // never read on that path.
                    outAsync__.throwUserException__();
                }
                bool ret__;
                IceInternal.BasicStream istr__ = outAsync__.istr__;
                // The reply is a single encapsulation holding exactly one bool. It is opened and
                // closed around the read, matching how the server wrote it.
                istr__.startReadEncaps();
                ret__ = istr__.readBool();
                istr__.endReadEncaps();
                return ret__;
            }
            catch(Ice.UserException ex__)
            {
                // A user exception is rethrown as UnknownUserException carrying its type id. The
                // original is kept as the inner exception, so callers only need to catch Ice's
                // local exception types here.
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        
        /// <summary>
        /// Sends SDKRevivalDevice with DeviceID as its only argument, following the same send and
        /// error-capture steps as the other private begin_ methods.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKRevivalDevice> begin_SDKRevivalDevice(int DeviceID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKRevivalDevice_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRevivalDevice> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKRevivalDevice>(this, __SDKRevivalDevice_name, SDKRevivalDevice_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKRevivalDevice_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                ostr__.writeInt(DeviceID);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Typed completion for SDKRevivalDevice. A failure goes only to excb__, and a successful
        /// bool goes to cb__. A null callback is skipped.
        /// </summary>
        private void SDKRevivalDevice_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKRevivalDevice cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKRevivalDevice(r__);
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
        /// The overloads mirror SDKRevivalDevice. Those given ctx__ set explicitContext__, and
        /// those given cb__ and cookie__ return the untyped result.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKSaveSiteConfig> begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig)
        {
            return begin_SDKSaveSiteConfig(SiteConfig, UcfrConfig, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKSaveSiteConfig> begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKSaveSiteConfig(SiteConfig, UcfrConfig, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKSaveSiteConfig(SiteConfig, UcfrConfig, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKSaveSiteConfig(SiteConfig, UcfrConfig, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Same reply handling as end_SDKRevivalDevice. check__ pins the result to the
        /// SDKSaveSiteConfig operation name.
        /// </summary>
        public bool end_SDKSaveSiteConfig(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKSaveSiteConfig_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    outAsync__.throwUserException__();
                }
                bool ret__;
                IceInternal.BasicStream istr__ = outAsync__.istr__;
                istr__.startReadEncaps();
                ret__ = istr__.readBool();
                istr__.endReadEncaps();
                return ret__;
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        
        /// <summary>
        /// Sends both configuration strings to the server as two separate string arguments.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKSaveSiteConfig> begin_SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKSaveSiteConfig_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKSaveSiteConfig> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKSaveSiteConfig>(this, __SDKSaveSiteConfig_name, SDKSaveSiteConfig_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKSaveSiteConfig_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // SiteConfig must be written before UcfrConfig, because swapping the two writes
                // would swap the values on the server.
                ostr__.writeString(SiteConfig);
                ostr__.writeString(UcfrConfig);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Delivers the SDKSaveSiteConfig outcome. An exception from end_ reaches only excb__, and
        /// the bool reaches only cb__.
        /// </summary>
        private void SDKSaveSiteConfig_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKSaveSiteConfig cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKSaveSiteConfig(r__);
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
        /// DeviceCount and length are sent as given. The code does not derive them from the
        /// DeviceID array or from Message.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKSendMessage> begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length)
        {
            return begin_SDKSendMessage(DeviceID, DeviceCount, Message, length, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKSendMessage> begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKSendMessage(DeviceID, DeviceCount, Message, length, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKSendMessage(DeviceID, DeviceCount, Message, length, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKSendMessage(DeviceID, DeviceCount, Message, length, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SDKSendMessage reply and returns its single bool. A user-exception reply
        /// is converted to UnknownUserException.
        /// </summary>
        public bool end_SDKSendMessage(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKSendMessage_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    outAsync__.throwUserException__();
                }
                bool ret__;
                IceInternal.BasicStream istr__ = outAsync__.istr__;
                istr__.startReadEncaps();
                ret__ = istr__.readBool();
                istr__.endReadEncaps();
                return ret__;
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        
        /// <summary>
        /// Writes four arguments in a fixed order: the ID array, the count, the message text and
        /// the length. The server reads them back in that same order.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKSendMessage> begin_SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKSendMessage_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKSendMessage> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKSendMessage>(this, __SDKSendMessage_name, SDKSendMessage_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKSendMessage_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // writeIntSeq writes the array's element count followed by its ints. For example,
                // {3, 7} with DeviceCount 2, Message "hi" and length 2 goes out as a two-element
                // sequence 3, 7, then 2, then "hi", then 2.
                ostr__.writeIntSeq(DeviceID);
                ostr__.writeInt(DeviceCount);
                ostr__.writeString(Message);
                ostr__.writeInt(length);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Typed completion for SDKSendMessage, using the same success and failure split as the
        /// other helpers.
        /// </summary>
        private void SDKSendMessage_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKSendMessage cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKSendMessage(r__);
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
        /// Overloads for SDKSetDeviceChannel. All of them funnel into the private begin_ with the
        /// matching explicitContext__ flag.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKSetDeviceChannel> begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum)
        {
            return begin_SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKSetDeviceChannel> begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for and decodes the bool returned by SDKSetDeviceChannel.
        /// </summary>
        public bool end_SDKSetDeviceChannel(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKSetDeviceChannel_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    outAsync__.throwUserException__();
                }
                bool ret__;
                IceInternal.BasicStream istr__ = outAsync__.istr__;
                istr__.startReadEncaps();
                ret__ = istr__.readBool();
                istr__.endReadEncaps();
                return ret__;
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        
        /// <summary>
        /// Sends the device ID array followed by ChannelID and ChannelNum. The array travels with
        /// its own length prefix, so no separate count argument is written.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKSetDeviceChannel> begin_SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKSetDeviceChannel_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKSetDeviceChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKSetDeviceChannel>(this, __SDKSetDeviceChannel_name, SDKSetDeviceChannel_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKSetDeviceChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                ostr__.writeIntSeq(DeviceIDs);
                ostr__.writeInt(ChannelID);
                ostr__.writeInt(ChannelNum);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Delivers the SDKSetDeviceChannel outcome to exactly one of excb__ or cb__, or to neither
        /// when the relevant one is null.
        /// </summary>
        private void SDKSetDeviceChannel_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKSetDeviceChannel cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKSetDeviceChannel(r__);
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
        /// The overloads for SDKStartVideo forward VideoSetting unchanged, including null. The
        /// private begin_ handles the null case.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession)
        {
            return begin_SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SDKStartVideo reply and returns its bool.
        /// </summary>
        public bool end_SDKStartVideo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKStartVideo_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    outAsync__.throwUserException__();
                }
                bool ret__;
                IceInternal.BasicStream istr__ = outAsync__.istr__;
                istr__.startReadEncaps();
                ret__ = istr__.readBool();
                istr__.endReadEncaps();
                return ret__;
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        
        /// <summary>
        /// Writes ClientGuid, DeviceID, the VideoCapInfo structure and VideoSession in order, then
        /// sends the request.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> begin_SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKStartVideo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStartVideo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStartVideo>(this, __SDKStartVideo_name, SDKStartVideo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKStartVideo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                ostr__.writeString(ClientGuid);
                ostr__.writeInt(DeviceID);
                // A null VideoSetting is replaced by a freshly constructed VideoCapInfo. The
                // argument slot therefore always holds a structure, and in that case the server
                // receives that object's default field values.
                if(VideoSetting == null)
                {
                    com.PelviLio.iDasDataType.VideoCapInfo tmp__ = new com.PelviLio.iDasDataType.VideoCapInfo();
                    tmp__.write__(ostr__);
                }
                else
                {
                    VideoSetting.write__(ostr__);
                }
                ostr__.writeString(VideoSession);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        /// <summary>
        /// Typed completion for SDKStartVideo. Failures reach only excb__, and the bool reaches
        /// only cb__.
        /// </summary>
        private void SDKStartVideo_completed__(Ice.AsyncResult r__, Callback_iDasSDKInterface_SDKStartVideo cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_SDKStartVideo(r__);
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
        /// Runs SDKStartVideo for an AMI_iDasSDKInterface_SDKStartVideo callback object. Its
        /// response__ and exception__ methods become the typed completion callbacks. The method
        /// returns whether the result reports the request as sent synchronously.
        /// </summary>
        public bool SDKStartVideo_async(AMI_iDasSDKInterface_SDKStartVideo cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession)
        {
            Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> result__;
            try
            {
                // A TwowayOnlyException raised here is not thrown to the caller. Instead, it is
                // delivered through cb__.exception__ by the catch below.
                checkTwowayOnly__(__SDKStartVideo_name);
                result__ = begin_SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                // Builds a result that is never sent and fails it with the caught exception. The
                // callbacks registered next then see that failure just as they would see a remote
                // one.
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStartVideo>(this, __SDKStartVideo_name, SDKStartVideo_completed__, null);
                ((IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStartVideo>)result__).exceptionAsync__(ex__);
            }
            // The response and exception handlers are attached only after the request has been
            // started.
            result__.whenCompleted(new Callback_iDasSDKInterface_SDKStartVideo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            // The sent notification is attached only when the callback object also implements
            // Ice.AMISentCallback. Other callback objects get response and exception notifications
            // only.
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }
        
        /// <summary>
        /// Same as the previous overload, except that ctx__ is forwarded through the public context
        /// overload of begin_SDKStartVideo, which marks the context as explicit.
        /// </summary>
        public bool SDKStartVideo_async(AMI_iDasSDKInterface_SDKStartVideo cb__, string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasSDKInterface_SDKStartVideo> result__;
            try
            {
                checkTwowayOnly__(__SDKStartVideo_name);
                result__ = begin_SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStartVideo>(this, __SDKStartVideo_name, SDKStartVideo_completed__, null);
                ((IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStartVideo>)result__).exceptionAsync__(ex__);
            }
            // Wires the AMI object's response__ and exception__ to the result, in the same way as
            // the overload without a context.
            result__.whenCompleted(new Callback_iDasSDKInterface_SDKStartVideo(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                result__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return result__.sentSynchronously();
        }
        
        /// <summary>
        /// Overloads for SDKStopVideo. Each one passes ClientGuid and VideoSession through
        /// unchanged, together with the context flag that matches its signature.
        /// </summary>
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> begin_SDKStopVideo(string ClientGuid, string VideoSession)
        {
            return begin_SDKStopVideo(ClientGuid, VideoSession, null, false, null, null);
        }
        
        public Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> begin_SDKStopVideo(string ClientGuid, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__)
        {
            return begin_SDKStopVideo(ClientGuid, VideoSession, ctx__, true, null, null);
        }
        
        public Ice.AsyncResult begin_SDKStopVideo(string ClientGuid, string VideoSession, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKStopVideo(ClientGuid, VideoSession, null, false, cb__, cookie__);
        }
        
        public Ice.AsyncResult begin_SDKStopVideo(string ClientGuid, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_SDKStopVideo(ClientGuid, VideoSession, ctx__, true, cb__, cookie__);
        }
        
        /// <summary>
        /// Waits for the SDKStopVideo reply and returns the bool it carries. A user-exception reply
        /// is rethrown as UnknownUserException.
        /// </summary>
        public bool end_SDKStopVideo(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsync.check__(outAsync__, this, __SDKStopVideo_name);
            bool ok__ = outAsync__.wait__();
            try
            {
                if(!ok__)
                {
                    outAsync__.throwUserException__();
                }
                bool ret__;
                IceInternal.BasicStream istr__ = outAsync__.istr__;
                istr__.startReadEncaps();
                ret__ = istr__.readBool();
                istr__.endReadEncaps();
                return ret__;
            }
            catch(Ice.UserException ex__)
            {
                throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
            }
        }
        
        /// <summary>
        /// Sends ClientGuid then VideoSession as two string arguments. The result is bound to
        /// SDKStopVideo_completed__ for typed callback delivery.
        /// </summary>
        private Ice.AsyncResult<Callback_iDasSDKInterface_SDKStopVideo> begin_SDKStopVideo(string ClientGuid, string VideoSession, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__SDKStopVideo_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStopVideo> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasSDKInterface_SDKStopVideo>(this, __SDKStopVideo_name, SDKStopVideo_completed__, cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__SDKStopVideo_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream ostr__ = result__.ostr__;
                // The order must match the server's parameter order, because both values are
                // strings and a swap would not be caught at compile time.
                ostr__.writeString(ClientGuid);
                ostr__.writeString(VideoSession);
                ostr__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                // A failure during writing or sending is stored on the result rather than thrown.
                // The caller sees it from end_SDKStopVideo or through the exception callback.
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
    }
}
