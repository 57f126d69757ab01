/*
 * Client-side asynchronous calls on the iDasServer Ice proxy for six operations: listening to a
 * device, locking a channel, playing a voice record, two kinds of SDK callback registration, and
 * removing a dynamic group. Each operation follows the same path: public begin_ overloads feed one
 * private begin_ that marshals the arguments and sends the request. The matching end_ waits for
 * the reply and unmarshals it. A private completed__ method turns the result into the typed
 * success or exception callback, and the older _async methods wrap begin_ for AMI callback
 * objects. The two registration operations are sent oneway and return nothing, while the others
 * are twoway and return a bool read from the reply.
 */
namespace com.PelviLio.iDasProtocol
{
	public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
	{
		/// <summary>
		/// Completion handler given to the TwowayOutgoingAsync. It calls end_iDasListenDevice to
		/// get the bool, then routes the outcome to exactly one of the two callbacks.
		/// </summary>
		private void iDasListenDevice_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasListenDevice cb__, Ice.ExceptionCallback excb__)
		{
			// Starts at false, but it is only passed to cb__ once end_iDasListenDevice has
			// returned normally, so callers never see this default.
			bool ret__ = default(bool);
			try
			{
				ret__ = end_iDasListenDevice(r__);
			}
			catch(Ice.Exception ex__)
			{
				if(excb__ != null)
				{
					excb__(ex__);
				}
				// Returning here is what keeps a failed call from also invoking the success
				// callback with the default false. If excb__ is null, the exception is dropped
				// silently.
				return;
			}
			if(cb__ != null)
			{
				cb__(ret__);
			}
		}
		
		/// <summary>
		/// AMI-style entry point. cb__ must not be null, because its response__ and exception__ are
		/// read unconditionally. The return value reports whether the request went out
		/// synchronously inside begin_, not whether the server returned true.
		/// </summary>
		public bool iDasListenDevice_async(AMI_iDasServer_iDasListenDevice cb__, string ClientGuid, int DeviceID, int ListenTime, int ChannelID)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasListenDevice> __result = null;
			try
			{
				checkTwowayOnly__(__iDasListenDevice_name);
				__result = begin_iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID);
			}
			catch(Ice.TwowayOnlyException ex)
			{
				// A oneway or datagram proxy cannot carry a reply, so checkTwowayOnly__ throws.
				// Instead of letting that escape synchronously, an unsent result is built and the
				// exception is queued on it. The caller then sees it through cb__.exception__, the
				// same way as any other failure.
				__result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasListenDevice>(this, __iDasListenDevice_name, iDasListenDevice_completed__, null);
				((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex);
			}
			// Attaches the AMI object's callbacks to whichever result was produced, whether it is
			// the real request or the one carrying the queued TwowayOnlyException.
			__result.whenCompleted(cb__.response__, cb__.exception__);
			// The sent notification is optional. It is hooked up only when the callback object
			// also implements AMISentCallback.
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// Same as the overload above, except that ctx__ is forwarded so the request carries this
		/// explicit context instead of the proxy's default one.
		/// </summary>
		public bool iDasListenDevice_async(AMI_iDasServer_iDasListenDevice cb__, string ClientGuid, int DeviceID, int ListenTime, int ChannelID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasListenDevice> __result = null;
			try
			{
				checkTwowayOnly__(__iDasListenDevice_name);
				__result = begin_iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, ctx__);
			}
			catch(Ice.TwowayOnlyException ex)
			{
				__result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasListenDevice>(this, __iDasListenDevice_name, iDasListenDevice_completed__, null);
				((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex);
			}
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// The four public begin_iDasLockChannel overloads differ only in whether they supply a
		/// context and a generic AsyncCallback with cookie. All of them delegate to the private
		/// overload.
		/// </summary>
		public Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID)
		{
			// Passing null with explicitContext__ false tells prepare__ to use the proxy's own
			// context. For example, begin_iDasLockChannel("g", 3, 30, 7, 9) arrives at the private
			// overload with ctx__ = null, false, cb__ = null and cookie__ = null.
			return begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, null, false, null, null);
		}
		
		/// <summary>
		/// explicitContext__ is true here, so the supplied dictionary is used as the request
		/// context even if it is null.
		/// </summary>
		public Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, ctx__, true, null, null);
		}
		
		public Ice.AsyncResult begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// Blocks until the reply for a begin_iDasLockChannel result arrives, then returns the
		/// server's bool. The cast and check__ reject a result that was begun for a different proxy
		/// or operation.
		/// </summary>
		public bool end_iDasLockChannel(Ice.AsyncResult r__)
		{
			IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
			IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasLockChannel_name);
			bool ret__;
			// wait__ returns false when the server answered with a user exception rather than a
			// normal result. throwUserException__ then raises that exception from the reply.
			if(!outAsync__.wait__())
			{
				try
				{
					outAsync__.throwUserException__();
				}
				catch(Ice.UserException ex__)
				{
					// The operation declares no user exceptions, so any user exception the server
					// sends is reported as UnknownUserException, carrying the exception's Ice type
					// name.
					throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
				}
			}
			// A successful reply is one encapsulation holding a single bool. It is read between
			// startReadEncaps and endReadEncaps in the order the server wrote it.
			IceInternal.BasicStream inS__ = outAsync__.istr__;
			inS__.startReadEncaps();
			ret__ = inS__.readBool();
			inS__.endReadEncaps();
			return ret__;
		}
		
		/// <summary>
		/// Does the real work for every public begin_iDasLockChannel. It creates the result with
		/// iDasLockChannel_completed__ as its typed completion path, marshals the five arguments
		/// and sends the request.
		/// </summary>
		private Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> begin_iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
			// Unlike the _async wrappers, this check is not caught here, so calling begin_ on a
			// oneway proxy fails immediately in the caller.
			checkAsyncTwowayOnly__(__iDasLockChannel_name);
			IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasLockChannel> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasLockChannel>(this, __iDasLockChannel_name, iDasLockChannel_completed__, cookie__);
			// A generic AsyncCallback, when given, is registered before sending, so it cannot miss
			// a completion that happens during send__.
			if(cb__ != null)
			    result__.whenCompletedWithAsyncCallback(cb__);
			try
			{
				// Opens the request and its parameter encapsulation with the operation name,
				// Normal (non-idempotent) mode and the chosen context. Arguments can only be
				// written after this call.
				result__.prepare__(__iDasLockChannel_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream os__ = result__.ostr__;
				// The write order (ClientGuid, ChannelID, LockTime, CallerID, CallID) must match
				// the order the server reads them. Swapping two int writes would still marshal,
				// but the server would silently receive the values in the wrong parameters.
				os__.writeString(ClientGuid);
				os__.writeInt(ChannelID);
				os__.writeInt(LockTime);
				os__.writeInt(CallerID);
				os__.writeInt(CallID);
				// Closes the parameter encapsulation so its size is fixed before send__ hands the
				// request off.
				os__.endWriteEncaps();
				result__.send__(true);
			}
			catch(Ice.LocalException ex__)
			{
				// Local failures during marshalling or sending are stored on the result rather
				// than thrown. The caller receives them from end_iDasLockChannel or the exception
				// callback.
				result__.exceptionAsync__(ex__);
			}
			return result__;
		}
		
		/// <summary>
		/// Same shape as the listen-device completion handler: the bool goes to cb__ only on
		/// success, and any Ice.Exception from end_iDasLockChannel goes only to excb__.
		/// </summary>
		private void iDasLockChannel_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasLockChannel cb__, Ice.ExceptionCallback excb__)
		{
			bool ret__ = default(bool);
			try
			{
				ret__ = end_iDasLockChannel(r__);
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
		/// AMI wrapper for LockChannel. A TwowayOnlyException is converted into an asynchronous
		/// failure delivered through cb__.exception__, and the method returns whether the send
		/// completed synchronously.
		/// </summary>
		public bool iDasLockChannel_async(AMI_iDasServer_iDasLockChannel cb__, string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> __result = null;
			try
			{
				checkTwowayOnly__(__iDasLockChannel_name);
				__result = begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID);
			}
			catch(Ice.TwowayOnlyException ex)
			{
				__result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasLockChannel>(this, __iDasLockChannel_name, iDasLockChannel_completed__, null);
				((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex);
			}
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// Context-carrying variant of the wrapper above. ctx__ travels through
		/// begin_iDasLockChannel with explicitContext__ set to true.
		/// </summary>
		public bool iDasLockChannel_async(AMI_iDasServer_iDasLockChannel cb__, string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasLockChannel> __result = null;
			try
			{
				checkTwowayOnly__(__iDasLockChannel_name);
				__result = begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, ctx__);
			}
			catch(Ice.TwowayOnlyException ex)
			{
				__result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasLockChannel>(this, __iDasLockChannel_name, iDasLockChannel_completed__, null);
				((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex);
			}
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// The PlayVoiceRecord group repeats the LockChannel pattern with two arguments. All four
		/// public overloads end in the private begin_iDasPlayVoiceRecord.
		/// </summary>
		public Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID)
		{
			return begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID, null, false, null, null);
		}
		
		public Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID, ctx__, true, null, null);
		}
		
		public Ice.AsyncResult begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// Waits for and returns the server's bool for a PlayVoiceRecord call. Any user exception
		/// is rewrapped as UnknownUserException, just as in end_iDasLockChannel.
		/// </summary>
		public bool end_iDasPlayVoiceRecord(Ice.AsyncResult r__)
		{
			IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
			IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasPlayVoiceRecord_name);
			bool ret__;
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
			IceInternal.BasicStream inS__ = outAsync__.istr__;
			inS__.startReadEncaps();
			ret__ = inS__.readBool();
			inS__.endReadEncaps();
			return ret__;
		}
		
		private Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> begin_iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__iDasPlayVoiceRecord_name);
			IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasPlayVoiceRecord> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasPlayVoiceRecord>(this, __iDasPlayVoiceRecord_name, iDasPlayVoiceRecord_completed__, cookie__);
			if(cb__ != null)
			    result__.whenCompletedWithAsyncCallback(cb__);
			try
			{
				result__.prepare__(__iDasPlayVoiceRecord_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream os__ = result__.ostr__;
				// ClientGuid is written first and VoiceRecID second. The server must read them in
				// the same order.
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
		/// Delivers the PlayVoiceRecord result. The early return on failure ensures cb__ never
		/// fires with the default false.
		/// </summary>
		private void iDasPlayVoiceRecord_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasPlayVoiceRecord cb__, Ice.ExceptionCallback excb__)
		{
			bool ret__ = default(bool);
			try
			{
				ret__ = end_iDasPlayVoiceRecord(r__);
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
		/// AMI wrapper for PlayVoiceRecord. Neither the TwowayOnlyException path nor a send failure
		/// throws to the caller, because both arrive through cb__.exception__.
		/// </summary>
		public bool iDasPlayVoiceRecord_async(AMI_iDasServer_iDasPlayVoiceRecord cb__, string ClientGuid, int VoiceRecID)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> __result = null;
			try
			{
				checkTwowayOnly__(__iDasPlayVoiceRecord_name);
				__result = begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID);
			}
			catch(Ice.TwowayOnlyException ex)
			{
				__result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasPlayVoiceRecord>(this, __iDasPlayVoiceRecord_name, iDasPlayVoiceRecord_completed__, null);
				((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex);
			}
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		public bool iDasPlayVoiceRecord_async(AMI_iDasServer_iDasPlayVoiceRecord cb__, string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasPlayVoiceRecord> __result = null;
			try
			{
				checkTwowayOnly__(__iDasPlayVoiceRecord_name);
				__result = begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID, ctx__);
			}
			catch(Ice.TwowayOnlyException ex)
			{
				__result = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasPlayVoiceRecord>(this, __iDasPlayVoiceRecord_name, iDasPlayVoiceRecord_completed__, null);
				((IceInternal.OutgoingAsyncBase)__result).exceptionAsync__(ex);
			}
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// RegistSDKInterface sends a proxy to a client-side iDasSDKInterface object, keyed by
		/// ClientGuid. The call is oneway, so no value comes back.
		/// </summary>
		public Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback)
		{
			return begin_iDasRegistSDKInterface(ClientGuid, Callback, null, false, null, null);
		}
		
		public Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_iDasRegistSDKInterface(ClientGuid, Callback, ctx__, true, null, null);
		}
		
		public Ice.AsyncResult begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasRegistSDKInterface(ClientGuid, Callback, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasRegistSDKInterface(ClientGuid, Callback, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// There is no reply to decode, so end__ from the base class only checks the result and
		/// raises any failure stored on it.
		/// </summary>
		public void end_iDasRegistSDKInterface(Ice.AsyncResult r__)
		{
			end__(r__, __iDasRegistSDKInterface_name);
		}
		
		/// <summary>
		/// No two-way check is made here, and an OnewayOutgoingAsync is used. The request therefore
		/// works on oneway proxies too, and completion means the request was sent, not that the
		/// server handled it.
		/// </summary>
		private Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> begin_iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
			IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasRegistSDKInterface> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasRegistSDKInterface>(this, __iDasRegistSDKInterface_name, iDasRegistSDKInterface_completed__, cookie__);
			if(cb__ != null)
			    result__.whenCompletedWithAsyncCallback(cb__);
			try
			{
				result__.prepare__(__iDasRegistSDKInterface_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream os__ = result__.ostr__;
				os__.writeString(ClientGuid);
				// The callback proxy is marshalled by iDasSDKInterfacePrxHelper so the server can
				// unmarshal it as an iDasSDKInterface proxy.
				iDasSDKInterfacePrxHelper.write__(os__, Callback);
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
		/// A oneway completion has no result and no exception callback of its own to route, so this
		/// only invokes cb__ if one was given.
		/// </summary>
		private void iDasRegistSDKInterface_completed__(Callback_iDasServer_iDasRegistSDKInterface cb__)
		{
			if(cb__ != null)
			{
				cb__();
			}
		}
		
		/// <summary>
		/// Because the private begin_ never performs a two-way check, this wrapper needs no
		/// TwowayOnlyException handling and uses the begin_ result directly.
		/// </summary>
		public bool iDasRegistSDKInterface_async(AMI_iDasServer_iDasRegistSDKInterface cb__, string ClientGuid, iDasSDKInterfacePrx Callback)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> __result = begin_iDasRegistSDKInterface(ClientGuid, Callback);
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		public bool iDasRegistSDKInterface_async(AMI_iDasServer_iDasRegistSDKInterface cb__, string ClientGuid, iDasSDKInterfacePrx Callback, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterface> __result = begin_iDasRegistSDKInterface(ClientGuid, Callback, ctx__);
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// The Nat variant sends an Ice.Identity instead of a proxy, also oneway and keyed by
		/// ClientGuid.
		/// </summary>
		public Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID)
		{
			return begin_iDasRegistSDKInterfaceNat(ClientGuid, identID, null, false, null, null);
		}
		
		public Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_iDasRegistSDKInterfaceNat(ClientGuid, identID, ctx__, true, null, null);
		}
		
		public Ice.AsyncResult begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasRegistSDKInterfaceNat(ClientGuid, identID, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasRegistSDKInterfaceNat(ClientGuid, identID, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// Like end_iDasRegistSDKInterface, this only surfaces a failure recorded on the result.
		/// There is no reply payload.
		/// </summary>
		public void end_iDasRegistSDKInterfaceNat(Ice.AsyncResult r__)
		{
			end__(r__, __iDasRegistSDKInterfaceNat_name);
		}
		
		private Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> begin_iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
			IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasRegistSDKInterfaceNat> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasRegistSDKInterfaceNat>(this, __iDasRegistSDKInterfaceNat_name, iDasRegistSDKInterfaceNat_completed__, cookie__);
			if(cb__ != null)
			    result__.whenCompletedWithAsyncCallback(cb__);
			try
			{
				result__.prepare__(__iDasRegistSDKInterfaceNat_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream os__ = result__.ostr__;
				os__.writeString(ClientGuid);
				// The Identity struct is always marshalled. A null identID is replaced by a
				// freshly constructed Identity, so the request never has a missing field.
				if(identID != null)
				{
				    identID.write__(os__);
				}
				else
				{
				    Ice.Identity tmp__ = new Ice.Identity();
				    tmp__.write__(os__);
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
		/// Completion for the oneway Nat registration: it just calls the typed callback when one is
		/// present.
		/// </summary>
		private void iDasRegistSDKInterfaceNat_completed__(Callback_iDasServer_iDasRegistSDKInterfaceNat cb__)
		{
			if(cb__ != null)
			{
				cb__();
			}
		}
		
		/// <summary>
		/// AMI wrapper for the Nat registration, with the same structure as the RegistSDKInterface
		/// wrapper. cb__ must be non-null.
		/// </summary>
		public bool iDasRegistSDKInterfaceNat_async(AMI_iDasServer_iDasRegistSDKInterfaceNat cb__, string ClientGuid, Ice.Identity identID)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> __result = begin_iDasRegistSDKInterfaceNat(ClientGuid, identID);
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		public bool iDasRegistSDKInterfaceNat_async(AMI_iDasServer_iDasRegistSDKInterfaceNat cb__, string ClientGuid, Ice.Identity identID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			Ice.AsyncResult<Callback_iDasServer_iDasRegistSDKInterfaceNat> __result = begin_iDasRegistSDKInterfaceNat(ClientGuid, identID, ctx__);
			__result.whenCompleted(cb__.response__, cb__.exception__);
			Ice.AMISentCallback sentCB = cb__ as Ice.AMISentCallback;
			if(sentCB != null)
			{
				__result.whenSent(cb__.sent__);
			}
			return __result.sentSynchronously();
		}
		
		/// <summary>
		/// RemoveDynamicGroup is a twoway call returning bool. Its public overloads choose context
		/// and callback settings the same way as the other twoway operations.
		/// </summary>
		public Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID)
		{
			return begin_iDasRemoveDynamicGroup(ClientGuid, GroupID, null, false, null, null);
		}
		
		public Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__)
		{
			return begin_iDasRemoveDynamicGroup(ClientGuid, GroupID, ctx__, true, null, null);
		}
		
		public Ice.AsyncResult begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasRemoveDynamicGroup(ClientGuid, GroupID, null, false, cb__, cookie__);
		}
		
		public Ice.AsyncResult begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
		{
			return begin_iDasRemoveDynamicGroup(ClientGuid, GroupID, ctx__, true, cb__, cookie__);
		}
		
		/// <summary>
		/// Blocks until the RemoveDynamicGroup reply arrives and reads its single bool. A reply
		/// carrying a user exception becomes UnknownUserException.
		/// </summary>
		public bool end_iDasRemoveDynamicGroup(Ice.AsyncResult r__)
		{
			IceInternal.OutgoingAsync outAsync__ = (IceInternal.OutgoingAsync)r__;
			IceInternal.OutgoingAsyncBase.check__(outAsync__, this, __iDasRemoveDynamicGroup_name);
			bool ret__;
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
			IceInternal.BasicStream inS__ = outAsync__.istr__;
			inS__.startReadEncaps();
			ret__ = inS__.readBool();
			inS__.endReadEncaps();
			return ret__;
		}
		
		/// <summary>
		/// Builds and sends the RemoveDynamicGroup request, using
		/// iDasRemoveDynamicGroup_completed__ as the typed completion path for the result.
		/// </summary>
		private Ice.AsyncResult<Callback_iDasServer_iDasRemoveDynamicGroup> begin_iDasRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
		{
			checkAsyncTwowayOnly__(__iDasRemoveDynamicGroup_name);
			IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRemoveDynamicGroup> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasRemoveDynamicGroup>(this, __iDasRemoveDynamicGroup_name, iDasRemoveDynamicGroup_completed__, cookie__);
			if(cb__ != null)
			    result__.whenCompletedWithAsyncCallback(cb__);
			try
			{
				result__.prepare__(__iDasRemoveDynamicGroup_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
				IceInternal.BasicStream os__ = result__.ostr__;
				os__.writeString(ClientGuid);
				// GroupID follows ClientGuid on the wire, and the server reads the two in that
				// order.
				os__.writeInt(GroupID);
				os__.endWriteEncaps();
				result__.send__(true);
			}
			catch(Ice.LocalException ex__)
			{
				result__.exceptionAsync__(ex__);
			}
			return result__;
		}
	}
}
