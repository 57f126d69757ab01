/*
 * Serves each synchronous iDasServer operation by starting an asynchronous Ice call on the proxy
 * held by the Ice.ObjectDelM_ base and then waiting for it. Every method casts proxy__ to
 * iDasServerPrx, passes its arguments and the caller's context dictionary to the matching begin_
 * method, and hands the returned AsyncResult straight to end_. The end_ method blocks until the
 * reply arrives, unmarshals the result and any out parameters, and throws on failure. The class
 * holds no state of its own beyond the inherited proxy, so calls do not depend on one another or
 * on their order.
 */
namespace com.PelviLio.iDasProtocol
{
	/// <summary>
	/// Remote delegate for iDasServer, written for this build (the generated one was missing): each synchronous call is the
	/// proxy's own begin_/end_ pair, so the request and reply use the generated marshalling.
	/// </summary>
	public sealed class iDasServerDelM_ : Ice.ObjectDelM_, iDasServerDel_
	{
		/// <summary>
		/// Besides the bool result, end_ assigns NetworkInfo from the same reply, so the caller
		/// gets both values or, when the call fails, an exception instead of either.
		/// </summary>
		public bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, System.Collections.Generic.Dictionary<string, string> context__)
		{
			// The cast throws InvalidCastException if the inherited proxy__ is not an
			// iDasServerPrx, and that happens before any request is sent.
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			// C# evaluates the arguments left to right, so begin_ sends the request before end_
			// starts; end_ must receive exactly that AsyncResult, because Ice checks that it
			// belongs to this proxy and operation.
			return prx.end_iDasDeviceLogin(out NetworkInfo, prx.begin_iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, context__));
		}

		/// <summary>
		/// The bool is whatever the server returned; transport failures and time-outs come out of
		/// end_ as Ice exceptions rather than as false.
		/// </summary>
		public bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasAlarmReport(prx.begin_iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, context__));
		}

		/// <summary>
		/// CommandType and Parameter are passed through as the given strings; nothing here
		/// validates or encodes them.
		/// </summary>
		public bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasCommonParameterTras(prx.begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter, context__));
		}

		/// <summary>
		/// Callback goes out as a proxy inside the request. Nothing comes back, yet end_ is still
		/// called so the method waits for the reply and rethrows its failures; begin_ alone would
		/// return without waiting and leave errors unseen.
		/// </summary>
		public void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasRegistSDKInterface(prx.begin_iDasRegistSDKInterface(ClientGuid, Callback, context__));
		}

		/// <summary>
		/// Sends an Ice.Identity in place of a callback proxy; the waiting and the failure
		/// behaviour match iDasRegistSDKInterface.
		/// </summary>
		public void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasRegistSDKInterfaceNat(prx.begin_iDasRegistSDKInterfaceNat(ClientGuid, identID, context__));
		}

		/// <summary>
		/// Each heartbeat is a full round trip: the calling thread stays blocked until the server
		/// answers or the call fails.
		/// </summary>
		public void iDasHeartbeatRegist(string ClientGuid, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasHeartbeatRegist(prx.begin_iDasHeartbeatRegist(ClientGuid, context__));
		}

		/// <summary>
		/// The iDasSiteInfo is unmarshalled fresh from each reply; this class keeps no copy between
		/// calls.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetSiteInfoBySiteName(prx.begin_iDasGetSiteInfoBySiteName(ClientGuid, SiteName, context__));
		}

		/// <summary>
		/// Same lookup as by site name, but the key sent is an iDasDeviceType enumerator.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetSiteInfoByType(prx.begin_iDasGetSiteInfoByType(ClientGuid, SiteType, context__));
		}

		/// <summary>
		/// Localverify travels in the request; end_ fills Serververify and returns the array, both
		/// taken from the one reply.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetChannelInfoBySiteName(out Serververify, prx.begin_iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, context__));
		}

		/// <summary>
		/// Same Localverify and Serververify exchange as iDasGetChannelInfoBySiteName, without a
		/// site name.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetDeviceInfo(out Serververify, prx.begin_iDasGetDeviceInfo(ClientGuid, Localverify, context__));
		}

		/// <summary>
		/// Same verify exchange again, this time returning iDasSiteInfo entries.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetSiteInfo(out Serververify, prx.begin_iDasGetSiteInfo(ClientGuid, Localverify, context__));
		}

		/// <summary>
		/// Unlike iDasGetDeviceInfo, this filtered query has no verify exchange; SiteName is the
		/// only key sent.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetDeviceInfoBySite(prx.begin_iDasGetDeviceInfoBySite(ClientGuid, SiteName, context__));
		}

		/// <summary>
		/// Takes only the client id; the returned array is exactly what end_ unmarshals from the
		/// reply.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetOnlineDeviceInfo(prx.begin_iDasGetOnlineDeviceInfo(ClientGuid, context__));
		}

		/// <summary>
		/// Another verify exchange, here for the full group list.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetGroupInfo(out Serververify, prx.begin_iDasGetGroupInfo(ClientGuid, Localverify, context__));
		}

		/// <summary>
		/// Looks up one group by GroupID and returns a single iDasGroupInfo rather than an array.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetGroupInfoByGroupID(prx.begin_iDasGetGroupInfoByGroupID(ClientGuid, GroupID, context__));
		}

		/// <summary>
		/// DepartID is sent after Localverify, in the order begin_ declares; apart from that extra
		/// key, the verify exchange is the same as in iDasGetGroupInfo.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetGroupInfoByDepartID(out Serververify, prx.begin_iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, context__));
		}

		/// <summary>
		/// The verify exchange once more, returning iDasDepartment entries.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetDepartment(out Serververify, prx.begin_iDasGetDepartment(ClientGuid, Localverify, context__));
		}

		/// <summary>
		/// DeviceMac and FromRepeator go out unchecked; the bool is the server's answer to the
		/// registration.
		/// </summary>
		public bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasDeviceRegist(prx.begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, context__));
		}

		/// <summary>
		/// CallID is an int array sent whole, and its length travels with the marshalled sequence.
		/// </summary>
		public bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasDirectTalkCallResponse(prx.begin_iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, context__));
		}

		/// <summary>
		/// A void update that still blocks until the reply, so GPS updates sent from one thread go
		/// out one at a time.
		/// </summary>
		public void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasGPSUpdate(prx.begin_iDasGPSUpdate(ClientGuid, DeviceID, GInfo, context__));
		}

		/// <summary>
		/// The whole deviceInfo array is marshalled into one request.
		/// </summary>
		public void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasDeviceUpdate(prx.begin_iDasDeviceUpdate(ClientGuid, deviceInfo, context__));
		}

		/// <summary>
		/// Sends one iDasChannelInfo, not an array as iDasDeviceUpdate does.
		/// </summary>
		public void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasChannelUpdate(prx.begin_iDasChannelUpdate(ClientGuid, deviceInfo, context__));
		}

		/// <summary>
		/// A void status report that waits for the reply like the other updates.
		/// </summary>
		public void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasDeviceStatue(prx.begin_iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, context__));
		}

		/// <summary>
		/// Returns once the server has replied, with no result.
		/// </summary>
		public void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasDeviceGroupCall(prx.begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, context__));
		}

		/// <summary>
		/// The eight values go to begin_ in declaration order; timeout is only sent to the server
		/// and does not limit how long this method waits.
		/// </summary>
		public bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasDeviceSingleCall(prx.begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, context__));
		}

		/// <summary>
		/// Length is sent beside DeviceID and is not checked against the array's size here.
		/// </summary>
		public bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasRequestDeviceGPS(prx.begin_iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, context__));
		}

		public bool iDasUnLockChannel(string ClientGuid, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasUnLockChannel(prx.begin_iDasUnLockChannel(ClientGuid, ChannelID, context__));
		}

		/// <summary>
		/// LockTime, CallerID and CallID are sent as plain ints; the bool comes from the server.
		/// </summary>
		public bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasLockChannel(prx.begin_iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, context__));
		}

		/// <summary>
		/// DeviceIDs is sent whole, together with ChannelID and ChannelNum.
		/// </summary>
		public bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasSetDeviceChannel(prx.begin_iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, context__));
		}

		/// <summary>
		/// iDasKillDevice and iDasRevivalDevice take the same two arguments, and each returns the
		/// server's bool.
		/// </summary>
		public bool iDasKillDevice(string ClientGuid, int DeviceID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasKillDevice(prx.begin_iDasKillDevice(ClientGuid, DeviceID, context__));
		}

		public bool iDasRevivalDevice(string ClientGuid, int DeviceID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasRevivalDevice(prx.begin_iDasRevivalDevice(ClientGuid, DeviceID, context__));
		}

		/// <summary>
		/// ListenTime is passed on to the server; this method returns when the reply arrives, not
		/// after that time.
		/// </summary>
		public bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasListenChannel(prx.begin_iDasListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, context__));
		}

		public bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasListenDevice(prx.begin_iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, context__));
		}

		/// <summary>
		/// DeviceCount and length are sent as given; neither is compared with DeviceID.Length or
		/// Message here, so the caller must keep them consistent.
		/// </summary>
		public bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasSendMessage(prx.begin_iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, context__));
		}

		public void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			prx.end_iDasDeviceSingleCallResponse(prx.begin_iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, context__));
		}

		/// <summary>
		/// CallType, the CallID array and the two flags are sent in begin_'s order; the bool is the
		/// server's reply.
		/// </summary>
		public bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasDirectTalkCallRequest(prx.begin_iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, context__));
		}

		public bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasVoiceFileUploadRequest(prx.begin_iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, context__));
		}

		/// <summary>
		/// BeginTime and EndTime are strings sent without parsing, so their format is whatever the
		/// server accepts.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasVoiceRecordRequest(prx.begin_iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, context__));
		}

		public bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasPlayVoiceRecord(prx.begin_iDasPlayVoiceRecord(ClientGuid, VoiceRecID, context__));
		}

		public bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasStopVoiceRecord(prx.begin_iDasStopVoiceRecord(ClientGuid, VoiceRecID, context__));
		}

		/// <summary>
		/// Returns the int from the reply unchanged.
		/// </summary>
		public int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasRequestDynamicGroup(prx.begin_iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, context__));
		}

		public bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasRemoveDynamicGroup(prx.begin_iDasRemoveDynamicGroup(ClientGuid, GroupID, context__));
		}

		/// <summary>
		/// Like the login call, end_ sets an out value, here Info, and returns a bool from the same
		/// reply.
		/// </summary>
		public bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetOTAUpdateInfo(out Info, prx.begin_iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, context__));
		}

		/// <summary>
		/// The only call here that sends no ClientGuid: SiteName and the context make up the whole
		/// request.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetDirectTalkItemList(prx.begin_iDasGetDirectTalkItemList(SiteName, context__));
		}

		/// <summary>
		/// Returns the string from the reply as it is.
		/// </summary>
		public string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasStartVideo(prx.begin_iDasStartVideo(ClientGuid, DeviceID, VideoSetting, context__));
		}

		public bool iDasStopVideo(string ClientGuid, string VideoSession, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasStopVideo(prx.begin_iDasStopVideo(ClientGuid, VideoSession, context__));
		}

		/// <summary>
		/// begindate and enddate are sent as plain strings, unparsed.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasDeviceTrackorbit(prx.begin_iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, context__));
		}

		/// <summary>
		/// Sends no arguments at all besides the context.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetCallIdMapper(prx.begin_iDasGetCallIdMapper(context__));
		}

		/// <summary>
		/// Like iDasGetCallIdMapper, the request carries only the context.
		/// </summary>
		public com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(System.Collections.Generic.Dictionary<string, string> context__)
		{
			iDasServerPrx prx = (iDasServerPrx)proxy__;
			return prx.end_iDasGetFrequencyList(prx.begin_iDasGetFrequencyList(context__));
		}
	}
}
