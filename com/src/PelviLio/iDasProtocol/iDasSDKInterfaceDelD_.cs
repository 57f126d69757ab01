using System.Collections.Generic;
using com.PelviLio.iDasDataType;

namespace com.PelviLio.iDasProtocol
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class iDasSDKInterfaceDelD_ : Ice.ObjectDelD_, iDasSDKInterfaceDel_, Ice.ObjectDel_
    {
        public iDasSDKInterfaceDelD_()
        {
        }

        private Ice.Current newCurrent__(string operation, Dictionary<string, string> context__)
        {
            Ice.Current current = new Ice.Current();
            initCurrent__(ref current, operation, Ice.OperationMode.Normal, context__);
            return current;
        }

        private static iDasSDKInterfaceOperations_ servant__(Ice.Object obj__, Ice.Current current__)
        {
            try
            {
                return (iDasSDKInterface)obj__;
            }
            catch (System.InvalidCastException)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
        }

        private static void dispatch__(Ice.Current current__, IceInternal.Direct.RunDelegate run__)
        {
            IceInternal.Direct direct__ = null;
            try
            {
                direct__ = new IceInternal.Direct(current__, run__);
                try
                {
                    direct__.servant().collocDispatch__(direct__);
                }
                finally
                {
                    direct__.destroy();
                }
            }
            catch (Ice.SystemException)
            {
                throw;
            }
            catch (System.Exception ex__)
            {
                IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
            }
        }

        public bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKAddDirectTalk", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKAddDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public void SDKChannelUpdate(iDasChannelInfo deviceInfo, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKChannelUpdate", context__);
            dispatch__(current__, obj__ =>
            {
                servant__(obj__, current__).SDKChannelUpdate(deviceInfo, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
        }

        public bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKCommonParameterTras", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKCommonParameterTras(ClientGuid, CommandType, Parameter, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKCreateDynamicGroup", context__);
            int result__ = 0;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKCreateDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDeviceSingleCallRequest", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKDeviceSingleCallRequest(DeviceID, CallerID, timeout, SessionID, fromRepeator, SipCall, AutoAcepte, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDeviceSingleCallResponse", context__);
            dispatch__(current__, obj__ =>
            {
                servant__(obj__, current__).SDKDeviceSingleCallResponse(ClientGuid, DeviceID, CallerID, Result, fromRepeator, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
        }

        public void SDKDeviceStatue(int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDeviceStatue", context__);
            dispatch__(current__, obj__ =>
            {
                servant__(obj__, current__).SDKDeviceStatue(DeviceID, DeviceType, Statue, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
        }

        public void SDKDeviceUpdate(iDasDeviceInfo[] deviceInfo, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDeviceUpdate", context__);
            dispatch__(current__, obj__ =>
            {
                servant__(obj__, current__).SDKDeviceUpdate(deviceInfo, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
        }

        public bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDirectTalkCallRequest", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKDirectTalkCallRequest(CallID, CallerID, SessionID, ChannelID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDirectTalkCallResponse", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKDirectTalkCallResponse(CallID, CallerID, SessionID, Result, ChannelID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKDisableDirectTalkFromRepeator", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKDisableDirectTalkFromRepeator(SourceChannelID, DeviceID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKErrorCallback", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKErrorCallback(ClientGuid, msgType, context, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public void SDKGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo[] GInfoList, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKGPSUpdate", context__);
            dispatch__(current__, obj__ =>
            {
                servant__(obj__, current__).SDKGPSUpdate(ClientGuid, DeviceID, GInfoList, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
        }

        public void SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKHeartbeatRegist", context__);
            dispatch__(current__, obj__ =>
            {
                servant__(obj__, current__).SDKHeartbeatRegist(ClientGuid, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
        }

        public bool SDKKillDevice(int DeviceID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKKillDevice", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKKillDevice(DeviceID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKListenChannel", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKListenDevice", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKLoadSiteConfig", context__);
            string siteConfigHolder__ = null;
            string ucfrConfigHolder__ = null;
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKLoadSiteConfig(out siteConfigHolder__, out ucfrConfigHolder__, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            SiteConfig = siteConfigHolder__;
            UcfrConfig = ucfrConfigHolder__;
            return result__;
        }

        public bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKLockChannel", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKLockChannel(ChannelID, LockTime, CallerID, CallID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKOTAUpdate(string ClientGuid, ClientUpdateInfo Info, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKOTAUpdate", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKOTAUpdate(ClientGuid, Info, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKRemoveDirectTalk", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKRemoveDirectTalk(SourChannelID, DirectIP, Port, DescChannelID, DirectType, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKRemoveDynamicGroup", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKRemoveDynamicGroup(ClientGuid, GroupID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKRequestDeviceGPS(int[] DeviceID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKRequestDeviceGPS", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKRequestDeviceGPS(DeviceID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKRestartSite(string SessionID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKRestartSite", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKRestartSite(SessionID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKRevivalDevice(int DeviceID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKRevivalDevice", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKRevivalDevice(DeviceID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKSaveSiteConfig", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKSaveSiteConfig(SiteConfig, UcfrConfig, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKSendMessage", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKSendMessage(DeviceID, DeviceCount, Message, length, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKSetDeviceChannel", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKSetDeviceChannel(DeviceIDs, ChannelID, ChannelNum, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKStartVideo(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKStartVideo", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKStartVideo(ClientGuid, DeviceID, VideoSetting, VideoSession, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKStopVideo", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKStopVideo(ClientGuid, VideoSession, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }

        public bool SDKUnLockChannel(int ChannelID, Dictionary<string, string> context__)
        {
            Ice.Current current__ = newCurrent__("SDKUnLockChannel", context__);
            bool result__ = false;
            dispatch__(current__, obj__ =>
            {
                result__ = servant__(obj__, current__).SDKUnLockChannel(ChannelID, current__);
                return Ice.DispatchStatus.DispatchOK;
            });
            return result__;
        }
    }
}
