using System;
using System.Runtime.InteropServices;
using com.PelviLio.iDasDataType;

namespace com.PelviLio.iDasProtocol
{
  
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public abstract class iDasServerDisp_ : Ice.ObjectImpl, iDasServer, Ice.Object, System.ICloneable, iDasServerOperations_, iDasServerOperationsNC_
	{
        public abstract bool iDasDeviceLogin(string ClientGuid, int DeviceID, iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out iDasSiteNetWorkInfo NetworkInfo, Ice.Current current__);
        public abstract bool iDasAlarmReport(string ClientGuid, iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Ice.Current current__);
        public abstract bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.Current current__);

        public abstract void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Ice.Current current__);

        public abstract void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Ice.Current current__);

        public abstract void iDasHeartbeatRegist(string ClientGuid, Ice.Current current__);
        
        public abstract iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Ice.Current current__);

        public abstract iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, iDasDeviceType SiteType, Ice.Current current__);
        
        public abstract iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, Ice.Current current__);

        public abstract iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        public abstract iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);
        
        public abstract iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Ice.Current current__);
        public abstract iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, Ice.Current current__);

        public abstract iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        public abstract iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Ice.Current current__);
        
        public abstract iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, Ice.Current current__);
        
        public abstract iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, Ice.Current current__);

        public abstract bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, iDasDeviceType DeviceType, int FromRepeator, Ice.Current current__);

        public abstract bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.Current current__);

        public abstract void iDasGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo GInfo, Ice.Current current__);
        
        public abstract void iDasDeviceUpdate(string ClientGuid, iDasDeviceInfo[] deviceInfo, Ice.Current current__);

        public abstract void iDasChannelUpdate(string ClientGuid, iDasChannelInfo deviceInfo, Ice.Current current__);

        public abstract void iDasDeviceStatue(string ClientGuid, int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue, Ice.Current current__);

        public abstract void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Ice.Current current__);

        public abstract bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.Current current__);
        
        public abstract bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Ice.Current current__);

        public abstract bool iDasUnLockChannel(string ClientGuid, int ChannelID, Ice.Current current__);

        public abstract bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Ice.Current current__);

        public abstract bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.Current current__);

        public abstract bool iDasKillDevice(string ClientGuid, int DeviceID, Ice.Current current__);
        
        public abstract bool iDasRevivalDevice(string ClientGuid, int DeviceID, Ice.Current current__);
        
        public abstract bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.Current current__);
        
        public abstract bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.Current current__);
        
        public abstract bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Ice.Current current__);

        public abstract void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Ice.Current current__);

        public abstract bool iDasDirectTalkCallRequest(string ClientGuid, iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Ice.Current current__);
       
        public abstract bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Ice.Current current__);

        public abstract iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Ice.Current current__);

        public abstract bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Ice.Current current__);

        public abstract bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Ice.Current current__);

        public abstract int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.Current current__);

        public abstract bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.Current current__);

        public abstract bool iDasGetOTAUpdateInfo(string ClientGuid, iDasDeviceType DeviceType, string LocalVersion, out ClientUpdateInfo Info, Ice.Current current__);

        public abstract iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, Ice.Current current__);

        public abstract string iDasStartVideo(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting, Ice.Current current__);

        public abstract bool iDasStopVideo(string ClientGuid, string VideoSession, Ice.Current current__);

        public abstract iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Ice.Current current__);

        public abstract iDasUserIDMapper[] iDasGetCallIdMapper(Ice.Current current__);

        public abstract iDasFreqInfo[] iDasGetFrequencyList(Ice.Current current__);
        public bool iDasDeviceLogin(string ClientGuid, int DeviceID, iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out iDasSiteNetWorkInfo NetworkInfo)

        {
            return iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, out NetworkInfo, Ice.ObjectImpl.defaultCurrent);
        }

        public  bool iDasAlarmReport(string ClientGuid, iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter)
        {
            return iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, Ice.ObjectImpl.defaultCurrent);
        }

        public  bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter)
        {
            return iDasCommonParameterTras( ClientGuid, CommandType, Parameter, Ice.ObjectImpl.defaultCurrent);
        }

        public  void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback)
        {
            iDasRegistSDKInterface(ClientGuid, Callback, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID)
        {
            iDasRegistSDKInterfaceNat(ClientGuid, identID, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasHeartbeatRegist(string ClientGuid)
        {
            iDasHeartbeatRegist(ClientGuid, Ice.ObjectImpl.defaultCurrent);
        }


        public iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName)
        {
            return iDasGetSiteInfoBySiteName(ClientGuid, SiteName, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, iDasDeviceType SiteType)
        {
            return iDasGetSiteInfoByType(ClientGuid, SiteType, Ice.ObjectImpl.defaultCurrent);
        }



        public iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify)
        {
            return iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, out Serververify, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify)
        {
            return iDasGetDeviceInfo(ClientGuid, Localverify, out Serververify, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify)
        {
            return iDasGetSiteInfo(ClientGuid, Localverify, out Serververify, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName)
        {
            return iDasGetDeviceInfoBySite(ClientGuid, SiteName, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid)
        {
            return iDasGetOnlineDeviceInfo(ClientGuid, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify)
        {
            return iDasGetGroupInfo(ClientGuid, Localverify, out Serververify, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID)
        {
            return iDasGetGroupInfoByGroupID(ClientGuid, GroupID, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify)
        {
            return iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, out Serververify, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify)
        {
            return iDasGetDepartment(ClientGuid, Localverify, out Serververify, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, iDasDeviceType DeviceType, int FromRepeator)
        {
            return iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, Ice.ObjectImpl.defaultCurrent);
        }


        public bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID)
        {
            return iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo GInfo)
        {
            iDasGPSUpdate(ClientGuid, DeviceID, GInfo, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasDeviceUpdate(string ClientGuid, iDasDeviceInfo[] deviceInfo)
        {
            iDasDeviceUpdate(ClientGuid, deviceInfo, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasChannelUpdate(string ClientGuid, iDasChannelInfo deviceInfo)
        {
            iDasChannelUpdate(ClientGuid, deviceInfo, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasDeviceStatue(string ClientGuid, int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue)
        {
            iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator)
        {
            iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte)
        {
            return iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, Ice.ObjectImpl.defaultCurrent);
        }


        public bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length)
        {
            return iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasUnLockChannel(string ClientGuid, int ChannelID)
        {
            return iDasUnLockChannel(ClientGuid, ChannelID, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID)
        {
            return iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum)
        {
            return iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasKillDevice(string ClientGuid, int DeviceID)
        {
            return iDasKillDevice(ClientGuid, DeviceID, Ice.ObjectImpl.defaultCurrent);
        }
        
        public bool iDasRevivalDevice(string ClientGuid, int DeviceID)
        {
            return iDasRevivalDevice(ClientGuid, DeviceID, Ice.ObjectImpl.defaultCurrent);
        }
        
        public bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName)
        {
            return iDasListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID)
        {
            return iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length)
        {
            return iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, Ice.ObjectImpl.defaultCurrent);
        }

        public void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator)
        {
            iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, Ice.ObjectImpl.defaultCurrent);
        }


        public bool iDasDirectTalkCallRequest(string ClientGuid, iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex)
        {
            return iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, Ice.ObjectImpl.defaultCurrent);
        }


        public bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime)
        {
            return iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType)
        {
            return iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID)
        {
            return iDasPlayVoiceRecord(ClientGuid, VoiceRecID, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID)
        {
            return iDasStopVoiceRecord(ClientGuid, VoiceRecID, Ice.ObjectImpl.defaultCurrent);
        }

        public int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency)
        {
            return iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID)
        {
            return iDasRemoveDynamicGroup(ClientGuid, GroupID, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasGetOTAUpdateInfo(string ClientGuid, iDasDeviceType DeviceType, string LocalVersion, out ClientUpdateInfo Info)
        {
            return iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, out Info, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName)
        {
            return iDasGetDirectTalkItemList(SiteName, Ice.ObjectImpl.defaultCurrent);
        }

        public string iDasStartVideo(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting)
        {
            return iDasStartVideo(ClientGuid, DeviceID, VideoSetting, Ice.ObjectImpl.defaultCurrent);
        }

        public bool iDasStopVideo(string ClientGuid, string VideoSession)
        {
            return iDasStopVideo(ClientGuid, VideoSession, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate)
        {
            return iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, Ice.ObjectImpl.defaultCurrent);
        }

        public iDasUserIDMapper[] iDasGetCallIdMapper()
        {
            return iDasGetCallIdMapper(Ice.ObjectImpl.defaultCurrent);
        }

        public iDasFreqInfo[] iDasGetFrequencyList()
        {
            return iDasGetFrequencyList(Ice.ObjectImpl.defaultCurrent);
        }


		#region Slice type-related members
 
        #region Ice.Object Members
        public override bool ice_isA(string s)
		{
			return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
		}
		
		public override bool ice_isA(string s, Ice.Current current__)
		{
			return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
		}
		
		public override string[] ice_ids()
		{
			return ids__;
		}
		
		public override string[] ice_ids(Ice.Current current__)
		{
			return ids__;
		}

		public override string ice_id()
		{
			return ids__[1];
		}
		
		public override string ice_id(Ice.Current current__)
		{
			return ids__[1];
		}

		public static new string ice_staticId()
		{
			return ids__[1];
		}

		#endregion

        #region Operation dispatch
        public static Ice.DispatchStatus iDasDeviceLogin___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string ClientGuid;
            ClientGuid = is__.readString();
            int DeviceID;
            DeviceID = is__.readInt();
            iDasDeviceType DeviceType;
            DeviceType = (iDasDeviceType)is__.readByte(13);
            string LoginName;
            LoginName = is__.readString();
            string LoginPassword;
            LoginPassword = is__.readString();
            string ClientVer;
            ClientVer = is__.readString();
            is__.endReadEncaps();
            iDasSiteNetWorkInfo NetworkInfo;
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, out NetworkInfo, current__);
            if(NetworkInfo == null)
            {
                com.PelviLio.iDasDataType.iDasSiteNetWorkInfo spNetworkInfo = new com.PelviLio.iDasDataType.iDasSiteNetWorkInfo();
                spNetworkInfo.write__(os__);
            }
            else
            {
                NetworkInfo.write__(os__);
            }
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasAlarmReport___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasDeviceAlarmType iceP_AlarmType;
            iceP_AlarmType = (iDasDeviceAlarmType)is__.readByte(10);
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            string iceP_Parameter;
            iceP_Parameter = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasAlarmReport(iceP_ClientGuid, iceP_AlarmType, iceP_DeviceID, iceP_Parameter, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }


        public static Ice.DispatchStatus iDasCommonParameterTras___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_CommandType;
            iceP_CommandType = is__.readString();
            string iceP_Parameter;
            iceP_Parameter = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasCommonParameterTras(iceP_ClientGuid, iceP_CommandType, iceP_Parameter, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasRegistSDKInterface___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasSDKInterfacePrx iceP_Callback;
            iceP_Callback = com.PelviLio.iDasProtocol.iDasSDKInterfacePrxHelper.read__(is__);
            is__.endReadEncaps();
            obj__.iDasRegistSDKInterface(iceP_ClientGuid, iceP_Callback, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasRegistSDKInterfaceNat___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            Ice.Identity iceP_identID = null;
            if (iceP_identID == null)
            {
                iceP_identID = new Ice.Identity();
            }
            iceP_identID.read__(is__);
            is__.endReadEncaps();
            obj__.iDasRegistSDKInterfaceNat(iceP_ClientGuid, iceP_identID, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasHeartbeatRegist___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            is__.endReadEncaps();
            obj__.iDasHeartbeatRegist(iceP_ClientGuid, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetSiteInfoBySiteName___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_SiteName;
            iceP_SiteName = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasSiteInfo ret__ = obj__.iDasGetSiteInfoBySiteName(iceP_ClientGuid, iceP_SiteName, current__);
            if(ret__ == null)
            {
                com.PelviLio.iDasDataType.iDasSiteInfo tmp__ = new com.PelviLio.iDasDataType.iDasSiteInfo();
                tmp__.write__(os__);
            }
            else
            {
                ret__.write__(os__);
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetSiteInfoByType___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasDeviceType iceP_SiteType;
            iceP_SiteType = (iDasDeviceType)is__.readByte(13);
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasSiteInfo ret__ = obj__.iDasGetSiteInfoByType(iceP_ClientGuid, iceP_SiteType, current__);
            if(ret__ == null)
            {
                com.PelviLio.iDasDataType.iDasSiteInfo tmp__ = new com.PelviLio.iDasDataType.iDasSiteInfo();
                tmp__.write__(os__);
            }
            else
            {
                ret__.write__(os__);
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetChannelInfoBySiteName___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_SiteName;
            iceP_SiteName = is__.readString();
            string iceP_Localverify;
            iceP_Localverify = is__.readString();
            is__.endReadEncaps();
            string iceP_Serververify;
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasChannelInfo[] ret__ = obj__.iDasGetChannelInfoBySiteName(iceP_ClientGuid, iceP_SiteName, iceP_Localverify, out iceP_Serververify, current__);
            os__.writeString(iceP_Serververify);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasChannelInfo tmp__ = new com.PelviLio.iDasDataType.iDasChannelInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetDeviceInfo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_Localverify;
            iceP_Localverify = is__.readString();
            is__.endReadEncaps();
            string iceP_Serververify;
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasDeviceInfo[] ret__ = obj__.iDasGetDeviceInfo(iceP_ClientGuid, iceP_Localverify, out iceP_Serververify, current__);
            os__.writeString(iceP_Serververify);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasDeviceInfo tmp__ = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetSiteInfo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_Localverify;
            iceP_Localverify = is__.readString();
            is__.endReadEncaps();
            string iceP_Serververify;
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasSiteInfo[] ret__ = obj__.iDasGetSiteInfo(iceP_ClientGuid, iceP_Localverify, out iceP_Serververify, current__);
            os__.writeString(iceP_Serververify);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasSiteInfo tmp__ = new com.PelviLio.iDasDataType.iDasSiteInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetDeviceInfoBySite___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_SiteName;
            iceP_SiteName = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasDeviceInfo[] ret__ = obj__.iDasGetDeviceInfoBySite(iceP_ClientGuid, iceP_SiteName, current__);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasDeviceInfo tmp__ = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetOnlineDeviceInfo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasDeviceInfo[] ret__ = obj__.iDasGetOnlineDeviceInfo(iceP_ClientGuid, current__);
            if (ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for (int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if (ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasDeviceInfo tmp__ = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetGroupInfo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_Localverify;
            iceP_Localverify = is__.readString();
            is__.endReadEncaps();
            string iceP_Serververify;
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasGroupInfo[] ret__ = obj__.iDasGetGroupInfo(iceP_ClientGuid, iceP_Localverify, out iceP_Serververify, current__);
            os__.writeString(iceP_Serververify);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasGroupInfo tmp__ = new com.PelviLio.iDasDataType.iDasGroupInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetGroupInfoByGroupID___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_GroupID;
            iceP_GroupID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasGroupInfo ret__ = obj__.iDasGetGroupInfoByGroupID(iceP_ClientGuid, iceP_GroupID, current__);
            if(ret__ == null)
            {
                com.PelviLio.iDasDataType.iDasGroupInfo tmp__ = new com.PelviLio.iDasDataType.iDasGroupInfo();
                tmp__.write__(os__);
            }
            else
            {
                ret__.write__(os__);
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetGroupInfoByDepartID___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_Localverify;
            iceP_Localverify = is__.readString();
            int iceP_DepartID;
            iceP_DepartID = is__.readInt();
            is__.endReadEncaps();
            string iceP_Serververify;
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasGroupInfo[] ret__ = obj__.iDasGetGroupInfoByDepartID(iceP_ClientGuid, iceP_Localverify, iceP_DepartID, out iceP_Serververify, current__);
            os__.writeString(iceP_Serververify);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasGroupInfo tmp__ = new com.PelviLio.iDasDataType.iDasGroupInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetDepartment___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_Localverify;
            iceP_Localverify = is__.readString();
            is__.endReadEncaps();
            string iceP_Serververify;
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasDepartment[] ret__ = obj__.iDasGetDepartment(iceP_ClientGuid, iceP_Localverify, out iceP_Serververify, current__);
            os__.writeString(iceP_Serververify);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasDepartment tmp__ = new com.PelviLio.iDasDataType.iDasDepartment();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceRegist___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            string iceP_DeviceMac;
            iceP_DeviceMac = is__.readString();
            iDasDeviceType iceP_DeviceType;
            iceP_DeviceType = (iDasDeviceType)is__.readByte(13);
            int iceP_FromRepeator;
            iceP_FromRepeator = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasDeviceRegist(iceP_ClientGuid, iceP_DeviceID, iceP_DeviceMac, iceP_DeviceType, iceP_FromRepeator, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDirectTalkCallResponse___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int[] iceP_CallID;
            iceP_CallID = is__.readIntSeq();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            string iceP_SessionID;
            iceP_SessionID = is__.readString();
            bool iceP_Result;
            iceP_Result = is__.readBool();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasDirectTalkCallResponse(iceP_ClientGuid, iceP_CallID, iceP_CallerID, iceP_SessionID, iceP_Result, iceP_ChannelID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGPSUpdate___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            iDasGPSInfo iceP_GInfo = null;
            if (iceP_GInfo == null)
            {
                iceP_GInfo = new com.PelviLio.iDasDataType.iDasGPSInfo();
            }
            iceP_GInfo.read__(is__);
            is__.endReadEncaps();
            obj__.iDasGPSUpdate(iceP_ClientGuid, iceP_DeviceID, iceP_GInfo, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceUpdate___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasDeviceInfo[] iceP_deviceInfo;
            {
                int szx__ = is__.readAndCheckSeqSize(27);
                iceP_deviceInfo = new iDasDeviceInfo[szx__];
                for(int ix__ = 0; ix__ < szx__; ++ix__)
                {
                    iceP_deviceInfo[ix__] = new com.PelviLio.iDasDataType.iDasDeviceInfo();
                    iceP_deviceInfo[ix__].read__(is__);
                }
            }
            is__.endReadEncaps();
            obj__.iDasDeviceUpdate(iceP_ClientGuid, iceP_deviceInfo, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasChannelUpdate___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasChannelInfo iceP_deviceInfo = null;
            if (iceP_deviceInfo == null)
            {
                iceP_deviceInfo = new com.PelviLio.iDasDataType.iDasChannelInfo();
            }
            iceP_deviceInfo.read__(is__);
            is__.endReadEncaps();
            obj__.iDasChannelUpdate(iceP_ClientGuid, iceP_deviceInfo, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceStatue___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            iDasDeviceType iceP_DeviceType;
            iceP_DeviceType = (iDasDeviceType)is__.readByte(13);
            iDasDeviceStatues iceP_Statue;
            iceP_Statue = (iDasDeviceStatues)is__.readByte(12);
            is__.endReadEncaps();
            obj__.iDasDeviceStatue(iceP_ClientGuid, iceP_DeviceID, iceP_DeviceType, iceP_Statue, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceGroupCall___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_GroupID;
            iceP_GroupID = is__.readInt();
            int iceP_fromRepeator;
            iceP_fromRepeator = is__.readInt();
            is__.endReadEncaps();
            obj__.iDasDeviceGroupCall(iceP_ClientGuid, iceP_GroupID, iceP_fromRepeator, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceSingleCall___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            string iceP_SessionID;
            iceP_SessionID = is__.readString();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            int iceP_timeout;
            iceP_timeout = is__.readInt();
            int iceP_fromRepeator;
            iceP_fromRepeator = is__.readInt();
            bool iceP_SipCall;
            iceP_SipCall = is__.readBool();
            bool iceP_AutoAcepte;
            iceP_AutoAcepte = is__.readBool();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasDeviceSingleCall(iceP_ClientGuid, iceP_DeviceID, iceP_SessionID, iceP_CallerID, iceP_timeout, iceP_fromRepeator, iceP_SipCall, iceP_AutoAcepte, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasRequestDeviceGPS___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int[] iceP_DeviceID;
            iceP_DeviceID = is__.readIntSeq();
            string iceP_SiteName;
            iceP_SiteName = is__.readString();
            int iceP_Length;
            iceP_Length = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasRequestDeviceGPS(iceP_ClientGuid, iceP_DeviceID, iceP_SiteName, iceP_Length, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasUnLockChannel___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasUnLockChannel(iceP_ClientGuid, iceP_ChannelID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasLockChannel___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            int iceP_LockTime;
            iceP_LockTime = is__.readInt();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            int iceP_CallID;
            iceP_CallID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasLockChannel(iceP_ClientGuid, iceP_ChannelID, iceP_LockTime, iceP_CallerID, iceP_CallID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasSetDeviceChannel___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int[] iceP_DeviceIDs;
            iceP_DeviceIDs = is__.readIntSeq();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            int iceP_ChannelNum;
            iceP_ChannelNum = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasSetDeviceChannel(iceP_ClientGuid, iceP_DeviceIDs, iceP_ChannelID, iceP_ChannelNum, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasKillDevice___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasKillDevice(iceP_ClientGuid, iceP_DeviceID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasRevivalDevice___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasRevivalDevice(iceP_ClientGuid, iceP_DeviceID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasListenChannel___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            int iceP_ListenTime;
            iceP_ListenTime = is__.readInt();
            string iceP_SiteName;
            iceP_SiteName = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasListenChannel(iceP_ClientGuid, iceP_ChannelID, iceP_ListenTime, iceP_SiteName, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasListenDevice___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            int iceP_ListenTime;
            iceP_ListenTime = is__.readInt();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasListenDevice(iceP_ClientGuid, iceP_DeviceID, iceP_ListenTime, iceP_ChannelID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasSendMessage___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int[] iceP_DeviceID;
            iceP_DeviceID = is__.readIntSeq();
            int iceP_DeviceCount;
            iceP_DeviceCount = is__.readInt();
            string iceP_Message;
            iceP_Message = is__.readString();
            int iceP_messagetype;
            iceP_messagetype = is__.readInt();
            int iceP_length;
            iceP_length = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasSendMessage(iceP_ClientGuid, iceP_DeviceID, iceP_DeviceCount, iceP_Message, iceP_messagetype, iceP_length, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceSingleCallResponse___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            string iceP_SessionID;
            iceP_SessionID = is__.readString();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            bool iceP_Result;
            iceP_Result = is__.readBool();
            int iceP_fromRepeator;
            iceP_fromRepeator = is__.readInt();
            is__.endReadEncaps();
            obj__.iDasDeviceSingleCallResponse(iceP_ClientGuid, iceP_DeviceID, iceP_SessionID, iceP_CallerID, iceP_Result, iceP_fromRepeator, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDirectTalkCallRequest___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasDirectCallType iceP_CallType;
            iceP_CallType = (iDasDirectCallType)is__.readByte(5);
            int[] iceP_CallID;
            iceP_CallID = is__.readIntSeq();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            string iceP_SessionID;
            iceP_SessionID = is__.readString();
            int iceP_ChannelID;
            iceP_ChannelID = is__.readInt();
            bool iceP_SipCall;
            iceP_SipCall = is__.readBool();
            bool iceP_FullDuplex;
            iceP_FullDuplex = is__.readBool();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasDirectTalkCallRequest(iceP_ClientGuid, iceP_CallType, iceP_CallID, iceP_CallerID, iceP_SessionID, iceP_ChannelID, iceP_SipCall, iceP_FullDuplex, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }


        public static Ice.DispatchStatus iDasVoiceFileUploadRequest___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_FileName;
            iceP_FileName = is__.readString();
            int iceP_CallID;
            iceP_CallID = is__.readInt();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            string iceP_CallTime;
            iceP_CallTime = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasVoiceFileUploadRequest(iceP_ClientGuid, iceP_FileName, iceP_CallID, iceP_CallerID, iceP_CallTime, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }


        public static Ice.DispatchStatus iDasVoiceRecordRequest___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_CallID;
            iceP_CallID = is__.readInt();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            string iceP_BeginTime;
            iceP_BeginTime = is__.readString();
            string iceP_EndTime;
            iceP_EndTime = is__.readString();
            int iceP_callType;
            iceP_callType = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasVoiceRecord[] ret__ = obj__.iDasVoiceRecordRequest(iceP_ClientGuid, iceP_CallID, iceP_CallerID, iceP_BeginTime, iceP_EndTime, iceP_callType, current__);
            if(ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for(int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if(ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasVoiceRecord tmp__ = new com.PelviLio.iDasDataType.iDasVoiceRecord();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }


        public static Ice.DispatchStatus iDasPlayVoiceRecord___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_VoiceRecID;
            iceP_VoiceRecID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasPlayVoiceRecord(iceP_ClientGuid, iceP_VoiceRecID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }


        public static Ice.DispatchStatus iDasStopVoiceRecord___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_VoiceRecID;
            iceP_VoiceRecID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasStopVoiceRecord(iceP_ClientGuid, iceP_VoiceRecID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }


        public static Ice.DispatchStatus iDasRequestDynamicGroup___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int[] iceP_DeviceID;
            iceP_DeviceID = is__.readIntSeq();
            int iceP_CallerID;
            iceP_CallerID = is__.readInt();
            int iceP_LimitTime;
            iceP_LimitTime = is__.readInt();
            bool iceP_Emergency;
            iceP_Emergency = is__.readBool();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            int ret__ = obj__.iDasRequestDynamicGroup(iceP_ClientGuid, iceP_DeviceID, iceP_CallerID, iceP_LimitTime, iceP_Emergency, current__);
            os__.writeInt(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasRemoveDynamicGroup___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_GroupID;
            iceP_GroupID = is__.readInt();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasRemoveDynamicGroup(iceP_ClientGuid, iceP_GroupID, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetOTAUpdateInfo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            iDasDeviceType iceP_DeviceType;
            iceP_DeviceType = (iDasDeviceType)is__.readByte(13);
            string iceP_LocalVersion;
            iceP_LocalVersion = is__.readString();
            is__.endReadEncaps();
            ClientUpdateInfo iceP_Info;
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasGetOTAUpdateInfo(iceP_ClientGuid, iceP_DeviceType, iceP_LocalVersion, out iceP_Info, current__);
            if(iceP_Info == null)
            {
                com.PelviLio.iDasDataType.ClientUpdateInfo tmp__ = new com.PelviLio.iDasDataType.ClientUpdateInfo();
                tmp__.write__(os__);
            }
            else
            {
                iceP_Info.write__(os__);
            }
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }



        public static Ice.DispatchStatus iDasGetDirectTalkItemList___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_SiteName;
            iceP_SiteName = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasDirectTalkSession[] ret__ = obj__.iDasGetDirectTalkItemList(iceP_SiteName, current__);
            if (ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for (int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if (ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasDirectTalkSession tmp__ = new com.PelviLio.iDasDataType.iDasDirectTalkSession();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasStartVideo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            VideoCapInfo iceP_VideoSetting = null;
            if (iceP_VideoSetting == null)
            {
                iceP_VideoSetting = new com.PelviLio.iDasDataType.VideoCapInfo();
            }
            iceP_VideoSetting.read__(is__);
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            string ret__ = obj__.iDasStartVideo(iceP_ClientGuid, iceP_DeviceID, iceP_VideoSetting, current__);
            os__.writeString(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasStopVideo___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            string iceP_VideoSession;
            iceP_VideoSession = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            bool ret__ = obj__.iDasStopVideo(iceP_ClientGuid, iceP_VideoSession, current__);
            os__.writeBool(ret__);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasDeviceTrackorbit___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string iceP_ClientGuid;
            iceP_ClientGuid = is__.readString();
            int iceP_DeviceID;
            iceP_DeviceID = is__.readInt();
            string iceP_begindate;
            iceP_begindate = is__.readString();
            string iceP_enddate;
            iceP_enddate = is__.readString();
            is__.endReadEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasGPSInfo[] ret__ = obj__.iDasDeviceTrackorbit(iceP_ClientGuid, iceP_DeviceID, iceP_begindate, iceP_enddate, current__);
            if (ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for (int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if (ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasGPSInfo tmp__ = new com.PelviLio.iDasDataType.iDasGPSInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetCallIdMapper___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.istr().skipEmptyEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasUserIDMapper[] ret__ = obj__.iDasGetCallIdMapper(current__);
            if (ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for (int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if (ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasUserIDMapper tmp__ = new com.PelviLio.iDasDataType.iDasUserIDMapper();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus iDasGetFrequencyList___(iDasServer obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            Ice.ObjectImpl.checkMode__(Ice.OperationMode.Normal, current__.mode);
            inS__.istr().skipEmptyEncaps();
            IceInternal.BasicStream os__ = inS__.ostr();
            iDasFreqInfo[] ret__ = obj__.iDasGetFrequencyList(current__);
            if (ret__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(ret__.Length);
                for (int ix__ = 0; ix__ < ret__.Length; ++ix__)
                {
                    if (ret__[ix__] == null)
                    {
                        com.PelviLio.iDasDataType.iDasFreqInfo tmp__ = new com.PelviLio.iDasDataType.iDasFreqInfo();
                        tmp__.write__(os__);
                    }
                    else
                    {
                        ret__[ix__].write__(os__);
                    }
                }
            }
            return Ice.DispatchStatus.DispatchOK;
        }
        #endregion
        #endregion

        #region Marshaling support

        public override void write__(IceInternal.BasicStream os__)
        {
            os__.writeTypeId(ice_staticId());
            os__.startWriteSlice();
            os__.endWriteSlice();
            base.write__(os__);
        }
        
        public override void read__(IceInternal.BasicStream is__, bool rid__)
        {
            if(rid__)
            {
                is__.readTypeId();
            }
            is__.startReadSlice();
            is__.endReadSlice();
            base.read__(is__, true);
        }
        
        public override void write__(Ice.OutputStream outS__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type com::PelviLio::iDasProtocol::iDasServer was not generated with stream support";
            throw ex;
        }
        
        public override void read__(Ice.InputStream inS__, bool rid__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type com::PelviLio::iDasProtocol::iDasServer was not generated with stream support";
            throw ex;
        }
        #endregion
		
		#region Base class members
		
		protected iDasServerDisp_()
		{
		}
		#endregion

        #region Object Ice operation dispatch
        public static readonly string[] ids__ =
        {
            "::Ice::Object",
            "::com::PelviLio::iDasProtocol::iDasServer"
        };

        private static string[] all__ =
        {
            "iDasAlarmReport",
            "iDasChannelUpdate",
            "iDasCommonParameterTras",
            "iDasDeviceGroupCall",
            "iDasDeviceLogin",
            "iDasDeviceRegist",
            "iDasDeviceSingleCall",
            "iDasDeviceSingleCallResponse",
            "iDasDeviceStatue",
            "iDasDeviceTrackorbit",
            "iDasDeviceUpdate",
            "iDasDirectTalkCallRequest",
            "iDasDirectTalkCallResponse",
            "iDasGPSUpdate",
            "iDasGetCallIdMapper",
            "iDasGetChannelInfoBySiteName",
            "iDasGetDepartment",
            "iDasGetDeviceInfo",
            "iDasGetDeviceInfoBySite",
            "iDasGetDirectTalkItemList",
            "iDasGetFrequencyList",
            "iDasGetGroupInfo",
            "iDasGetGroupInfoByDepartID",
            "iDasGetGroupInfoByGroupID",
            "iDasGetOTAUpdateInfo",
            "iDasGetOnlineDeviceInfo",
            "iDasGetSiteInfo",
            "iDasGetSiteInfoBySiteName",
            "iDasGetSiteInfoByType",
            "iDasHeartbeatRegist",
            "iDasKillDevice",
            "iDasListenChannel",
            "iDasListenDevice",
            "iDasLockChannel",
            "iDasPlayVoiceRecord",
            "iDasRegistSDKInterface",
            "iDasRegistSDKInterfaceNat",
            "iDasRemoveDynamicGroup",
            "iDasRequestDeviceGPS",
            "iDasRequestDynamicGroup",
            "iDasRevivalDevice",
            "iDasSendMessage",
            "iDasSetDeviceChannel",
            "iDasStartVideo",
            "iDasStopVideo",
            "iDasStopVoiceRecord",
            "iDasUnLockChannel",
            "iDasVoiceFileUploadRequest",
            "iDasVoiceRecordRequest",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping"
        };

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            switch(pos)
            {
                case 0:
                {
                    return iDasAlarmReport___(this, inS__, current__);
                }
                case 1:
                {
                    return iDasChannelUpdate___(this, inS__, current__);
                }
                case 2:
                {
                    return iDasCommonParameterTras___(this, inS__, current__);
                }
                case 3:
                {
                    return iDasDeviceGroupCall___(this, inS__, current__);
                }
                case 4:
                {
                    return iDasDeviceLogin___(this, inS__, current__);
                }
                case 5:
                {
                    return iDasDeviceRegist___(this, inS__, current__);
                }
                case 6:
                {
                    return iDasDeviceSingleCall___(this, inS__, current__);
                }
                case 7:
                {
                    return iDasDeviceSingleCallResponse___(this, inS__, current__);
                }
                case 8:
                {
                    return iDasDeviceStatue___(this, inS__, current__);
                }
                case 9:
                {
                    return iDasDeviceTrackorbit___(this, inS__, current__);
                }
                case 10:
                {
                    return iDasDeviceUpdate___(this, inS__, current__);
                }
                case 11:
                {
                    return iDasDirectTalkCallRequest___(this, inS__, current__);
                }
                case 12:
                {
                    return iDasDirectTalkCallResponse___(this, inS__, current__);
                }
                case 13:
                {
                    return iDasGPSUpdate___(this, inS__, current__);
                }
                case 14:
                {
                    return iDasGetCallIdMapper___(this, inS__, current__);
                }
                case 15:
                {
                    return iDasGetChannelInfoBySiteName___(this, inS__, current__);
                }
                case 16:
                {
                    return iDasGetDepartment___(this, inS__, current__);
                }
                case 17:
                {
                    return iDasGetDeviceInfo___(this, inS__, current__);
                }
                case 18:
                {
                    return iDasGetDeviceInfoBySite___(this, inS__, current__);
                }
                case 19:
                {
                    return iDasGetDirectTalkItemList___(this, inS__, current__);
                }
                case 20:
                {
                    return iDasGetFrequencyList___(this, inS__, current__);
                }
                case 21:
                {
                    return iDasGetGroupInfo___(this, inS__, current__);
                }
                case 22:
                {
                    return iDasGetGroupInfoByDepartID___(this, inS__, current__);
                }
                case 23:
                {
                    return iDasGetGroupInfoByGroupID___(this, inS__, current__);
                }
                case 24:
                {
                    return iDasGetOTAUpdateInfo___(this, inS__, current__);
                }
                case 25:
                {
                    return iDasGetOnlineDeviceInfo___(this, inS__, current__);
                }
                case 26:
                {
                    return iDasGetSiteInfo___(this, inS__, current__);
                }
                case 27:
                {
                    return iDasGetSiteInfoBySiteName___(this, inS__, current__);
                }
                case 28:
                {
                    return iDasGetSiteInfoByType___(this, inS__, current__);
                }
                case 29:
                {
                    return iDasHeartbeatRegist___(this, inS__, current__);
                }
                case 30:
                {
                    return iDasKillDevice___(this, inS__, current__);
                }
                case 31:
                {
                    return iDasListenChannel___(this, inS__, current__);
                }
                case 32:
                {
                    return iDasListenDevice___(this, inS__, current__);
                }
                case 33:
                {
                    return iDasLockChannel___(this, inS__, current__);
                }
                case 34:
                {
                    return iDasPlayVoiceRecord___(this, inS__, current__);
                }
                case 35:
                {
                    return iDasRegistSDKInterface___(this, inS__, current__);
                }
                case 36:
                {
                    return iDasRegistSDKInterfaceNat___(this, inS__, current__);
                }
                case 37:
                {
                    return iDasRemoveDynamicGroup___(this, inS__, current__);
                }
                case 38:
                {
                    return iDasRequestDeviceGPS___(this, inS__, current__);
                }
                case 39:
                {
                    return iDasRequestDynamicGroup___(this, inS__, current__);
                }
                case 40:
                {
                    return iDasRevivalDevice___(this, inS__, current__);
                }
                case 41:
                {
                    return iDasSendMessage___(this, inS__, current__);
                }
                case 42:
                {
                    return iDasSetDeviceChannel___(this, inS__, current__);
                }
                case 43:
                {
                    return iDasStartVideo___(this, inS__, current__);
                }
                case 44:
                {
                    return iDasStopVideo___(this, inS__, current__);
                }
                case 45:
                {
                    return iDasStopVoiceRecord___(this, inS__, current__);
                }
                case 46:
                {
                    return iDasUnLockChannel___(this, inS__, current__);
                }
                case 47:
                {
                    return iDasVoiceFileUploadRequest___(this, inS__, current__);
                }
                case 48:
                {
                    return iDasVoiceRecordRequest___(this, inS__, current__);
                }
                case 49:
                {
                    return Ice.ObjectImpl.ice_id___(this, inS__, current__);
                }
                case 50:
                {
                    return Ice.ObjectImpl.ice_ids___(this, inS__, current__);
                }
                case 51:
                {
                    return Ice.ObjectImpl.ice_isA___(this, inS__, current__);
                }
                case 52:
                {
                    return Ice.ObjectImpl.ice_ping___(this, inS__, current__);
                }
            }

            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        #endregion
    }

}
